using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 代收到付支付方式
    /// </summary>
    public enum CodPayType
    {
        /// <summary>
        /// 现金
        /// </summary>
        [EnumDescription("现金")]
        现金 = 0,
        /// <summary>
        /// 刷卡
        /// </summary>
        [EnumDescription("刷卡")]
         刷卡 = 2,
        /// <summary>
        /// 扫码支付
        /// </summary>
        [EnumDescription("扫码支付")]
         扫码支付 = 3,
        /// <summary>
        /// 微信支付
        /// </summary>
         [EnumDescription("微信支付")]
         微信支付 = 4,
        /// <summary>
        /// 扫码T+0支付
        /// </summary>
         [EnumDescription("扫码T+0支付")]
        扫码T0支付 = 5
    }
}
