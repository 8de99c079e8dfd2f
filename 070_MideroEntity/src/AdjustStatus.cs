using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 调整单状态
    /// </summary>
    public enum AdjustStatus
    {
        /// <summary>
        /// 未调整
        /// </summary>
        [EnumDescription("未调整")]
        NOTAUDITED = 0,

        /// <summary>
        /// 已调整
        /// </summary>
        [EnumDescription("已调整")]
        AUDITED = 1,
    }
}
