/*
 * Order states 1 to 6: new, cancelled, not yet assigned to a station, assigned, and accepted.
 * AcceptFail (6) carries the display text for a rescinded order.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum OrderStatusType
    {
        [NORRAREL.Framework.Utility.EnumDescription("新建")]
        New = 1,
        [NORRAREL.Framework.Utility.EnumDescription("已取消")]
        Canceled = 2,
        [NORRAREL.Framework.Utility.EnumDescription("未分配网点")]
        UnAssigned = 3,
        [NORRAREL.Framework.Utility.EnumDescription("已分配网点")]
        Assigned = 4,
        [NORRAREL.Framework.Utility.EnumDescription("接单成功")]
        Accepted = 5,
        [NORRAREL.Framework.Utility.EnumDescription("撤销订单")]
        AcceptFail = 6,
    }
}
