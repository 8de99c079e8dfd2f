namespace Midero.Entity
{
    /// <summary>
    /// 财务审核对象
    /// </summary>
    public class LhFinanceAuditReq : RewardBasePage
    {
        /// <summary>
        /// 创建起始时间
        /// </summary>
        public string billCreateTimeBegin { get; set; }
        /// <summary>
        ///创建结束时间
        /// </summary>
        public string billCreateTimeEnd { get; set; }
        /// <summary>
        /// 补差结算状态：0-未入账/1-已入账/2-已审核
        /// </summary>
        public int billSettlementStatus { get; set; }
    }
}
