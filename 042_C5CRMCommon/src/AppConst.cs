namespace C5.CRM.Common
{
    /// <summary>
    /// 应用常量
    /// </summary>
    public static class AppConst
    {
        /// <summary>
        /// 特殊运单号前缀（不做运单号格式校验）
        /// </summary>
        public const string SPBSTR = "SPB";
    }
}
