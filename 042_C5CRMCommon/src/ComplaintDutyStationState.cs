using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 责任网点状态
    /// </summary>
    public enum ComplaintDutyStationState
    {
        /// <summary>
        /// 已撤销
        /// </summary>
        [EnumDescription("撤销")]
        Undone = 5,

        /// <summary>
        /// 已确认
        /// </summary>
        [EnumDescription("已确认")]
        AlreadyConfirm = 6
    }
}
