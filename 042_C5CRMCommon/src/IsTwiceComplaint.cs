/*
 * Yes/no flag with N stored as 0 (no) and Y as 1 (yes).
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum IsTwiceComplaint
    {
        [NORRAREL.Framework.Utility.EnumDescription("否")]
        N = 0,
        [NORRAREL.Framework.Utility.EnumDescription("是")]
        Y = 1
    }
}
