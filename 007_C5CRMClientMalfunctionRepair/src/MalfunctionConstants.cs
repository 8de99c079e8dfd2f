/*
 * Holds the string names shared by the malfunction repair client: column names of the big and
 * small problem tables, the names of queries run on the server, client cache keys, and an
 * autocomplete trigger length. Keeping them here means a renamed column or query is changed in one
 * place.
 */
namespace C5.CRM.Client.MalfunctionRepair
{
    /// <summary>
    /// 故障大类/小类数据表（服务端 GET_BIGPROBLEM、GET_SMALLPROBLEM 的结果）的列名
    /// </summary>
    public static class CrmFixFixedSmallDataTableColumnName
    {
        public const string CHARGEPERSONID = "CHARGEPERSONID";
        public const string CHARGEPERSONNAME = "CHARGEPERSONNAME";
        public const string BIGPROBLEMID = "BIGPROBLEMID";
        public const string BIGPROBLEMNAME = "BIGPROBLEMNAME";
        public const string PROBLEMTYPE = "PROBLEMTYPE";
        public const string ORG_ID = "ORG_ID";
        public const string ORG_CODE = "ORG_CODE";
        public const string ORG_NAME = "ORG_NAME";
    }

    /// <summary>
    /// 故障维修界面问题列表的列名（与上表相同的数据）
    /// </summary>
    public static class ColumnDef
    {
        /// <summary>
        /// Id and SmallProblemName take their values from the CHARGEPERSON columns, so changing a
        /// constant in CrmFixFixedSmallDataTableColumnName also changes these list columns.
        /// </summary>
        public const string Id = CrmFixFixedSmallDataTableColumnName.CHARGEPERSONID;
        public const string SmallProblemName = CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME;
        public const string BigProblemId = CrmFixFixedSmallDataTableColumnName.BIGPROBLEMID;
        public const string BigProblemName = CrmFixFixedSmallDataTableColumnName.BIGPROBLEMNAME;
        /// <summary>
        /// BizStatus is the only list column that does not come from the problem table names.
        /// </summary>
        public const string BizStatus = "BIZSTATUS";
    }

    /// <summary>
    /// 服务端按名称执行的查询
    /// </summary>
    public static class SqlName
    {
        public const string GET_BIGPROBLEM = "GET_BIGPROBLEM";
        public const string GET_SMALLPROBLEM = "GET_SMALLPROBLEM";
    }

    /// <summary>
    /// 客户端缓存键
    /// </summary>
    public static class CacheName
    {
        /// <summary>
        /// The cache keys are separate strings from the query names, so one can change without the
        /// other.
        /// </summary>
        public const string BASEDATA_BIGPROBLEM = "BASEDATA_BIGPROBLEM";
        public const string BASEDATA_SMALLPROBLEM = "BASEDATA_SMALLPROBLEM";
    }

    /// <summary>
    /// 自动完成的触发设置
    /// </summary>
    public static class AutoCompleteBuildOption
    {
        /// <summary>
        /// 网点：输入一个字符即开始匹配
        /// </summary>
        public const int OpSite = 1;
    }
}
