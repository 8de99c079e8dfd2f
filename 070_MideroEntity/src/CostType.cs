using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 成本利润类型
    /// </summary>
    public enum CostType
    {
        /// <summary>
        /// 到付
        /// </summary>
        [EnumDescription("到付")]
        Freight=1,
        /// <summary>
        /// 代收
        /// </summary>
        [EnumDescription("代收")]
        Collection = 2,
        /// <summary>
        /// 到付+代收货款
        /// </summary>
        [EnumDescription("到付+代收货款")]
        Freight_Collection = 3,
        /// <summary>
        /// 无单支付
        /// </summary>
        [EnumDescription("无单支付")]
        NoOrderInfo_Pay=4,
        /// <summary>
        /// 有单支付
        /// </summary>
        [EnumDescription("有单支付")]
        OrderInfo_Pay=5

    }
}
