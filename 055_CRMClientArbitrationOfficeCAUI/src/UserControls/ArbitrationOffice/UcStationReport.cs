namespace CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOffice
{
    /// <summary>
    /// 网点上报信息，同仲裁界面的上报信息控件
    /// </summary>
    public class UcStationReport : CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport
    {
    }
}
