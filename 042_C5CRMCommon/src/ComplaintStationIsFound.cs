using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉是否成立
    /// </summary>
    public enum ComplaintStationIsFound
    {
        /// <summary>
        /// 成立
        /// </summary>
        [EnumDescription("成立")]
        Founded = 1,

        /// <summary>
        /// 不成立
        /// </summary>
        [EnumDescription("不成立")]
        NotFounded = 2
    }
}
