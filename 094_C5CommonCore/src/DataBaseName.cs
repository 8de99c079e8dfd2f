namespace C5.Common
{
    /// <summary>
    /// 数据库连接名
    /// </summary>
    public static class DataBaseName
    {
        /// <summary>
        /// CRM库
        /// </summary>
        public const string CRM = "CRM";

        /// <summary>
        /// CBS Oracle库
        /// </summary>
        public const string CbsDbOracle = "CbsDbOracle";

        /// <summary>
        /// CBS库的用户（表名前缀）
        /// </summary>
        public const string CbsDbName = "CBS";

        /// <summary>
        /// 本地缓存库
        /// </summary>
        public const string CacheData = "CacheData";

        /// <summary>
        /// YTODB库
        /// </summary>
        public const string YTODB = "YTODB";

        /// <summary>
        /// 蓝海库
        /// </summary>
        public const string LH = "LH";

        /// <summary>
        /// 经管主数据库
        /// </summary>
        public const string JGMdm = "JGMdm";

        /// <summary>
        /// 测试库
        /// </summary>
        public const string test = "test";
    }
}
