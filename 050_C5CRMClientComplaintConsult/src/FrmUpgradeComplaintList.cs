namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 升级投诉列表（通知打开时用的名字；列表本身即 FrmCompUpgradeList）
    /// </summary>
    public class FrmUpgradeComplaintList : FrmCompUpgradeList
    {
    }
}
