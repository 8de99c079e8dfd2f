namespace Midero.Entity
{
    /// <summary>
    /// Criteria for a settlement waybill range, given by its first and last waybill numbers.
    /// </summary>
    public class SettleObjectCritertion
    {
        /// <summary>
        /// 初始运单号
        /// </summary>
        public string StartWaybillNo { get; set; }
        
        /// <summary>
        /// 结束运单号
        /// </summary>
        public string EndWaybillNo { get; set; }
    }
}
