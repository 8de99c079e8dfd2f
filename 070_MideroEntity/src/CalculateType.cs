using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 计算类型
    /// </summary>
    public enum CalculateType
    {
        /// <summary>
        /// 固定价
        /// </summary>
        [EnumDescription("固定价")]
        FixedPrice = 5,

        /// <summary>
        ///简单重量
        /// </summary>
        [EnumDescription("简单重量")]
        SimpleWeightPrice = 1,

        /// <summary>
        /// 步进价
        /// </summary>
        [EnumDescription("步进价")]
        StepPrice = 2,       

        /// <summary>
        /// 首续重
        /// </summary>
        [EnumDescription("首续重")]
        SpecialStepPriceext = 4
    }
}
