namespace C5.Common
{
    /// <summary>
    /// 网点（组织）类型编码，与组织的Type、用户的StationType比较
    /// </summary>
    public static class StationType
    {
        /// <summary>
        /// 总部
        /// </summary>
        public const string HEAD = "HEAD";

        /// <summary>
        /// 大区
        /// </summary>
        public const string REGION_MANAGE = "REGION_MANAGE";

        /// <summary>
        /// 片区
        /// </summary>
        public const string MANAGE_AREA = "MANAGE_AREA";

        /// <summary>
        /// 部门管理
        /// </summary>
        public const string DEPARTMENT_MANAGE = "DEPARTMENT_MANAGE";

        /// <summary>
        /// 转运中心
        /// </summary>
        public const string TRANSFER_CENTER = "TRANSFER_CENTER";

        /// <summary>
        /// 网点
        /// </summary>
        public const string BRANCH = "BRANCH";

        /// <summary>
        /// 分部
        /// </summary>
        public const string SUB_DEPARTMENT = "SUB_DEPARTMENT";

        /// <summary>
        /// 子公司
        /// </summary>
        public const string DEPARTMENT = "DEPARTMENT";

        /// <summary>
        /// 虚拟网点
        /// </summary>
        public const string VIRTUAL_ORG = "VIRTUAL_ORG";

        /// <summary>
        /// 零售点
        /// </summary>
        public const string RETAIL = "RETAIL";

        /// <summary>
        /// 配送点
        /// </summary>
        public const string DISTRIBUTION = "DISTRIBUTION";
    }
}
