using System;
using System.Collections.Generic;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// Holds one branch's fault-repair request: where the fault is, who reported it, response and
    /// completion deadlines, visit details, processing status, reminder count and customer rating.
    /// Flags such as IsVisit and IsAftermarket are nullable decimals, so null means "not set" and
    /// differs from any coded value; only IsVisit has its codes documented here (1 not needed, 2
    /// needed), and a zero is not one of them. The bool flags IsDropin, IsVisitTimeOut,
    /// IsReplyTimeOut and IsSecondService cannot be null and default to false when a record is
    /// created without them. ApplyTime is the only non-nullable time, so a request that leaves it
    /// unset carries DateTime.MinValue. The timeout lengths VisitTimeoutPeriod and
    /// ReplyTimeoutPeriod are strings, not TimeSpan, so they cannot be compared or added to dates
    /// without parsing first. BigProblemNames is a list reference that starts as null, not empty,
    /// so callers must check it before enumerating.
    /// </summary>
    public class MalfunctionApplyInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 申请部门编号
        /// </summary>
        public string ApplyOrgCode { get; set; }

        /// <summary>
        /// 申请部门名称
        /// </summary>
        public string ApplyOrgName { get; set; }

        /// <summary>
        /// 故障部门编号
        /// </summary>
        public string FaultOrgCode { get; set; }

        /// <summary>
        /// 故障部门名称
        /// </summary>
        public string FaultOrgName { get; set; }

        /// <summary>
        /// 报修人编号
        /// </summary>
        public string RepairUserCode { get; set; }

        /// <summary>
        /// 报修人名称
        /// </summary>
        public string RepairUserName { get; set; }

        /// <summary>
        /// 报修人联系电话
        /// </summary>
        public string RepairUserPhone { get; set; }

        /// <summary>
        /// 故障描述
        /// </summary>
        public string ProblemDesc { get; set; }

        /// <summary>
        /// 故障描述补充
        /// </summary>
        public string DescSumpplement { get; set; }

        /// <summary>
        /// 是否维保
        /// </summary>
        public decimal? IsAftermarket { get; set; }

        /// <summary>
        /// 维保截止时间
        /// </summary>
        public DateTime? AftermarketTime { get; set; }

        /// <summary>
        /// 报修时间
        /// </summary>
        public DateTime ApplyTime { get; set; }

        /// <summary>
        /// 故障部门号码
        /// </summary>
        public string FaultPhone { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
        public decimal? ProcessStatus { get; set; }

        /// <summary>
        /// 上门次数
        /// </summary>
        public decimal? ServiceCount { get; set; }

        /// <summary>
        /// 第一次回复时间
        /// </summary>
        public DateTime? FirstReplyTime { get; set; }

        /// <summary>
        /// 满意度
        /// </summary>
        public decimal? Satisfaction { get; set; }

        /// <summary>
        /// 评价内容
        /// </summary>
        public string EvaluationContent { get; set; }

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
        /// 处理超时截至时间
        /// </summary>
        public DateTime? ReplyTimeoutTime { get; set; }

        /// <summary>
        /// 完成超时截至时间
        /// </summary>
        public DateTime? CompleteTimeoutTime { get; set; }

        /// <summary>
        /// 到达时间
        /// </summary>
        public DateTime? ArriveTime { get; set; }

        /// <summary>
        /// 故障编号
        /// </summary>
        public string FaultNumber { get; set; }

        /// <summary>
        /// 催单次数
        /// </summary>
        public decimal? HastenCount { get; set; }

        /// <summary>
        /// 增加坐席数
        /// </summary>
        public decimal? AddSeatsCount { get; set; }

        /// <summary>
        /// 指定取消坐席数
        /// </summary>
        public decimal? ExistedSeatsCount { get; set; }

        /// <summary>
        /// 故障小结描述
        /// </summary>
        public string SummaryDesc { get; set; }

        /// <summary>
        /// 行部编号
        /// </summary>
        public string ManagementAreaCode { get; set; }

        /// <summary>
        /// 行部名称
        /// </summary>
        public string ManagementAreaName { get; set; }

        /// <summary>
        /// 省区编号
        /// </summary>
        public string ProvinceAreaCode { get; set; }

        /// <summary>
        /// 省区名称
        /// </summary>
        public string ProvinceAreaName { get; set; }

        /// <summary>
        /// 是否需要上门（1不需要 2需要）
        /// </summary>
        public decimal? IsVisit { get; set; }

        /// <summary>
        /// 指定服务时间
        /// </summary>
        public DateTime? ServiceTime { get; set; }

        /// <summary>
        /// 是否暂缓上门（true是false否）
        /// </summary>
        public bool IsDropin { get; set; }

        /// <summary>
        /// 上门状态是否超时（true是false否）
        /// </summary>
        public bool IsVisitTimeOut { get; set; }

        /// <summary>
        /// 等待上门超时时长
        /// </summary>
        public string VisitTimeoutPeriod { get; set; }

        /// <summary>
        /// 是否回复超时（true是false否）
        /// </summary>
        public bool IsReplyTimeOut { get; set; }

        /// <summary>
        /// 未回复超时时长
        /// </summary>
        public string ReplyTimeoutPeriod { get; set; }

        /// <summary>
        /// 是否二次上门
        /// </summary>
        public bool IsSecondService { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string ServiceUser { get; set; }

        /// <summary>
        /// 处理时间(有记录是记录时间，无记录是等到或者流程结束时间)
        /// </summary>
        public DateTime? ProcessTime { get; set; }

        /// <summary>
        /// 本次处理涉及踢人工
        /// </summary>
        public IList<string> BigProblemNames { get; set; }

        /// <summary>
        /// 行部处理问题说明
        /// </summary>
        public string ProcessProblemDesc { get; set; }
    }
}
