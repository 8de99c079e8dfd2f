using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 时效类型
    /// </summary>
    public enum EffectiveType
    {
        /// <summary>
        /// 不区分时效类型
        /// </summary>
        [EnumDescription("不区分时效类型")]
        NOGROUP = 1,

        /// <summary>
        /// 汽运
        /// </summary>
        [EnumDescription("汽运")]
        MOTOR = 2,

        /// <summary>
        /// 航空
        /// </summary>
        [EnumDescription("航空")]
        AIRLINE = 3,
        [EnumDescription("空运")]
        空运 = 4,
        [EnumDescription("航空")]
        航空 = 5
    }
}
