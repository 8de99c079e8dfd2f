using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 计费状态
    /// </summary>
    public enum BillingStatusType
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        ALL = -1,

        /// <summary>
        /// 未计费
        /// </summary>
        [EnumDescription("未计费")]
        NO_BILLING = 0,

        /// <summary>
        /// 计费成功
        /// </summary>
        [EnumDescription("计费成功")]
        BILLING_SUCCESS = 1,

        /// <summary>
        /// 计费失败
        /// </summary>
        [EnumDescription("计费失败")]
        BILLING_FAIL = 2
    }
}
