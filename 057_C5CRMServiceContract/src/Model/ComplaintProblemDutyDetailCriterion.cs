using System;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉工单责任明细值查询条件
    /// </summary>
    public class ComplaintProblemDutyDetailCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 责任类型名称
        /// </summary>
        public string StateName { get; set; }
        /// <summary>
        /// 申诉次数
        /// </summary>
        public int? AppealCount { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WayBillNo { get; set; }
        /// <summary>
        /// 投诉类型名称
        /// </summary>
        public string ComplaintTypeName { get; set; }
        /// <summary>
        /// 投诉内容
        /// </summary>
        public string ComplaintScalar { get; set; }
        /// <summary>
        /// 问题强弱名称
        /// </summary>
        public string BigProblemName { get; set; }
        /// <summary>
        /// 小问题名称
        /// </summary>
        public string SmallProblemName { get; set; }
        /// <summary>
        /// 投诉时间
        /// </summary>
        public DateTime? ComplaintTime { get; set; }
        /// <summary>
        /// 投诉网点编号
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 投诉网点名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 投诉网点省份名称
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 管理区域名称
        /// </summary>
        public string ManagementName { get; set; }
        /// <summary>
        /// 谈话时间
        /// </summary>
        public DateTime? ProcessTime { get; set; }
        /// <summary>
        /// 责任类型名称
        /// </summary>
        public string DutyTypeName { get; set; }
        /// <summary>
        /// 责任类型金额
        /// </summary>
        public double? DutyMoney { get; set; }
        /// <summary>
        /// 处理人 处理人名称
        /// </summary>
        public string ProcessUserName { get; set; }
        /// <summary>
        /// 处理人 处理人网点名称
        /// </summary>
        public string ProcessStationName { get; set; }
        /// <summary>
        /// 登记人名称
        /// </summary>
        public string RegisterUserName { get; set; }
        /// <summary>
        /// 登记网点名称
        /// </summary>
        public string RegisterStationName { get; set; }
        /// <summary>
        /// 结案时间
        /// </summary>
        public DateTime? CompleteTime { get; set; }
        /// <summary>
        /// 网点部门名称
        /// </summary>
        public string OfficeName { get; set; }
        /// <summary>
        /// 投诉来源名称
        /// </summary>
        public string ComplaintSourceName { get; set; }
        /// <summary>
        /// 投诉客户编号
        /// </summary>
        public string ComplaintUserCode { get; set; }
        /// <summary>
        /// 登记网点编号
        /// </summary>
        public string RegisterStationCode { get; set; }
        /// <summary>
        /// 投诉客户名称
        /// </summary>
        public string ComplaintUserName { get; set; }
        /// <summary>
        /// 网点部门编号
        /// </summary>
        public string OfficeCode { get; set; }
        /// <summary>
        /// 投诉来源ID
        /// </summary>
        public int? ComplaintSourceId { get; set; }
        /// <summary>
        /// 处理人(编)
        /// </summary>
        public string ProcessUserCode { get; set; }
        /// <summary>
        /// 登记人(编)
        /// </summary>
        public string RegisterUserCode { get; set; }
        /// <summary>
        /// 问题大类
        /// </summary>
        public int? BigProblemId { get; set; }
        /// <summary>
        /// 问题小类
        /// </summary>
        public int? SmallProblemId { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int? StateId { get; set; }
        /// <summary>
        /// 投诉工单ID
        /// </summary>
        public string ComplaintId { get; set; }
        /// <summary>
        /// 责任类型ID
        /// </summary>
        public int? DutyType { get; set; }
        /// <summary>
        /// 投诉类型ID
        /// </summary>
        public int? ComplaintType { get; set; }
        /// <summary>
        /// 投诉时间开始
        /// </summary>
        public DateTime? ComplaintStartTime { get; set; }
        /// <summary>
        /// 投诉时间结束
        /// </summary>
        public DateTime? ComplaintEndTime { get; set; }
        /// <summary>
        /// 谈话时间开始
        /// </summary>
        public DateTime? ProcessStartTime { get; set; }
        /// <summary>
        /// 谈话时间结束
        /// </summary>
        public DateTime? ProcessEndTime { get; set; }
        /// <summary>
        /// 结案开始时间
        /// </summary>
        public DateTime? CompleteStartTime { get; set; }
        /// <summary>
        /// 结案结束时间
        /// </summary>
        public DateTime? CompleteEndTime { get; set; }
    }
}
