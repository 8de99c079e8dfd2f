namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 接口请求常量
    /// </summary>
    public static class RequestHelper
    {
        /// <summary>
        /// 接口返回成功的状态码
        /// </summary>
        public const string Success_Code = "0";
    }
}
