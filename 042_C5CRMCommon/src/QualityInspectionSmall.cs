/*
 * Inspection result in which 301 is pass and 302 is fail; each member name repeats its value.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum QualityInspectionSmall
    {
        [NORRAREL.Framework.Utility.EnumDescription("合格")]
        QualitySmall301 = 301,
        [NORRAREL.Framework.Utility.EnumDescription("不合格")]
        QualitySmall302 = 302
    }
}
