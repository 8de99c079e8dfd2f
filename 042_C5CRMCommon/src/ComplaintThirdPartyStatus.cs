using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉处理信息回传给第三方的转台
    /// </summary>
    public enum ComplaintThirdPartyStatus
    {
        /// <summary>
        /// 处理中，对应30
        /// </summary>
        [EnumDescription("处理中")]
        Processing=30,
        /// <summary>
        /// 已回复第三方，对应35
        /// </summary>
        [EnumDescription("已回复第三方")]
        ReplayToCaiNiao=35,

        /// <summary>
        /// 申请完结
        /// </summary>
        [EnumDescription("申请完结")]
        ApplyFinish = 40,

        ///<summary>
        /// 系统申请完结
        /// </summary>
        [EnumDescription("系统申请完结")]
        SystemApplyFinish = 45,
        /// <summary>
        /// 已完结，对应60
        /// </summary>
        [EnumDescription("已完结")]
        Finish=60,
        /// <summary>
        /// 无效投诉，对应70
        /// </summary>
        [EnumDescription("无效投诉")]
        Reject=70,

        /// <summary>
        /// 菜鸟小二已回复
        /// </summary>
        [EnumDescription("菜鸟已回复")]
        CaiNiaoReplay = 80,
    }
}
