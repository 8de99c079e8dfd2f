namespace Midero.Entity
{
    using NORRAREL.Framework.Utility;
    /// <summary>
    /// 申诉分部是否需要审核
    /// </summary>
    public enum SanctionAudit
    {
        /// <summary>
        /// 是
        /// </summary>
        [EnumDescription("是")]
        Yes = 1,
        /// <summary>
        /// 否
        /// </summary>
        [EnumDescription("否")]
        No = 0

    }
}
