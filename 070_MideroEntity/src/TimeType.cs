using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 时间范围类型
    /// </summary>
    public enum TimeType
    {
        /// <summary>
        /// 揽收时间
        /// </summary>
        [EnumDescription("揽收时间")]
        TakingExpressTime = 1,

        /// <summary>
        /// 账单生成时间
        /// </summary>
        [EnumDescription("账单生成时间")]
        BillingTime,

        /// <summary>
        /// 计费时间
        /// </summary>
        [EnumDescription("计费时间")]
        BillTime,

        /// <summary>
        /// 一站式账单生成时间
        /// </summary>
        [EnumDescription("一站式账单生成时间")]
        ImportTime,

        /// <summary>
        /// 删除时间
        /// </summary>
        [EnumDescription("删除时间")]
        DeleteTime,
    }
}
