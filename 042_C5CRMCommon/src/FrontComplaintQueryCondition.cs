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
        OrderNo = 3
    }
}
