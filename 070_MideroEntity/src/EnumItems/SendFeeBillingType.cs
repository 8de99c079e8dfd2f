using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
    /// <summary>
    /// 寄件费计费状态
    /// </summary>
    public enum SendFeeBillingType
    {
        /// <summary>
        /// 计费成功
        /// </summary>
        [EnumDescription("计费成功")]
        BILLING_SUCCESS = 1,

        /// <summary>
        /// 计费失败
        /// </summary>
        [EnumDescription("计费失败")]
        BILLING_FAIL = 0
    }
}
