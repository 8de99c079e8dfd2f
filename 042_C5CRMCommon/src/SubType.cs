using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 子类型
    /// </summary>
    public enum SubType
    {
        /// <summary>
        /// 走件流程更新
        /// </summary>
        [EnumDescription("走件流程更新")]
        WaybillNo = 1000,

        /// <summary>
        /// 问题件更新
        /// </summary>
        [EnumDescription("问题件更新")]
        Expissue = 1100,

        /// <summary>
        /// 投诉工单更新
        /// </summary>
        [EnumDescription("投诉工单更新")]
        Complaint = 1200,

        /// <summary>
        /// 仲裁信息更新
        /// </summary>
        [EnumDescription("仲裁信息更新")]
        AO = 1300,
        /// <summary>
        /// 客服端内横幅通知
        /// </summary>
        [EnumDescription("客服端内横幅通知")]
        PcHFNotify = 1400,
        /// <summary>
        /// 客服端内声音通知
        /// </summary>
        [EnumDescription("客服端内声音通知")]
        PcNoiceNotify = 1500,

        /// <summary>
        /// pc通知
        /// </summary>
        [EnumDescription("PC通知")]
        PcNotify = 1600,
        /// <summary>
        /// app通知
        /// </summary>
        [EnumDescription("APP通知")]
        AppNotify = 1700

    }
}
