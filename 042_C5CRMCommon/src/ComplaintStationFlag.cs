using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 是否投诉件
    /// </summary>
    public enum ComplaintStationFlag
    {
        /// <summary>
        /// 投诉件
        /// </summary>
        [EnumDescription("是")]
        ComplaintStation = 0,

        /// <summary>
        /// 非投诉件
        /// </summary>
        [EnumDescription("否")]
        NoComplaintStation = 1,
        NO = 2,
        YES = 3
    }
}
