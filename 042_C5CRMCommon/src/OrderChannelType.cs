/*
 * Order channels in which phone order is 10 and WeChat order is 20; values 21 to 26 follow one
 * apart, and only 26 of those has a display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum OrderChannelType
    {
        [NORRAREL.Framework.Utility.EnumDescription("电话下单")]
        CallOrder = 10,
        [NORRAREL.Framework.Utility.EnumDescription("微信下单")]
        WEIXIN_STD = 20,
        BIGCUSTOMER_LIANGJIA = 21,
        INTERNET = 22,
        MANUAL = 23,
        RALVIZO_LANJIAN = 24,
        tel400 = 25,
        [EnumDescription("微信")]
        微信 = 26
    }
}
