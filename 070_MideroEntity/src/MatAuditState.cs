using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 审核状态
    /// </summary>
    public enum MatAuditState
    {
        /// <summary>
        /// 审核中
        /// </summary>
        [EnumDescription("审核中")]
        InAudit = 0,

        /// <summary>
        /// 审核通过
        /// </summary>
        [EnumDescription("审核通过")]
        Via = 1,

        /// <summary>
        /// 驳回
        /// </summary>
        [EnumDescription("驳回")]
        Reject = 2
    }
}
