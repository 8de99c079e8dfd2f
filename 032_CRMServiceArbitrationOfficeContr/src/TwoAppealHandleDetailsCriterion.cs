using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 二次申诉处理明细查询条件
    /// </summary>
    public class TwoAppealHandleDetailsCriterion
    {
        /// <summary>
        /// 仲裁部门代码
        /// </summary>
        public string DealDepartmentId { get; set; }
        /// <summary>
        /// 处罚网点名称代码
        /// </summary>
        public string DestinationId { get; set; }
        /// <summary>
        /// 运单信息数据
        /// </summary>
        public string[] WaybillInfos { get; set; }
        /// <summary>
        /// 问题件录入时间查询开始日期
        /// </summary>
        public DateTime? ProblemPieceStartDate { get; set; }
        /// <summary>
        /// 问题件录入时间查询结束日期
        /// </summary>
        public DateTime? ProblemPieceEndDate { get; set; }
        /// <summary>
        /// 一次申诉查询开始日期
        /// </summary>
        public DateTime? OneAppealStartDate { get; set; }
        /// <summary>
        /// 一次申诉查询结束日期
        /// </summary>
        public DateTime? OneAppealEndDate { get; set; }
        /// <summary>
        /// 二次申诉查询开始日期
        /// </summary>
        public DateTime? TwoAppealStartDate { get; set; }
        /// <summary>
        /// 二次申诉查询结束日期
        /// </summary>
        public DateTime? TwoAppealEndDate { get; set; }
        /// <summary>
        /// 处罚网点代码
        /// </summary>
        public string PunishmentStationCode { get; set; }
        /// <summary>
        /// 处罚网点名称
        /// </summary>
        public string PunishmentStationName { get; set; }
        /// <summary>
        /// 处罚类型（0：全部，1：罚款，2：收回奖励）
        /// </summary>
        public int? PunishmentType { get; set; }
    }
}
