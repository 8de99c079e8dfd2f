using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 成本收入类型
    /// </summary>
    public enum CostInComeType
    {
        /// <summary>
        /// 成本
        /// </summary>
        [EnumDescription("成本")]
        Cost = 0,

        /// <summary>
        /// 收入
        /// </summary>
        [EnumDescription("收入")]
        InCome = 1
    }
}
