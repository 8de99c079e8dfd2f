namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 网点端新增责任网点：与后台的新增责任网点窗体相同（选择网点，得到 ComplaintStationInfo）
    /// </summary>
    public class FrmStationAddComplaintStation : UserControls.FrmAddComplaintStation
    {
    }
}
