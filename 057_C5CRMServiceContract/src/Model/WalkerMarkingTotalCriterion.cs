using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 业务员拓客统计查询条件
    /// </summary>
    public class WalkerMarkingTotalCriterion
    {
        /// <summary>
        /// 操作开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 操作结束时闻
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 操作点部编码
        /// </summary>
        public string OpOrgBranchCode { get; set; }

        /// <summary>
        /// 操作网点编码
        /// </summary>
        public string OpOrgCode { get; set; }

        /// <summary>
        /// 操作员工号
        /// </summary>
        public string OpEmpCode { get; set; }
    }
}
