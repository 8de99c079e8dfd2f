namespace Midero.Entity
{
    /// <summary>
    /// 冷链收费汇总
    /// </summary>
    public class LhChargeMaster
    {

        /// <summary>
        /// 费用科目名称
        /// </summary>           
        public string feeName { get; set; }
        /// <summary>
        /// 收费网点
        /// </summary>           
        public string orgName { get; set; }
        /// <summary>
        /// 应付费
        /// </summary>           
        public decimal dueCharges { get; set; }
        /// <summary>
        /// 已付费
        /// </summary>           
        public decimal duePaid { get; set; }
        /// <summary>
        /// 未付金额
        /// </summary>           
        public decimal amount { get { return dueCharges - duePaid; } }
    }
}
