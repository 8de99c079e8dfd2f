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
        WithoutDuty = 30
    }
}
