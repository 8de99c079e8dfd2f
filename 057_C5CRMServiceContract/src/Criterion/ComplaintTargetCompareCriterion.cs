using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 投诉量同比分析，Wcf请求,页面查询条件
    /// </summary>
    public class ComplaintTargetCompareCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 查询开始时间
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }
        /// <summary>
        /// 查询的结束时间
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }
        /// <summary>
        /// 查询投诉类型1：投诉，2：咨询，3：建议
        /// </summary>
        public Nullable<int> TargetType { get; set; }
        /// <summary>
        /// 查询的网点编码
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 大问题类型
        /// </summary>
        public Nullable<int> BigProblemId { get; set; }
        /// <summary>
        /// 投诉类型
        /// </summary>
        public Nullable<int> ComplaintTypeId { get; set; }
    }
}
