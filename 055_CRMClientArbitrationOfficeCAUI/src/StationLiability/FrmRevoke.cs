namespace CRM.Client.ArbitrationOffice.CAUI.StationLiability
{
    /// <summary>
    /// 撤销窗口（我上报的问题列表持有的实例），同仲裁界面的撤销窗口
    /// </summary>
    public class FrmRevoke : CRM.Client.ArbitrationOffice.UI.StationLiability.FrmRevoke
    {
    }
}
