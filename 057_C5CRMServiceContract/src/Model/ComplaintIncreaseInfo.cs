namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉增量数据
    /// </summary>
    public class ComplaintIncreaseInfo : CrmExtendInfo
    {
        /// <summary>
        /// 年
        /// </summary>
        public int? Year { get; set; }

        /// <summary>
        /// 月
        /// </summary>
        public int? Month { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int? BigProblemId { get; set; }

        /// <summary>
        /// 计数
        /// </summary>
        public decimal? ComplaintQuantity { get; set; }
    }
}
