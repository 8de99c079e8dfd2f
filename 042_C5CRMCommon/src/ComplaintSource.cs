/*
 * Channels through which a complaint can arrive. They are keyed by scattered integers (80, 185,
 * 245 to 247, and 285 to 294) rather than a sequence, so each value must be kept exactly as
 * listed.
 */
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉件来源
    /// </summary>
    public enum ComplaintSource
    {
        /// <summary>
        /// 外网投诉建议
        /// </summary>
        [EnumDescription("外网投诉建议")]
        OutWebComplaintNotice = 185,
        /// <summary>
        /// 微信投诉
        /// </summary>
        [EnumDescription("微信投诉")]
        WebChartComplaintNotice = 245,
        /// <summary>
        /// 来网投诉
        /// </summary>
        [EnumDescription("来网投诉")]
        LaiWangComplaintNotice = 247,
        /// <summary>
        /// 易信投诉
        /// </summary>
        [EnumDescription("易信投诉")]
        YiXinComplaintNotice = 246,
        /// <summary>
        /// 易通投诉
        /// </summary>
        [EnumDescription("易通投诉")]
        YiTongComplaintNotice = 80,

        /// <summary>
        /// 移动客户端（Android）
        /// </summary>
        [EnumDescription("手机客户端(Android)")]
        MobileAndroidComplaintNotice = 285,

        /// <summary>
        /// 移动客户端（IOS）
        /// </summary>
        [EnumDescription("手机客户端(IOS)")]
        MobileIosComplaintNotice = 286,
        /// <summary>
        /// From 287 on, values run one apart; CUSTOMER_LOST is the only member of that run with
        /// display text.
        /// </summary>
        [EnumDescription("客户流失")]
        CUSTOMER_LOST = 287,
        /// <summary>
        /// EasyMessage through WeiChatTsgd (288 to 294) have no EnumDescription attribute and are
        /// numbered in ordinal name order, so a new source needs an unused integer.
        /// </summary>
        EasyMessage = 288,
        OfficialWebsite = 289,
        OfficialWebsiteMobile = 290,
        OfficialWebsiteTsgd = 291,
        TrillWechat = 292,
        WeChat = 293,
        WeiChatTsgd = 294
    }
}
