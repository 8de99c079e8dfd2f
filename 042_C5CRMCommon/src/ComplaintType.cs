/*
 * Complaint type codes. General, TaoBao and Upgrade (1 to 3) carry display text, 4 to 64 are
 * undescribed names in ordinal name order, and 65 to 78 use Chinese identifiers. Values run
 * without gaps from 1 to 78, so 0, the default of an unset field, is not a named type.
 */
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉类型
    /// </summary>
    public enum ComplaintType
    {
        /// <summary>
        /// 普通投诉
        /// </summary>
        [EnumDescription("普通投诉")]
        General = 1,

        /// <summary>
        /// 淘宝投诉
        /// </summary>
        [EnumDescription("淘宝投诉")]
        TaoBao = 2,

        /// <summary>
        /// 投诉升级
        /// </summary>
        [EnumDescription("升级投诉")]
        Upgrade = 3,
        /// <summary>
        /// The undescribed run starts here at 4 and ends at Workorder (64). Its numbers follow the
        /// name order, so inserting a member alphabetically would renumber everything after the
        /// insert.
        /// </summary>
        AchievedPoint = 4,
        BREAKDOWN = 5,
        Bak = 6,
        BizConsulatation = 7,
        BizInquiry = 8,
        COLCOM = 9,
        /// <summary>
        /// COMPLAINT (10) and Complaint (16) differ only in case, as do CONSULT (14) and Consult
        /// (20), and TaoBao (2) and Taobao (53). A case-insensitive parse may pick either member of
        /// a pair.
        /// </summary>
        COMPLAINT = 10,
        /// <summary>
        /// Suffixes are not values: COMPLAINT_TYPE_10 is 11, COMPLAINT_TYPE_20 is 12 and
        /// COMPLAINT_TYPE_30 is 13.
        /// </summary>
        COMPLAINT_TYPE_10 = 11,
        COMPLAINT_TYPE_20 = 12,
        COMPLAINT_TYPE_30 = 13,
        CONSULT = 14,
        Common = 15,
        Complaint = 16,
        ComplaintMsg = 17,
        ComplaintQueryType = 18,
        ConfirmPkg = 19,
        Consult = 20,
        CsReceipt = 21,
        Customer = 22,
        CustomerService = 23,
        CustomerWebsite = 24,
        Dam = 25,
        ENTERPRISE_INITIATIVE = 26,
        EXTERNAL = 27,
        EXTRA_COMPLAINT = 28,
        FAULT = 29,
        Fie = 30,
        Internet = 31,
        MAJOR_COMPLAIN = 32,
        Marketing = 33,
        NORMAL_COMPLAINT = 34,
        NORMAL_COMPLAINT_WORK = 35,
        Normal = 36,
        NormalComplaint = 37,
        OptimumService = 38,
        Ordinary = 39,
        PRESEND_UNREPORT_COMPLAINT_WORK = 40,
        PRODCOM = 41,
        Penalty = 42,
        PlatFormComplaint = 43,
        ProductUpgrade = 44,
        QuestionComplaint = 45,
        REAL_NAME_COMPLAINT_WORK = 46,
        Replay = 47,
        SERCOM = 48,
        SpecialComplaint = 49,
        Station = 50,
        StationUpgrade = 51,
        TaoBaoComplaint = 52,
        Taobao = 53,
        TaobaoConfirmPkg = 54,
        TindoPacking = 55,
        ToNorrarel = 56,
        USUAL = 57,
        Uncomplaint = 58,
        UpgradeToytInput = 59,
        UrgeSort = 60,
        VALUE_ADDED_COMPLAINT = 61,
        VisitComplaint = 62,
        WayBillComplaint = 63,
        Workorder = 64,
        [EnumDescription("催件")]
        催件 = 65,
        [EnumDescription("响应投诉")]
        响应投诉 = 66,
        [EnumDescription("客户投诉")]
        客户投诉 = 67,
        [EnumDescription("快递投诉")]
        快递投诉 = 68,
        [EnumDescription("投诉")]
        投诉 = 69,
        [EnumDescription("时效类催查电话")]
        时效类催查电话 = 70,
        /// <summary>
        /// This member has the same description as General (1) but a different integer, 71.
        /// </summary>
        [EnumDescription("普通投诉")]
        普通投诉 = 71,
        [EnumDescription("派件")]
        派件 = 72,
        [EnumDescription("消费咨询")]
        消费咨询 = 73,
        [EnumDescription("物流体验")]
        物流体验 = 74,
        [EnumDescription("电商投诉")]
        电商投诉 = 75,
        [EnumDescription("直营投诉")]
        直营投诉 = 76,
        [EnumDescription("稽查部")]
        稽查部 = 77,
        [EnumDescription("集团升级投诉")]
        集团升级投诉 = 78
    }
}
