/*
 * Channels through which urging and complaints arrive, numbered implicitly. Only the first member
 * and UrgeQueryPiece set values, and every other member takes the previous value plus one. The
 * first block therefore runs 1 to 19 and the second 751 to 755. Inserting or reordering a member
 * renumbers every later member in its block, which changes the meaning of any value already
 * stored.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum NonCaiNiaoChannelName
    {
        [NORRAREL.Framework.Utility.EnumDescription("手Q在线投诉催件")]
        ShouQOnlineComplaint = 1,
        /// <summary>
        /// Implicit value 2; counting on from here, OnlineService is 9 and OfficialWebsiteUrge is
        /// 12.
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("客户管家")]
        ClientConsult,
        [NORRAREL.Framework.Utility.EnumDescription("人工催单")]
        ArtificialUrgeOrd,
        [NORRAREL.Framework.Utility.EnumDescription("网点管家App催件")]
        WdgjApp,
        [NORRAREL.Framework.Utility.EnumDescription("外网投诉意见催件")]
        ExtranetComplaint,
        [NORRAREL.Framework.Utility.EnumDescription("人工催件")]
        ArtificialUrgePiece,
        [NORRAREL.Framework.Utility.EnumDescription("自助语音留言审核催件")]
        SelfServiceVoiceMessage,
        [NORRAREL.Framework.Utility.EnumDescription("微信投诉催件")]
        WeChatComplaint,
        [NORRAREL.Framework.Utility.EnumDescription("在线客服（商务通、企业QQ）")]
        OnlineService,
        [NORRAREL.Framework.Utility.EnumDescription("自助语音催件")]
        SelfServiceVoiceUrge,
        [NORRAREL.Framework.Utility.EnumDescription("恒远会员投诉催件")]
        NorrarelMemberComplaint,
        [NORRAREL.Framework.Utility.EnumDescription("官网催件")]
        OfficialWebsiteUrge,
        /// <summary>
        /// Implicit value 13, so OverseasServicePlatform after it is 15.
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("支付宝投诉催件")]
        AlipayComplaint,
        [NORRAREL.Framework.Utility.EnumDescription("微信小程序催件")]
        WeChatAppletsUrge,
        [NORRAREL.Framework.Utility.EnumDescription("海外客服平台催件")]
        OverseasServicePlatform,
        [NORRAREL.Framework.Utility.EnumDescription("微信催件")]
        WeChatUrge,
        [NORRAREL.Framework.Utility.EnumDescription("会员订单催件")]
        MemberOrder,
        [NORRAREL.Framework.Utility.EnumDescription("在线客服（商务通、企业QQ）催件")]
        OnlineServiceUrge,
        /// <summary>
        /// This is the last member of the first block, with implicit value 19. The next member
        /// jumps to 751, and the four after it take 752 to 755.
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("微信小程序")]
        WeChatApplets,
        /// <summary>
        /// 催查件
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("催查件")]
        UrgeQueryPiece = 751,
        /// <summary>
        /// 在线客服(自动登记-淘宝)
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("在线客服(自动登记-淘宝)")]
        OnlineServiceAutoRegistrationTaoBao,
        /// <summary>
        /// 在线客服(人工)
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("在线客服(人工)")]
        OnlineServiceManual,
        /// <summary>
        /// 在线客服(人工-淘宝)
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("在线客服(人工-淘宝)")]
        OnlineServiceManualTaoBao,
        /// <summary>
        /// 在线客服(自动登记)
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("在线客服(自动登记)")]
        OnlineServiceAutoRegistration
    }
}
