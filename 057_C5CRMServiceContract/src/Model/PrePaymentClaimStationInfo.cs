namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// The claimant's user and station for a prepayment claim, tied to a complaint by ComplaintId.
    /// </summary>
    public class PrePaymentClaimStationInfo
    {
        /// <summary>
        /// 索赔人工号
        /// </summary>
        public string ClaimUserCode { get; set; }
        /// <summary>
        /// 索赔人名称
        /// </summary>
        public string ClaimUserName { get; set; }
        /// <summary>
        /// 索赔人网点
        /// </summary>
        public string ClaimStationCode { get; set; }

        public string ComplaintId { get; set; }
    }
}
