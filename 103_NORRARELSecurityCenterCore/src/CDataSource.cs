namespace NORRAREL.SecurityCenter.Config
{
    /// <summary>
    /// 数据库连接名称（连接配置中的名称）
    /// </summary>
    public static class CDataSource
    {
        /// <summary>
        /// 主数据（MDM）数据库
        /// </summary>
        public const string MDMSERVICEDBNAME = "MDM";
    }
}
