namespace C5.Common
{
    /// <summary>
    /// 组织数据表的列名
    /// </summary>
    public static class StructureTable
    {
        /// <summary>
        /// 组织类型列（值见StationType）
        /// </summary>
        public const string STATIONTYPE_CN = "TYPE";
    }

    /// <summary>
    /// 固定的基础数据编号
    /// </summary>
    public static class BaseInfoID
    {
        /// <summary>
        /// 总部网点编号
        /// </summary>
        public const string NORRAREL_HQ = "999999";
    }

    /// <summary>
    /// 全局常量
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// 系统参数键
        /// </summary>
        public static class ConstHelper
        {
            /// <summary>
            /// 家委会默认地址
            /// </summary>
            public const string FAMILY_COMMITTEE_ADDRESS = "FAMILY_COMMITTEE_ADDRESS";
        }
    }
}
