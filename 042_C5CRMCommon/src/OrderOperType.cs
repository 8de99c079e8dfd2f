/*
 * Operations recorded on an order: automatic or manual assignment, a station accepting or
 * returning it, cancellation, pickup success or failure, waybill change, and sender change at 27.
 * Values 1 to 9 are consecutive.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum OrderOperType
    {
        [NORRAREL.Framework.Utility.EnumDescription("自动分配")]
        AutoAssign = 1,
        [NORRAREL.Framework.Utility.EnumDescription("人工分配")]
        ArtificialAssign = 2,
        [NORRAREL.Framework.Utility.EnumDescription("网点接单")]
        StationAccept = 3,
        [NORRAREL.Framework.Utility.EnumDescription("网点退回")]
        StationReturn = 4,
        [NORRAREL.Framework.Utility.EnumDescription("撤销订单")]
        CancelOrder = 5,
        [NORRAREL.Framework.Utility.EnumDescription("揽收成功")]
        CanvassSuccess = 6,
        [NORRAREL.Framework.Utility.EnumDescription("揽收失败")]
        CanvassFail = 7,
        [NORRAREL.Framework.Utility.EnumDescription("运单更改")]
        UpdateWayBillNo = 8,
        /// <summary>
        /// StationBack (9) has the same display text as StationReturn (4), so a description alone
        /// does not tell the two apart.
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("网点退回")]
        StationBack = 9,
        [NORRAREL.Framework.Utility.EnumDescription("发件人修改")]
        SenderUpdate = 27
    }
}
