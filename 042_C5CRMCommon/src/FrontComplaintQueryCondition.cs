/*
 * Fields a front-end complaint search can query by. Several members share an integer, so a value
 * alone does not identify one member.
 */
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 查询条件
    /// </summary>
    public enum FrontComplaintQueryCondition
    {
        /// <summary>
        /// 运单号
        /// </summary>
        [EnumDescription("运单号")]
        WaybillNo = 0,
        /// <summary>
        /// 客户电话
        /// </summary>
        [EnumDescription("客户电话")]
        CustomerTel = 1,
        /// <summary>
        /// 客户姓名
        /// </summary>
        [EnumDescription("客户姓名")]
        CustomerName = 2,
        /// <summary>
        /// 订单号
        /// </summary>
        [EnumDescription("订单号")]
        OrderNo = 3,
        TaskNo = 4,
        Telephone = 5,
        Waybill = 6,
        /// <summary>
        /// 客户 is 2 like CustomerName, 电话 is 1 like CustomerTel, and 运单 is 0 like WaybillNo.
        /// ToString or Enum.GetName on those values may return either name, and no member has the
        /// value 7, 11 or 13.
        /// </summary>
        [EnumDescription("客户")]
        客户 = 2,
        [EnumDescription("客户名称")]
        客户名称 = 8,
        [EnumDescription("客户电话")]
        客户电话 = 9,
        [EnumDescription("我的投诉单")]
        我的投诉单 = 10,
        [EnumDescription("电话")]
        电话 = 1,
        [EnumDescription("订单号")]
        订单号 = 12,
        [EnumDescription("运单")]
        运单 = 0,
        [EnumDescription("运单号")]
        运单号 = 14
    }
}
