using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
    /// <summary>
    ///寄件补录状态
    /// </summary>
    public enum SendFeeAuditStatusType
    {
        /// <summary>
        /// 未审核
        /// </summary>
        [EnumDescription("未审核")]
        UNAUDIT = 0,

        /// <summary>
        /// 已审核
        /// </summary>
        [EnumDescription("已审核")]
        AUDIT = 1
    }
}
