/*
 * Report kinds in which 1 is an order acceptance report and 2 a pickup report; 3 and 4 have no
 * display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum ReportType
    {
        [NORRAREL.Framework.Utility.EnumDescription("接单报备")]
        AcceptReport = 1,
        [NORRAREL.Framework.Utility.EnumDescription("揽收报备")]
        LanShouReport = 2,
        INTERCEPT = 3,
        MAIL_JOINT = 4
    }
}
