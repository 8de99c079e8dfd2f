using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 代收到付支付方式监控实体
    /// </summary>
    public enum CodMonitorPayType
    {
        /// <summary>
        /// 现金
        /// </summary>
        [EnumDescription("现金")]
        现金 = 8,

        /// <summary>
        /// 微信支付
        /// </summary>
        [EnumDescription("微信")]
        微信 = 9,

        /// <summary>
        /// 支付宝
        /// </summary>
        [EnumDescription("支付宝")]
        支付宝 = 10,

        /// <summary>
        /// 刷卡
        /// </summary>
        [EnumDescription("刷卡")]
        刷卡 = 11,

        /// <summary>
        /// 其他
        /// </summary>
        [EnumDescription("其他")]
        其他 = 12
    }
}
