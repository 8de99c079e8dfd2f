/*
 * Handled flag in which 0 displays as yes and 1 as no, while NO (2) has no display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum IsHandleFlag
    {
        [NORRAREL.Framework.Utility.EnumDescription("是")]
        Handle = 0,
        [NORRAREL.Framework.Utility.EnumDescription("否")]
        NotHandle = 1,
        NO = 2
    }
}
