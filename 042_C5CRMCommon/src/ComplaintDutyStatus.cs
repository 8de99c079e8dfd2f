/*
 * Status codes for the complaint duty main record. Values 10, 20 and 30 carry display text, 31 to
 * 33 carry none, and 34 and 35 use Chinese identifiers that repeat their descriptions.
 */
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉责任主表状态
    /// </summary>
    public enum ComplaintDutyStatus
    {
        /// <summary>
        /// 等待下发【等待考核】
        /// </summary>
        [EnumDescription("未考核")]
        WaitDutyAssign = 10,

        /// <summary>
        /// 已下发【已完成考核】
        /// </summary>
        [EnumDescription("已考核")]
        AlreadyAssignDuty = 20,

        /// <summary>
        /// 无责【无考核】
        /// </summary>
        [EnumDescription("无考核")]
        WithoutDuty = 30,
        /// <summary>
        /// The numeric suffix is not the value: this member is 31, and the next two are 32 and 33.
        /// </summary>
        COPM_DUTY_STATE_10 = 31,
        COPM_DUTY_STATE_20 = 32,
        COPM_DUTY_STATE_30 = 33,
        [EnumDescription("待处理")]
        待处理 = 34,
        [EnumDescription("待定责")]
        待定责 = 35
    }
}
