using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 产品类型
    /// </summary>
    public enum InternationalProductType
    {
        /// <summary>
        /// 台湾集运
        /// </summary>
        [EnumDescription("台湾集运")]
        ConcentratedTransTaiwan = 1,
        /// <summary>
        /// 台湾直运
        /// </summary>
        [EnumDescription("台湾直运")]
        DirectTransTaiwan = 2,
        /// <summary>
        /// 香港直运1.5
        /// </summary>
        [EnumDescription("香港直运1.5")]
        DirectTransHongKong = 3
    }
}
