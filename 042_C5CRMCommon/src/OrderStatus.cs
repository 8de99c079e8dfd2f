/*
 * Order states from received (1) to rescinded (6), with cancelled, awaiting assignment, not
 * accepted and accepted in between; each value has a display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum OrderStatus
    {
        [NORRAREL.Framework.Utility.EnumDescription("已接收订单")]
        Received = 1,
        [NORRAREL.Framework.Utility.EnumDescription("已取消订单")]
        Canceled = 2,
        [NORRAREL.Framework.Utility.EnumDescription("待分配订单")]
        WaitingAssign = 3,
        [NORRAREL.Framework.Utility.EnumDescription("未接订单")]
        UnAccpet = 4,
        [NORRAREL.Framework.Utility.EnumDescription("已接订单")]
        Accept = 5,
        [NORRAREL.Framework.Utility.EnumDescription("撤销订单")]
        Rescind = 6,
    }
}
