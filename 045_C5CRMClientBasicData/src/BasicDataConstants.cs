/*
 * Holds the string names that client code and data queries share. These are the column names for
 * the station exception configuration and for station rows, the select list for that
 * configuration, the name of one remote result table, and the column names for the common-phrase
 * data. Nothing here is computed, so a name that changes must also be changed wherever it is
 * written out by hand, such as in the select list.
 */
namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 网点异常配置(T_CRM_STATION_EXCEPTION)及网点行的列名
    /// </summary>
    public static class ColumnName
    {
        public const string ID = "ID";
        /// <summary>
        /// CODE, NAME and TYPE do not appear in SelectSql.STATIONEXCEPTIONCONFIG, so they belong to
        /// station rows rather than to the exception configuration query.
        /// </summary>
        public const string CODE = "CODE";
        public const string Name = "NAME";
        public const string OrgNatureType = "TYPE";
        public const string ExceptionStationCode = "EXCEPTION_STATION_CODE";
        public const string ExceptionStationName = "EXCEPTION_STATION_NAME";
        public const string TransferStationCode = "TRANSFER_STATION_CODE";
        public const string TransferStationName = "TRANSFER_STATION_NAME";
        public const string ExceptionStartTime = "EXCEPTION_START_TIME";
        public const string ExceptionEndTime = "EXCEPTION_END_TIME";
        public const string CreateUserCode = "CREATE_USER_CODE";
        public const string CreateUserName = "CREATE_USER_NAME";
        public const string CreateOrgCode = "CREATE_ORG_CODE";
        public const string CreateTime = "CREATE_TIME";
        public const string UpdateUserCode = "UPDATE_USER_CODE";
        public const string UpdateUserName = "UPDATE_USER_NAME";
        public const string UpdateOrgCode = "UPDATE_ORG_CODE";
        public const string UpdateTime = "UPDATE_TIME";
        /// <summary>
        /// 删除标记：0 有效，1 删除
        /// </summary>
        public const string MARK = "DELETE_TAG";
        public const string VersionNo = "VERSION_NO";
    }

    /// <summary>
    /// 查询字段
    /// </summary>
    public static class SelectSql
    {
        /// <summary>
        /// The columns are spelled out here instead of being built from ColumnName, so a column
        /// added there must also be added here. REMARK is selected even though ColumnName has no
        /// constant for it.
        /// </summary>
        public const string STATIONEXCEPTIONCONFIG = "ID,EXCEPTION_STATION_CODE,EXCEPTION_STATION_NAME,TRANSFER_STATION_CODE,TRANSFER_STATION_NAME,EXCEPTION_START_TIME,EXCEPTION_END_TIME,CREATE_USER_CODE,CREATE_USER_NAME,CREATE_ORG_CODE,CREATE_TIME,UPDATE_USER_CODE,UPDATE_USER_NAME,UPDATE_ORG_CODE,UPDATE_TIME,DELETE_TAG,REMARK,VERSION_NO";
    }

    /// <summary>
    /// 中心库表名(远程查询结果表名)
    /// </summary>
    public static class CoreTable
    {
        public const string SMALL_PROBLEM = "CRM_SMALL_PROBLEM";
    }

    /// <summary>
    /// 国际常用语
    /// </summary>
    public static class InternationalOftenLanguage
    {
        public static class Column
        {
            /// <summary>
            /// Column names of a common-phrase row. CREATE_USER_NAME and CREATE_TIME use the same
            /// strings as the ColumnName constants with those names.
            /// </summary>
            public const string NAME = "NAME";
            public const string REFERRED = "REFERRED";
            public const string SERIAL_NO = "SERIAL_NO";
            public const string PUBLISH = "PUBLISH";
            public const string BUSINESS_TYPE = "BUSINESS_TYPE";
            public const string DEPT_CODE = "DEPT_CODE";
            public const string DEPT_NAME = "DEPT_NAME";
            public const string CREATE_USER_NAME = "CREATE_USER_NAME";
            public const string CREATE_TIME = "CREATE_TIME";
        }
    }

    /// <summary>
    /// 混淆器运行时(仅为编译存在，不做任何事)
    /// </summary>
    internal static class ObfuscatorRuntime
    {
        internal static void Initialize()
        {
        }
    }
}
