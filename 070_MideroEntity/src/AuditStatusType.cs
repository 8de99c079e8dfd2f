using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// Charge deduction filter. ALL = -1 means no filter; 0 and 1 are the stored deducted flags.
    /// </summary>
    public enum AuditStatusType
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        ALL = -1,

        /// <summary>
        /// 未扣费
        /// </summary>
        [EnumDescription("未扣费")]
        NOTAUDITED = 0,

        /// <summary>
        /// 已扣费
        /// </summary>
        [EnumDescription("已扣费")]
        AUDITED = 1
    }
}
