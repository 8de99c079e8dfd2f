namespace Midero.BLL
{
    /// <summary>
    /// 接口返回的状态码
    /// </summary>
    public static class HttpCode
    {
        public const int 成功 = 200;
    }

    /// <summary>
    /// 异常提示
    /// </summary>
    public static class ExceptionMessage
    {
        /// <summary>状态 0：网络不通</summary>
        public const string NetException = "网络异常，请检查网络连接！";
    }

    /// <summary>
    /// 请求的功能名（menuName）
    /// </summary>
    public enum FunctionNameType
    {
        FeeStandardSearch,
        FeeStandardUpdate
    }
}
