using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 考核类型
    /// </summary>
    public enum DutyType
    {

        /// <summary>
        /// 考核
        /// </summary>
        [EnumDescription("考核")]
        Punish = 1,

        /// <summary>
        /// 奖励
        /// </summary>
        [EnumDescription("奖励")]
        Reward = 0,

        /// <summary>
        /// 升级投诉考核
        /// </summary>
        [EnumDescription("升级投诉考核")]
        UpgradePunish = 3,

        /// <summary>
        /// 淘宝二次申诉考核
        /// </summary>
        [EnumDescription("淘宝二次申诉考核")]
        TaobaoPunish = 20,

        /// <summary>
        /// 淘宝投诉虚假签收首次考核
        /// </summary>
        [EnumDescription("淘宝投诉虚假签收首次考核")]
        TaobaoFirstComplaintPunish = 30,

        /// <summary>
        /// 投诉件一次申诉考核
        /// </summary>
        [EnumDescription("首次有效考核")]
        FirstValidPunish = 50,

        /// <summary>
        /// 投诉件一次申诉成功二次申诉考核
        /// </summary>
        [EnumDescription("二次申诉考核")]
        SecondValidPunish = 60,

        /// <summary>
        /// 驿站保护期内免考核
        /// </summary>
        [EnumDescription("驿站保护期免考核")]
        YiZhanProtectNoPunish = 70,
        NO = 71,
        Switch = 72,
        Unique = 73,
        YES = 74
    }
}
