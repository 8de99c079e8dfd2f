using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 调档类型
    /// </summary>
    public enum DifferAdjustType
    {
        /// <summary>
        /// 重量调档
        /// </summary>
        [EnumDescription("重量")]
        WEIGHTDES = 2,

        /// <summary>
        /// 目的地调档
        /// </summary>
        [EnumDescription("目的地")]
        DISTINATIONDES = 1
    }
}
