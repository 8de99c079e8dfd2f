/*
 * Direction flag in which Jg (0) is described as an inbound piece and Cg (1) as an outbound piece.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum Jcg
    {
        [NORRAREL.Framework.Utility.EnumDescription("进港件")]
        Jg = 0,
        [NORRAREL.Framework.Utility.EnumDescription("出港件")]
        Cg = 1,
    }
}
