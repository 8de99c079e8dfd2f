using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 申诉次数
    /// </summary>
    public enum ComplaintDutyAppealCount
    {
        /// <summary>
        /// 申诉次数-0
        /// </summary>
        [EnumDescription("0")]
        Zero = 0,
        /// <summary>
        /// 申诉次数-1
        /// </summary>
        [EnumDescription("1")]
        One = 1,
        /// <summary>
        /// 申诉次数-2
        /// </summary>
        [EnumDescription("2")]
        Two = 2
    }
}
