/*
 * UnClearDuty (0) is displayed as yes and NotUnClearDuty (1) as no.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum StationDutyFlag
    {
        [NORRAREL.Framework.Utility.EnumDescription("是")]
        UnClearDuty = 0,
        [NORRAREL.Framework.Utility.EnumDescription("否")]
        NotUnClearDuty = 1
    }
}
