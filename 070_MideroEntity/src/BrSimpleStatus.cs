using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// Workflow state ordered 0 to 3: pending entry, pending review, reviewed, finished.
    /// Comparisons may rely on this order.
    /// </summary>
    public enum BrSimpleStatus
    {
        /// <summary>
        /// 待录入
        /// </summary>
        [EnumDescription("待录入")]
        UnCommit = 0,

        /// <summary>
        /// 待审核
        /// </summary>
        [EnumDescription("待审核")]
        UnAudit = 1,

        /// <summary>
        /// 已审核
        /// </summary>
        [EnumDescription("已审核")]
        Audit = 2,

        /// <summary>
        /// 结束
        /// </summary>
        [EnumDescription("结束")]
        End = 3,
    }
}
