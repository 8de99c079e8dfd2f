using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 操作类型枚举
    /// </summary>
    public enum MatStockType
    {
        /// <summary>
        /// 入库操作
        /// </summary>
        [EnumDescription("入库单")]
        In = 1,

        /// <summary>
        /// 出库操作
        /// </summary>
        [EnumDescription("出库单")]
        Out = 2
    }
}
