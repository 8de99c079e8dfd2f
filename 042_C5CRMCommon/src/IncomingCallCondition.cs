using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 来电属性 
    /// </summary>
    public enum IncomingCallCondition
    {
        /// <summary>
        /// 按联系人查询
        /// </summary>
        [EnumDescription("客户姓名")]
        CustomerName = 0,
        /// <summary>
        /// 提供联系人电话查询
        /// </summary>
        [EnumDescription("客户电话")]
        CustomerTel = 1,
        /// <summary>
        /// 提供运单查询
        /// </summary>
        [EnumDescription("运单号")]
        WaybillNo = 2
    }
}
