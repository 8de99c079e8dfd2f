namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉指标对比
    /// </summary>
    public class ComplaintTargetCompareInfo : CrmExtendInfo
    {
        /// <summary>
        /// 站点编码
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? ComplaintTypeId { get; set; }
        /// <summary>
        /// 问题类型
        /// </summary>
        public int? BigProblemId { get; set; }
        /// <summary>
        /// 指标数
        /// </summary>
        public decimal TargetValue { get; set; }
        /// <summary>
        /// 实际投诉数
        /// </summary>
        public decimal ActualValue { get; set; }
        /// <summary>
        /// 发件量
        /// </summary>
        public decimal SentQuantity { get; set; }
        /// <summary>
        /// 收件量
        /// </summary>
        public decimal ReceivedQuantity { get; set; }
    }
}
