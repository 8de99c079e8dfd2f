using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 调整单审核状态
    /// </summary>
    public enum AuditType
    {
        /// <summary>
        /// 已审核
        /// </summary>
        [EnumDescription("已审核")]
        Audit = 1,

        /// <summary>
        /// 未审核
        /// </summary>
        [EnumDescription("未审核")]
        UnAudit = 0
    }
}
