/*
 * Keys for the kinds of CRM base data. Members 0 to 15 are upper-case names with display text.
 * Members 16 to 51 are undescribed names in ordinal name order, many followed directly by a
 * Version partner. Upper-case and mixed-case members with similar names are distinct values:
 * AO_DICT is 9 while AoDict is 16, and INTERNATIONAL_BIG_PROBLEM is 12 while
 * InternationalBigProblem is 30.
 */
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 基础数据Key值
    /// 早期在之前项目2.0中，基础数据表的类型是存放的自增长Code，所以这边使用的是Code值
    /// 之后的版本i中存放类型的ID是根据相应的业务才用的组名不同，因此基础数据表中的类型是与相应的业务名称相同，取出的时候也就不用在做Code的遍历查询
    /// 进行组名查询的时候，无论是之前的还是之后的都可以善用
    /// </summary>
    public enum CrmBasicDataType
    {
        /// <summary>
        /// 投诉来源
        /// </summary>
        [EnumDescription("投诉来源")]
        COMPLAINT_SOURCE = 0,
        /// <summary>
        /// 投诉问题大类
        /// </summary>
        [EnumDescription("投诉问题大类")]
        BIG_PROBLEM = 1,
        /// <summary>
        /// 投诉问题小类
        /// </summary>
        [EnumDescription("投诉问题小类")]
        SMALL_PROBLEM = 2,
        /// <summary>
        /// 投诉常用语配置
        /// </summary>
        [EnumDescription("投诉常用语配置")]
        OFTEN_LANGUAGE_CONFIG = 3,
        /// <summary>
        /// 登录通知配置
        /// </summary>
        [EnumDescription("登录通知配置")]
        LOGIN_NOTICE_CONFIG = 4,
        /// <summary>
        /// 通知类型
        /// </summary>
        [EnumDescription("通知类型")]
        NOTICE_TYPE = 5,
        /// <summary>
        /// 国际件目的城市
        /// </summary>
        [EnumDescription("国际件目的城市")]
        INTERNATIONAL_DES_CITY = 6,
        /// <summary>
        /// 国际件收发件公司
        /// </summary>
        [EnumDescription("国际件收发件公司")]
        INTERNATIONAL_COMPANY = 7,
        /// <summary>
        /// 超时间录单
        /// </summary>
        [EnumDescription("超时间录单")]
        T_WAYBILLINPUT_TIMEOUT = 8,
        /// <summary>
        /// 基础数据类型
        /// </summary>
        [EnumDescription("基础数据类型")]
        AO_DICT = 9,
        /// <summary>
        /// 管理区区域配置
        /// </summary>
        [EnumDescription("管理区区域配置")]
        AO_DISTRICT_RELATION = 10,
        /// <summary>
        /// 员工
        /// </summary>
        [EnumDescription("员工")]
        AO_AUTOMATIC_BASE = 11,
        /// <summary>
        /// 国际件大类问题
        /// </summary>
        [EnumDescription("国际件大类问题")]
        INTERNATIONAL_BIG_PROBLEM = 12,
        /// <summary>
        /// 国际件中类问题
        /// </summary>
        [EnumDescription("国际件中类问题")]
        INTERNATIONAL_MID_PROBLEM = 13,
        /// <summary>
        /// 国际件小类问题
        /// </summary>
        [EnumDescription("国际件小类问题")]
        INTERNATIONAL_SMALL_PROBLEM = 14,
        /// <summary>
        /// 国际件常用语查询
        /// </summary>
        [EnumDescription("国际件常用语查询")]
        INTERNATIONAL_OFTEN_LANGUAGE = 15,
        /// <summary>
        /// From here, values are numbered consecutively in name order. Inserting a member by name
        /// would shift every later number, so a new member needs the next free integer after 51.
        /// </summary>
        AoDict = 16,
        /// <summary>
        /// Most Version members sit one above their base member, as with AoDict (16) and
        /// AoDictVersion (17). OftenLanguageVersion is the exception at 46, because
        /// OftenLanguageConfig takes 45.
        /// </summary>
        AoDictVersion = 17,
        AutomaticBase = 18,
        AutomaticBaseVersion = 19,
        BigProblem = 20,
        BigProblemVersion = 21,
        ComplaintSource = 22,
        ComplaintSourceVersion = 23,
        CrmArbitrationOfficeDict = 24,
        DistrictRelation = 25,
        DistrictRelationVersion = 26,
        /// <summary>
        /// IntenatonalBigProblem (27), IntenatonalMidProblem (28) and IntenatonalSmallProblem (29)
        /// are spelled differently from the International members at 30, 32 and 36. They have their
        /// own values and no Version partners.
        /// </summary>
        IntenatonalBigProblem = 27,
        IntenatonalMidProblem = 28,
        IntenatonalSmallProblem = 29,
        InternationalBigProblem = 30,
        InternationalBigProblemVersion = 31,
        InternationalMidProblem = 32,
        InternationalMidProblemVersion = 33,
        InternationalOftenLanguage = 34,
        InternationalOftenLanguageVersion = 35,
        InternationalSmallProblem = 36,
        InternationalSmallProblemVersion = 37,
        KindOfNoticeByCategory = 38,
        LoginNoticeConfig = 39,
        LoginNoticeConfigVersion = 40,
        NoticeMsg = 41,
        NoticeType = 42,
        NoticeTypeVersion = 43,
        OftenLanguage = 44,
        OftenLanguageConfig = 45,
        OftenLanguageVersion = 46,
        SmallProblem = 47,
        SmallProblemVersion = 48,
        /// <summary>
        /// WaybillInputTimeOutVersion (49) comes before WaybillInputTimeout (50) because upper-case
        /// O sorts before lower-case o, so here the Version member is not one above its base.
        /// </summary>
        WaybillInputTimeOutVersion = 49,
        WaybillInputTimeout = 50,
        WaybillInputTimeoutReason = 51
    }
}
