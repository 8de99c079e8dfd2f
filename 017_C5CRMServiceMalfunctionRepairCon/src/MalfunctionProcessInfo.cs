using System;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// Holds one handling step on a repair request, linked back to it through FaultProblemId. Each
    /// step records the handler and handling area, the reply and its method, the visit time and
    /// contact, and a rating. ArriveTime is not nullable, unlike ServiceTime and ProcessTime, so a
    /// step saved without it carries DateTime.MinValue rather than null. DeleteTag is a nullable
    /// decimal, so a null tag must be told apart from any coded value when filtering out removed
    /// steps.
    /// </summary>
    public class MalfunctionProcessInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 故障问题表id
        /// </summary>
        public string FaultProblemId { get; set; }

        /// <summary>
        /// 处理人编号
        /// </summary>
        public string ProcessUserCode { get; set; }

        /// <summary>
        /// 处理人
        /// </summary>
        public string ProcessUserName { get; set; }

        /// <summary>
        /// 处理区编号
        /// </summary>
        public string ProcessOrgCode { get; set; }

        /// <summary>
        /// 处理区名称
        /// </summary>
        public string ProcessOrgName { get; set; }

        /// <summary>
        /// 服务时间
        /// </summary>
        public DateTime? ServiceTime { get; set; }

        /// <summary>
        /// 服务人
        /// </summary>
        public string ServiceUser { get; set; }

        /// <summary>
        /// 是否上门
        /// </summary>
        public decimal? IsVisit { get; set; }

        /// <summary>
        /// 服务人电话
        /// </summary>
        public string ServicePhone { get; set; }

        /// <summary>
        /// 指定到达时间
        /// </summary>
        public DateTime ArriveTime { get; set; }

        /// <summary>
        /// 问题描述
        /// </summary>
        public string ProblemDesc { get; set; }

        /// <summary>
        /// 回复内容
        /// </summary>
        public string ReplyContent { get; set; }

        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessTime { get; set; }

        /// <summary>
        /// 回复方式
        /// </summary>
        public decimal? RelpyType { get; set; }

        /// <summary>
        /// 扩展1
        /// </summary> 
        public string Extend1 { get; set; }

        /// <summary>
        /// 扩展2
        /// </summary> 
        public string Extend2 { get; set; }

        /// <summary>
        /// 扩展3
        /// </summary> 
        public string Extend3 { get; set; }

        /// <summary>
        /// 满意度
        /// </summary>
        public decimal? Satisfaction { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public decimal? DeleteTag { get; set; }
    }
}
