namespace C5.Common
{
    /// <summary>
    /// 服务模块名（选择服务地址用）
    /// </summary>
    public static class ModuleName
    {
        /// <summary>
        /// CRM服务
        /// </summary>
        public const string CRM = "CRM";
    }
}
