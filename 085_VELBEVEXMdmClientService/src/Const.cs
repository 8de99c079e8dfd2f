namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// 本地主数据库连接名（Dapper.Data.DbConfigs 的配置名称）
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// 罗汉本地库，与 VELBEVEX.Framework.Client.Table 检查和升级的 "default" 库相同
        /// </summary>
        public const string DataSource = "default";
    }

    /// <summary>
    /// 数据访问常量
    /// </summary>
    public static class DalConstant
    {
        /// <summary>
        /// 客户端主数据库连接名
        /// </summary>
        public const string CLIENT_EVMDB_DB = Const.DataSource;
    }

    /// <summary>
    /// 布尔配置项的字符串值（"0" 否）
    /// </summary>
    public static class BasicBooleanConvertValue
    {
        public const string FALSE_VALUE = "0";
    }
}
