using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 差异目的地计算类型
    /// </summary>
    public enum DifferDistinationType
    {
        /// <summary>
        /// 网点
        /// </summary>
        [EnumDescription("网点")]
        Station = 1,

        /// <summary>
        /// 省份
        /// </summary>
        [EnumDescription("省份")]
        Province = 0
    }
}
