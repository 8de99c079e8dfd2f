using System;

namespace Midero.Entity
{
    /// <summary>
    /// Pickup statistics for one outlet and customer on one statistics date. The rate is derived
    /// from the counts and is never stored.
    /// </summary>
    public class JgOrdOrderMaster
    {
        /// <summary>
        /// 网点编码
        /// </summary>
        public string orgCode { get; set; }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string orgName { get; set; }
        /// <summary>
        /// 所属区域编码
        /// </summary>
        public string branchCode { get; set; }
        /// <summary>
        /// 所属区域名称
        /// </summary>
        public string branchName { get; set; }
        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime statisticsDate { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string matCusCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string matCusName { get; set; }
        /// <summary>
        /// 订单总量
        /// </summary>
        public int orderCount { get; set; }
        /// <summary>
        /// 揽件量
        /// </summary>
        public int jsTakingCount { get; set; }
        /// <summary>
        /// 揽件未收
        /// </summary>
        public int unJsTakingCount { get; set; }
        /// <summary>
        /// 揽件率
        /// </summary>
        public decimal takingRate
        {
            get {
                // A zero order count yields a rate of 0 rather than throwing
                // DivideByZeroException.
                if (orderCount == 0)
                    return 0;
                // Decimal division is rounded to 4 places with banker's rounding, so 3 of 7 gives
                // 0.4286.
                return decimal.Round((decimal)jsTakingCount / (orderCount * 1.0m), 4);
            }
        }
    }
}
