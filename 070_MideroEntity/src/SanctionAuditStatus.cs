using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 是否存在未审核项(0未审核1存在未审核)
    /// </summary>
    public enum SanctionAuditStatus
    {
        #region 属性
        /// <summary>
        /// 未审核
        /// </summary>
        [EnumDescription("未审核")]
        NotAudit = 0,

        /// <summary>
        /// 已审核
        /// </summary>
        [EnumDescription("已审核")]
        AlreadyAudit = 1,
        #endregion
    }
}
