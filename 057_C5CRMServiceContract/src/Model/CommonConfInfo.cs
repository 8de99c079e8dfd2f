namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 通用链接配置
    /// </summary>
    public class CommonLinkConfInfo
    {
    }

    /// <summary>
    /// 通用环节配置
    /// </summary>
    public class CommonMenuConfInfo
    {
    }
}
