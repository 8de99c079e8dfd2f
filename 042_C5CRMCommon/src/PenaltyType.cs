using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// Kinds of penalty or fee charged: complaint types 1 to 3, per-item handling fees for queries,
    /// urging, complaint registration and orders, and complaint assessments. Values are declared
    /// out of order and have gaps, so each one is fixed explicitly and not derived from its
    /// position.
    /// </summary>
    public enum PenaltyType
    {
        [NORRAREL.Framework.Utility.EnumDescription("普通投诉")]
        General = 1,
        [NORRAREL.Framework.Utility.EnumDescription("淘宝投诉")]
        TaoBao = 2,
        [NORRAREL.Framework.Utility.EnumDescription("升级投诉")]
        Upgrade = 3,
        [NORRAREL.Framework.Utility.EnumDescription("人工快件查询手续费")]
        ExpressQueryByPhone = 4,
        /// <summary>
        /// 12 and 13 sit between 4 and 5 in the source, and no member holds 11 or 14.
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("机器人催查手续费")]
        RobotUrgeHandlingFee = 12,
        [NORRAREL.Framework.Utility.EnumDescription("人工催查手续费")]
        ArtificialUrgeHandlingFee = 13,
        [NORRAREL.Framework.Utility.EnumDescription("投诉登记手续费")]
        ComplaintRegister = 5,
        [NORRAREL.Framework.Utility.EnumDescription("短信查件手续费")]
        ExpressQueryByMessage = 6,
        [NORRAREL.Framework.Utility.EnumDescription("自助语音电话查件手续费")]
        ExpressQueryByIVR = 7,
        [NORRAREL.Framework.Utility.EnumDescription("电话下单手续费")]
        PhoneOrderAutoPenalty = 8,
        [NORRAREL.Framework.Utility.EnumDescription("唯品会电话下单手续费")]
        VPPhoneOrderAutoPenalty = 9,
        [NORRAREL.Framework.Utility.EnumDescription("自助语音下单手续费")]
        IVROrderAutoPenalty = 10,
        [NORRAREL.Framework.Utility.EnumDescription("机器人下单登记费用")]
        RobotAutoPenalty = 15,
        /// <summary>
        /// Assessment values step by ten from 20 up to 60, and no member holds 40.
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("淘宝二次申诉考核")]
        TaobaoPunish = 20,
        [NORRAREL.Framework.Utility.EnumDescription("淘宝投诉虚假签收首次考核")]
        TaobaoFirstComplaintPunish = 30,
        [NORRAREL.Framework.Utility.EnumDescription("首次有效考核")]
        FirstValidPunish = 50,
        [NORRAREL.Framework.Utility.EnumDescription("二次申诉考核")]
        SecondValidPunish = 60,
        /// <summary>
        /// 61 to 63 have no display text, while 64 to 66 use Chinese identifiers for outbound,
        /// billing and inbound.
        /// </summary>
        Dispute = 61,
        FineOnComplainter = 62,
        PaymentPart = 63,
        [EnumDescription("出港")]
        出港 = 64,
        [EnumDescription("开单")]
        开单 = 65,
        [EnumDescription("进港")]
        进港 = 66
    }
}
