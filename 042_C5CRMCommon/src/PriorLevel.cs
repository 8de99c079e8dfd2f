/*
 * Priority in which 1 is normal and 2 is urgent; values 3 and 4 have no display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum PriorLevel
    {
        [NORRAREL.Framework.Utility.EnumDescription("普通")]
        General = 1,

        [NORRAREL.Framework.Utility.EnumDescription("加急")]
        Urgent = 2,
        PRIOR_LEVEL_10 = 3,
        PRIOR_LEVEL_20 = 4
    }
}
