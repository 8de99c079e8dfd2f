namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 保价处理记录，同仲裁界面的处理记录控件
    /// </summary>
    public class UcInsuredInformation : CRM.Client.ArbitrationOffice.UI.UcInsuredInformation
    {
    }
}
