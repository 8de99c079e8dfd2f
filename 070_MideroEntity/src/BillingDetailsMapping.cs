using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// Fields of a billing detail row that can be mapped. Values 1 to 6 identify columns, so
    /// renumbering breaks stored mappings. BILLING_TYPE holds forward or reverse billing.
    /// </summary>
    public enum BillingDetailsMapping
    {
        /// <summary>
        /// 计费重量
        /// </summary>
        [EnumDescription("计费重量")]
        UP_WEIGHT = 1,

        /// <summary>
        /// 计费目的地代码
        /// </summary>
        [EnumDescription("计费目的地代码")]
        UP_DES_ORG_CODE = 2,

        /// <summary>
        /// 计费时效
        /// </summary>
        [EnumDescription("计费时效")]
        UP_EFFECTIVE_TYPE_CODE = 3,

        /// <summary>
        /// 金额
        /// </summary>
        [EnumDescription("金额")]
        UP_AMOUNT = 4,

        /// <summary>
        /// 运单号
        /// </summary>
        [EnumDescription("运单号")]
        WAYBILL_NO = 5,

        /// <summary>
        /// 计费类型（正向、反向）
        /// </summary>
        [EnumDescription("计费类型")]
        BILLING_TYPE = 6
    }
}
