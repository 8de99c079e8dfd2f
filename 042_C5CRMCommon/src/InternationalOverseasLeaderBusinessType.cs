using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum InternationalOverseasLeaderBusinessType
    {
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
