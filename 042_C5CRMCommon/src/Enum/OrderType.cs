using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{
    /// <summary>
    /// 订单考核类型
    /// </summary>
    public enum OrderType
    {
        /// <summary>
        /// 订单延误考核
        /// </summary>
        [EnumDescription("订单延误考核")]
        OrderDelayAutoPenalty = 10,
        /// <summary>
        /// 电话下单手续费
        /// </summary>
        [EnumDescription("电话下单手续费")]
        PhoneOrderAutoPenalty =20,
        /// <summary>
        /// 普通客户（运营延误考核）
        /// </summary>
        [EnumDescription("普通客户")]
        NORMEL_CUSTOMER = 30
    }
}
