using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 统计数据
    /// </summary>
    [Serializable]
    public class StatisticsRecordInfo
    {
        /// <summary>
        /// 受理数量
        /// </summary>
        public int ProcessCount { get; set; }
        /// <summary>
        /// 已上报数量
        /// </summary>
        public int ReportCount { get; set; }
        /// <summary>
        /// 申诉数
        /// </summary>
        public int AppealCount { get; set; }
        /// <summary>
        /// 撤销受理数量
        /// </summary>
        public int AbolishCount { get; set; }
        /// <summary>
        /// 已完结数量
        /// </summary>
        public int CompleteCount { get; set; }
        /// <summary>
        /// 申请开始日期
        /// </summary>
        public DateTime? ApplyBeginDate { get; set; }
        /// <summary>
        /// 申请结束日期
        /// </summary>
        public DateTime? ApplyEndDate { get; set; }
        /// <summary>
        /// 仲裁开始日期
        /// </summary>
        public DateTime? ArbitrageBeginDate { get; set; }
        /// <summary>
        ///  仲裁结束日期
        /// </summary>
        public DateTime? ArbitrageEndDate { get; set; }
        /// <summary>
        /// 录入控制
        /// </summary>
        public string InputControl { get; set; }
        /// <summary>
        /// 仲裁人编码
        /// </summary>
        public string ArbitrageUserCode { get; set; }
        /// <summary>
        /// 仲裁人姓名
        /// </summary>
        public string ArbitrageUserName { get; set; }
        /// <summary>
        /// 仲裁网点编码
        /// </summary>
        public string ArbitrageStationCode { get; set; }
        /// <summary>
        /// 仲裁网点名称
        /// </summary>
        public string ArbitrageStationName { get; set; }
        /// <summary>
        /// 统计年月
        /// </summary>
        public string LoginName { get; set; }
    }
}
