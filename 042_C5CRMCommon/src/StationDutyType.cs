/*
 * Share of responsibility in which 0 is main duty and 1 is secondary duty, each with display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum StationDutyType
    {
        [NORRAREL.Framework.Utility.EnumDescription("主要责任")]
        MainDuty = 0,
        [NORRAREL.Framework.Utility.EnumDescription("次要责任")]
        SecondaryDuty = 1
    }
}
