/*
 * Enumerates TZA to TZD as 1 to 4, described as payable, receivable, actually paid and actually
 * received.
 */
using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    public enum AdjustBillNoStart
    {
        /// <summary>
        /// 应付
        /// </summary>
        [EnumDescription("应付")]
        TZA=1,
        [EnumDescription("应收")]
        TZB=2,
        [EnumDescription("实付")]
        TZC=3,
        [EnumDescription("实收")]
        TZD=4
    }
}
