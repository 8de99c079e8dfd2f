using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 纳税类型
    /// </summary>
    public enum TaxType
    {
        /// <summary>
        /// 小规模纳税人
        /// </summary>
        [EnumDescription("小规模纳税人")]
        Little = 1,

        /// <summary>
        /// 一般纳税人
        /// </summary>
        [EnumDescription("一般纳税人")]
        Common,
    }
}
