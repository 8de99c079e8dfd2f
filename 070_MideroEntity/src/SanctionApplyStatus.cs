using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 是否存在未审核项(0未申诉1存在申诉中)
    /// </summary>
    public enum SanctionApplyStatus
    {
        #region 属性
        /// <summary>
        /// 未申诉
        /// </summary>
        [EnumDescription("未申诉")]
        NotAppeal = 0,

        /// <summary>
        /// 已申诉
        /// </summary>
        [EnumDescription("已申诉")]
        AlreadyAppeal = 1,
        #endregion
    }
}
