using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉性质
    /// </summary>
    public enum ComplaintScalar
    {
        /// <summary>
        /// 首次
        /// </summary>
        [EnumDescription("首次投诉")]
        First = 0,

        /// <summary>
        /// 二次
        /// </summary>
        [EnumDescription("二次投诉")]
        Again = 1,
        COPM_SCALAR_10 = 2,
        COPM_SCALAR_20 = 3
    }
}
