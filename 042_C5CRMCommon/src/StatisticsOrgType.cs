/*
 * Organisation scope for statistics, declared out of order: all is 0, branch is 1 and transfer
 * centre is 2.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum StatisticsOrgType
    {
        [NORRAREL.Framework.Utility.EnumDescription("全网")]
        All = 0,
        [NORRAREL.Framework.Utility.EnumDescription("分拨中心")]
        TransferCenter = 2,
        [NORRAREL.Framework.Utility.EnumDescription("网点")]
        Branch = 1
    }
}
