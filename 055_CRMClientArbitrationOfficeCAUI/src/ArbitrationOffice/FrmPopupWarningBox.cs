namespace CRM.Client.ArbitrationOffice.CAUI.ArbitrationOffice
{
    /// <summary>
    /// 系统提示弹窗（上报前的提醒），同仲裁界面的提示弹窗
    /// </summary>
    public class FrmPopupWarningBox : CRM.Client.ArbitrationOffice.UI.ArbitrationOffice.FrmPopupWarningBox
    {
    }
}
