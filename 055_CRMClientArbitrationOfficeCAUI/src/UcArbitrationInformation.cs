namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 仲裁处理记录，同仲裁界面的仲裁信息控件
    /// </summary>
    public class UcArbitrationInformation : CRM.Client.ArbitrationOffice.UI.UcArbitrationInformation
    {
    }
}
