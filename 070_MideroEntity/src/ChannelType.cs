/*
 * Lists channels 1 to 4, each with a Chinese display description.
 */
using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    public enum ChannelType
    {
        /// <summary>
        /// 1:支付宝IOT,2:微信IOT
        /// </summary>
        [EnumDescription("支付宝")]
        AliPay = 1,
        /// <summary>
        /// This attribute still applies to WeChat despite the blank line.
        /// </summary>
        [EnumDescription("微信")]

        WeChat = 2,
        [EnumDescription("百度")]
        BaiDu = 3,
        /// <summary>
        /// 京东
        /// </summary>
        [EnumDescription("京东")]
        JD=4
    }
}
