using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 面单类型枚举
    /// </summary>
    public enum MatType
    {
        /// <summary>
        /// 不区分面单类型
        /// </summary>
        [EnumDescription("不区分面单类型")]
        NOGROUP = 1,

        /// <summary>
        /// 普通面单
        /// </summary>
        [EnumDescription("普通面单")]
        SIMPLE = 2,

        /// <summary>
        /// 电子面单
        /// </summary>
        [EnumDescription("电子面单")]
        ELECTRONIC = 3
    }
}
