namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 主动介入查询的排序规则（下拉框 DataSortType；10 为投诉时间升序）
    /// </summary>
    public enum LatencyType
    {
        /// <summary>
        /// 投诉时间降序
        /// </summary>
        ComplaintTime = 20,
        /// <summary>
        /// 介入时间升序
        /// </summary>
        ProcessMinTime = 30,
        /// <summary>
        /// 介入时间降序
        /// </summary>
        ProcessMaxTime = 40
    }

    /// <summary>
    /// 查询人员的权限级别（查询条件 UserLevel）
    /// </summary>
    public enum ApplyLevelEnum
    {
        /// <summary>
        /// 个人
        /// </summary>
        PERSONAL = 1,
        /// <summary>
        /// 片区
        /// </summary>
        MANAGE_AREA = 2,
        /// <summary>
        /// 总部
        /// </summary>
        HEAD = 3
    }

    /// <summary>
    /// 是否
    /// </summary>
    public enum IsOrNo
    {
        No = 0,
        Yes = 1
    }
}
