/*
 * Who last processed an item: the registering department (0) or the branch company (1); values 2
 * and 3 have no display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum LastProcess
    {
        [NORRAREL.Framework.Utility.EnumDescription("登记部门")]
        Register = 0,
        [NORRAREL.Framework.Utility.EnumDescription("网点公司")]
        Station = 1,
        LAST_REPLY_STATION_0 = 2,
        LAST_REPLY_STATION_1 = 3
    }
}
