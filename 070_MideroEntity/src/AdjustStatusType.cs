using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// Review state of an adjustment. REVOKED = 2 follows AUDIT, so the values are not a yes/no
    /// flag.
    /// </summary>
    public enum AdjustStatusType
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
        AUDIT = 1,

        /// <summary>
        /// 已撤销
        /// </summary>
        [EnumDescription("已撤销")]
        REVOKED = 2
    }
}
