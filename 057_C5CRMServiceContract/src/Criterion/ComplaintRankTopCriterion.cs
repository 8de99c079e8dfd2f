using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 投诉对排行top10查询条件
    /// </summary>
    public class ComplaintRankTopCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 投诉类型
        /// </summary>
        public Nullable<int> CompliantType { get; set; }
        /// <summary>
        /// 大问题Id
        /// </summary>
        public Nullable<int> BigProblemId { get; set; }
        /// <summary>
        /// 小问题Id
        /// </summary>
        public Nullable<int> SmallProblemId { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> ComplaintStartTime { set; get; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public Nullable<DateTime> ComplaintEndTime { set; get; }
        /// <summary>
        /// top
        /// </summary>
        public Nullable<int> TopRecordCount { set; get; }
    }
}
