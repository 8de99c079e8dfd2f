using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 计算类型
    /// </summary>
    public enum CalculateTypeCom
    {
        /// <summary>
        /// 实际重量
        /// </summary>
        [EnumDescription("实际重量")]
        Fixed = 1,

        /// <summary>
        ///0.1进位
        /// </summary>
        [EnumDescription("0.1进位")]
        ZPOCarry = 2,

        /// <summary>
        /// 0.5进位
        /// </summary>
        [EnumDescription("0.5进位")]
        HalfCarry = 3,       

        /// <summary>
        /// 1进位
        /// </summary>
        [EnumDescription("1进位")]
        Carry = 4
    }
}
