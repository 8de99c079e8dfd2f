namespace CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOfficeNew
{
    /// <summary>
    /// 仲裁司法咨询详情，同仲裁界面的咨询详情控件
    /// </summary>
    public class UcArbitrationOfficeConsultHandle : CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeConsultHandleNew
    {
    }
}
