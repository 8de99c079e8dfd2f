/*
 * Lists the complaint and inquiry states with their display texts. Members 1 to 7 are numbered
 * here, while Pending and Completed take their numbers from ComplaintProcessStatus, so both enums
 * agree on those states.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉/咨询状态（StateId）
    /// </summary>
    public enum ComplaintState
    {
        [EnumDescription("等待回复")]
        WAIT_RESPONSE = 1,

        [EnumDescription("已回复")]
        RESPONSE = 2,

        [EnumDescription("已抛网点")]
        THROW_TO_STATION = 3,

        [EnumDescription("客服下发")]
        CUSTOMER_SERVICE_SEND = 4,

        [EnumDescription("申诉中")]
        APPEAL = 5,

        [EnumDescription("申诉完成")]
        APPEAL_COMPLETE = 6,

        [EnumDescription("待签收")]
        ToReceipt = 7,

        /// <summary>
        /// 处理中（已跟催）
        /// </summary>
        [EnumDescription("处理中")]
        Pending = (int)ComplaintProcessStatus.Processing,

        /// <summary>
        /// 已完结
        /// </summary>
        [EnumDescription("已完结")]
        Completed = (int)ComplaintProcessStatus.Finish
    }
}
