using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉处理信息表(淘宝工单)
    /// </summary>
    public enum ComplaintProcessTaobaoStatus
    {
        /// <summary>
        /// 等待审核
        /// </summary>
        [EnumDescription("等待审核")]
        WaitAudit = 20,

        /// <summary>
        /// 处理中
        /// </summary>
        [EnumDescription("处理中")]
        Processing = 30,

        /// <summary>
        /// 已回复菜鸟
        /// </summary>
        [EnumDescription("已回复菜鸟")]
        ReplayToCaiNiao = 35,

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
        /// 已驳回
        /// </summary>
        [EnumDescription("已驳回")]
        Repeal = 50,

        /// <summary>
        /// 已完结
        /// </summary>
        [EnumDescription("已完结")]
        Finish = 60,

        /// <summary>
        /// 无效投诉
        /// </summary>
        [EnumDescription("无效投诉")]
        Reject = 70,

        /// <summary>
        /// 菜鸟小二已回复
        /// </summary>
        [EnumDescription("菜鸟已回复")]
        CaiNiaoReplay = 80,

        /// <summary>
        /// 客服已回复邮政（融合版新增）
        /// </summary>
        [EnumDescription("已回复邮政")]
        AlreadyReply = 90,
        /// <summary>
        /// 邮政已结案（融合版新增）
        /// </summary>
        [EnumDescription("邮政已结案")]
        PostComplete = 100,
        /// <summary>
        /// 未处理（融合版新增）
        /// </summary>
        [EnumDescription("未处理")]
        Untreated = 110

    }
}
