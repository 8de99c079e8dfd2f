/*
 * Complaint level codes from 1 to 25. Only A, B, A类, B类, 一般 and 重要 carry display text.
 */
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    public enum ComplatintLevel
    {
        /// <summary>
        /// A类
        /// </summary>
        [EnumDescription("A类")]
        A=1,
        /// <summary>
        /// B类
        /// </summary>
        [EnumDescription("B类")]
        B=2,
        A_C = 3,
        /// <summary>
        /// A类 (4) and B类 (5) share their descriptions with A (1) and B (2), so the displayed text
        /// cannot tell these values apart.
        /// </summary>
        [EnumDescription("A类")]
        A类 = 4,
        [EnumDescription("B类")]
        B类 = 5,
        COMPLATINT_LEVEL_10 = 6,
        COMPLATINT_LEVEL_20 = 7,
        Common = 8,
        GeneralComplaint = 9,
        GeneralMsg = 10,
        Generally = 11,
        Important = 12,
        LVEVL_ONE = 13,
        LVEVL_TWO = 14,
        Light = 15,
        Low = 16,
        Middle = 17,
        Normal = 18,
        NotUrdently = 19,
        Ord = 20,
        SeriousComplaint = 21,
        Urdent = 22,
        UrgentMsg = 23,
        [EnumDescription("一般")]
        一般 = 24,
        [EnumDescription("重要")]
        重要 = 25
    }
}
