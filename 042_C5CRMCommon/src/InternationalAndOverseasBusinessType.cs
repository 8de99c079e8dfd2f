using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum InternationalAndOverseasBusinessType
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
        Export = 2,
        /// <summary>
        /// 台湾
        /// </summary>
        [EnumDescription("台湾")]
        Taiwan = 3,
        /// <summary>
        /// 香港
        /// </summary>
        [EnumDescription("香港")]
        HongKong = 4
    }
}
