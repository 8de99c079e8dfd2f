using System;


namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 二次申诉处理概况统计查询条件
    /// </summary>
    public class TwoAppealHandleCriterion
    {
        /// <summary>
        /// 仲裁部门代码
        /// </summary>
        public string DealDepartmentId { get; set; }
        /// <summary>
        /// 发起网点代码
        /// </summary>
        public string DestinationId { get; set; }
        /// <summary>
        /// 统计日期的类型（0：按月，否则按天）
        /// </summary>
        public int StatisticsDateType { get; set; }
        /// <summary>
        /// 查询开始日期
        /// </summary>
        public DateTime AppealStartTime { get; set; }
        /// <summary>
        /// 查询结束日期
        /// </summary>
        public DateTime AppealEndTime { get; set; }
        /// <summary>
        /// 仲裁处理人姓名
        /// </summary>
        public string ArbitrageUserName { get; set; }
        /// <summary>
        /// 申诉类型（0：一次申诉，1：二次申诉）
        /// </summary>
        public int AppealType { get; set; }
        /// <summary>
        /// 申诉受理方名称
        /// </summary>
        public string AppealReceiverName { get; set; }
        /// <summary>
        /// 申诉受理方代码
        /// </summary>
        public string AppealReceiverCode { get; set; }

    }
}
