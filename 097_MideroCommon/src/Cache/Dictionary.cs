namespace Midero.Cache
{
    /// <summary>
    /// 结算对象下拉数据的列名
    /// </summary>
    public static class Dictionary
    {
        /// <summary>
        /// 名称列
        /// </summary>
        public const string settOrgName = "name";

        /// <summary>
        /// 编码列
        /// </summary>
        public const string settOrgCode = "code";
    }
}
