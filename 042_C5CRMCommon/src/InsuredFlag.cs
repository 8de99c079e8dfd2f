/*
 * Insured flag with Insured as 1 and NotInsured as 2; the default value 0 matches neither member.
 */
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    public enum InsuredFlag
    {
        /// <summary>
        /// 是
        /// </summary>
        [EnumDescription("是")]
        Insured = 1,

        /// <summary>
        /// 否
        /// </summary>
        [EnumDescription("否")]
        NotInsured = 2
    }
}
