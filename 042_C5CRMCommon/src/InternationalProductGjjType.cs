using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 产品类型
    /// </summary>
    public enum InternationalProductGjjType
    {
        /// <summary>
        /// 虾皮业务
        /// </summary>
        [EnumDescription("虾皮业务")]
        XiapiBusiness = 40,
        /// <summary>
        /// 美国
        /// </summary>
        [EnumDescription("美国")]
        UnitedStates = 41,
        /// <summary>
        /// 韩国
        /// </summary>
        [EnumDescription("韩国")]
        Korea = 42,
        /// <summary>
        /// 泰国
        /// </summary>
        [EnumDescription("泰国")]
        Thailand = 43,
        /// <summary>
        /// 澳大利亚
        /// </summary>
        [EnumDescription("澳大利亚")]
        Australia = 44,
        /// <summary>
        /// 德国
        /// </summary>
        [EnumDescription("德国")]
        Germany = 45,
        /// <summary>
        /// 英国
        /// </summary>
        [EnumDescription("英国")]
        UnitedKingdom = 46,
        /// <summary>
        /// 香港
        /// </summary>
        [EnumDescription("香港")]
        HongKong = 47,
        /// <summary>
        /// 台湾
        /// </summary>
        [EnumDescription("台湾")]
        Taiwan = 48,
        /// <summary>
        /// 其他
        /// </summary>
        [EnumDescription("其他")]
       other = 49
    }
}
