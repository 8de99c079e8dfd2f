/*
 * Quality-check progress by tens: 10 is not checked, 20 checked, 30 rechecked and 40 finished.
 * Values 41 to 44 follow one apart without display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum QualityStatus
    {
        [NORRAREL.Framework.Utility.EnumDescription("未质检")]
        WithoutQuality = 10,
        [NORRAREL.Framework.Utility.EnumDescription("已质检")]
        HaveQuality = 20,
        [NORRAREL.Framework.Utility.EnumDescription("已复检")]
        HaveReQuality = 30,
        [NORRAREL.Framework.Utility.EnumDescription("质检完结")]
        QualityEnd = 40,
        Checked = 41,
        Qualified = 42,
        Unchecked = 43,
        Unqualified = 44
    }
}
