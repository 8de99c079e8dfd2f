/*
 * Urge type by time limit: 1 is urging an overdue piece, 2 is urging within the time limit.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum MyPrescription
    {
        [NORRAREL.Framework.Utility.EnumDescription("超时效催件")]
        CPrescription = 1,
        [NORRAREL.Framework.Utility.EnumDescription("时效内催件")]
        SPrescription = 2
    }
}
