namespace Midero.Entity
{
    /// <summary>
    /// 贝贝收支
    /// </summary>
    public class LhBrBusinessAmount : BaseRequestModel
    {
        /// <summary>
        /// 营业部Code
        /// </summary>
        public string createOrgCode;
        /// <summary>
        /// 现金
        /// </summary>
        public decimal cash;
        /// <summary>
        /// 支付宝
        /// </summary>
        public decimal aliplay;
        /// <summary>
        /// 微信
        /// </summary>
        public decimal wechat;
        /// <summary>
        /// 银行卡
        /// </summary>
        public decimal bank;
        /// <summary>
        /// 对公账户
        /// </summary>
        public decimal publicAccount;
        /// <summary>
        /// 票据异常 
        /// </summary>
        public decimal billExchange;
        /// <summary>
        /// （收入）余额
        /// </summary>
        public decimal balance;
        /// <summary>
        /// 是否对账完 0-未完成 1--已完成对账
        /// </summary>
        public int accountFlag;

    }
}
