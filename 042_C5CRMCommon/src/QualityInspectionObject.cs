/*
 * Who is inspected: 101 is customer service staff and 102 is salesperson; each member name embeds
 * its value.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum QualityInspectionObject
    {
        [NORRAREL.Framework.Utility.EnumDescription("客服人员")]
        QualityObject101 = 101,
        [NORRAREL.Framework.Utility.EnumDescription("业务员")]
        QualityObject102 = 102,
    }
}
