using System;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// 根据网点编号或者服务商编号，查询故障件申请列表接口输入参数
    /// </summary>
    public class MalfunctionApplyCriterion
    {
        /// <summary>
        /// Backing field kept explicit while the other members are auto-properties; Id reads and
        /// writes it unchanged.
        /// </summary>
        private string id;

        /// <summary>
        /// 故障件申请主键
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 故障件申请故障网点编号
        /// </summary>
        public string FaultOrgCode { get; set; }

        /// <summary>
        /// 故障件申请申请网点编号
        /// </summary>
        public string ApplyOrgCode { get; set; }

        /// <summary>
        /// 故障件处理服务商名称
        /// </summary>
        public string ServiceUserName { get; set; }

        /// <summary>
        /// 故障件申请流程状态
        /// </summary>
        public decimal? ProcessStatus { get; set; }

        /// <summary>
        /// 故障件申请申请开始时间
        /// </summary>
        public DateTime? StartApplyTime { get; set; }

        /// <summary>
        /// 故障件申请申请结束时间
        /// </summary>
        public DateTime? EndApplyTime { get; set; }

        /// <summary>
        /// 故障件申请是否上门
        /// </summary>
        public decimal? IsVisit { get; set; }

        /// <summary>
        /// 故障件申请是否二次上门
        /// </summary>
        public bool? IsSecondSivice { get; set; }

        /// <summary>
        /// 故障件申请是否响应超时
        /// </summary>
        public bool? IsReplyTimeOut { get; set; }

        /// <summary>
        /// 故障件申请是否上门超时
        /// </summary>
        public bool? IsVisitTimeOut { get; set; }

        /// <summary>
        /// 当前登录网点编码
        /// </summary>
        public string LoginStationCode { get; set; }

        /// <summary>
        /// 故障件申请当前网点类型 1.请求网点 2.服务网点
        /// </summary>
        public int? OrgType { get; set; }

        /// <summary>
        /// 故障件申请申请网点名称
        /// </summary>
        public string ApplyOrgName { get; set; }

        /// <summary>
        /// 故障件申请故障编号
        /// </summary>
        public string FaultNumber { get; set; }

        /// <summary>
        /// 故障件申请故障满意度
        /// </summary>
        public decimal? Satisfaction { get; set; }

        /// <summary>
        /// 故障件申请故障描述
        /// </summary>
        public string FaultDesc { get; set; }

        /// <summary>
        /// 故障件申请催单次数
        /// </summary>
        public int? HastenCount { get; set; }

        /// <summary>
        /// 故障网点名称
        /// </summary>
        public string FaultOrgName { get; set; }
    }

    /// <summary>
    /// 根据故障件申请主键集合获取故障件处理上报明细信息接口输入参数
    /// </summary>
    public class MalfunctionProcessCriterion
    {
        /// <summary>
        /// Same explicit backing-field shape as the list criterion's Id.
        /// </summary>
        private string id;

        /// <summary>
        /// 故障件处理上报主键
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 故障件申请主表主键
        /// </summary>
        public string FaultProblemId { get; set; }

        /// <summary>
        /// 处理记录上报数据是否删除
        /// </summary>
        public decimal? DeleteTag { get; set; }
    }
}
