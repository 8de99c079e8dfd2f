using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum InternationalLeaderBusinessType
    {
        /// <summary>
        /// 进口
        /// </summary>
        [EnumDescription("进口")]
        Import = 0,
        /// <summary>
        /// 进口落地配
        /// </summary>
        [EnumDescription("落地配")]
        CashOnDelivery = 1,
        /// <summary>
        /// 出口
        /// </summary>
        [EnumDescription("出口")]
        Export = 2
    }
}
