using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 派送费价格类型
    /// </summary>
    public enum DeliveryPriceType
    {
        /// <summary>
        /// 派送费固定价
        /// </summary>
        [EnumDescription("派送费固定价")]
        DeliveryPricing = 24,

        /// <summary>
        /// 派送费扣税金操作费
        /// </summary>
        [EnumDescription("派送费扣税金操作费")]
        DeliveryFee = 25,

        /// <summary>
        /// 派送费返还率
        /// </summary>
        [EnumDescription("派送费返还率")]
        ReturnRate = 26,

        /// <summary>
        /// 派送费固定价+超重费
        /// </summary>
        [EnumDescription("派送费固定价+超重费")]
        DeliveryPricingOverweightFee = 27,

        /// <summary>
        /// 派送费扣税金操作费+超重费
        /// </summary>
        [EnumDescription("派送费扣税金操作费+超重费")]
        DeliveryFeeOverweightFee =28,  

        /// <summary>
        /// 派送费返还率+超重费
        /// </summary>
        [EnumDescription("派送费返还率+超重费")]
        ReturnRateOverweightFee =29
    }
}
