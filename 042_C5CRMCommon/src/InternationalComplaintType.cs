/*
 * International complaint kinds; HTJ (0) and GJJ (1) carry display text.
 */
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 国际投诉类型
    /// </summary>
    public enum InternationalComplaintType
    {
        /// <summary>
        /// 海淘件
        /// </summary>
        [EnumDescription("海淘件")]
        HTJ = 0,
        /// <summary>
        /// 国际件
        /// </summary>
        [EnumDescription("国际件")]
        GJJ = 1,
        /// <summary>
        /// International, Overseas and WangWang (2 to 4) have no EnumDescription attribute.
        /// </summary>
        International = 2,
        Overseas = 3,
        WangWang = 4
    }
}
