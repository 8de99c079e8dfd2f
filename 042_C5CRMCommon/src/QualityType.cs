/*
 * Check kind in which 20 is inspection and 30 is re-inspection; 31 and 32 have no display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum QualityType
    {
        [NORRAREL.Framework.Utility.EnumDescription("质检")]
        Quality = 20,
        [NORRAREL.Framework.Utility.EnumDescription("复检")]
        ReQuality = 30,
        ComplainQuarity = 31,
        OrderQuarity = 32
    }
}
