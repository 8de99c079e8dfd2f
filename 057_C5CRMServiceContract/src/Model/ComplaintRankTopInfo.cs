namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 排名前几的
    /// </summary>
    public class ComplaintRankTopInfo : CrmExtendInfo
    {
        /// <summary>
        /// 排名
        /// </summary>
        public int Ranking { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode { get; set; }

        /// <summary>
        /// 投诉数量
        /// </summary>
        public decimal ComplaintQuantity { get; set; }
    }
}
