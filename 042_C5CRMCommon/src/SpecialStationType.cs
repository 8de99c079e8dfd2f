/*
 * Station classes A (1) and B (2), described as class A and class B.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum SpecialStationType
    {
        [NORRAREL.Framework.Utility.EnumDescription("A类")]
        A = 1,
        [NORRAREL.Framework.Utility.EnumDescription("B类")]
        B = 2
    }
}
