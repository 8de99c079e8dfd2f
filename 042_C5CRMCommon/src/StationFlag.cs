/*
 * SendStation (0) displays as yes and DutyStation (1) as no; 2 and 3 have no display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum StationFlag
    {
        [NORRAREL.Framework.Utility.EnumDescription("是")]
        SendStation = 0,
        [NORRAREL.Framework.Utility.EnumDescription("否")]
        DutyStation = 1,
        SELECTED = 2,
        UNSELECTED = 3
    }
}
