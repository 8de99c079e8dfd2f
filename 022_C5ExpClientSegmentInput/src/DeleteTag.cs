using NORRAREL.Framework.Utility;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// 录单详细表删除标志
    /// </summary>
    public enum DeleteTag
    {
        /// <summary>
        /// 未删除
        /// </summary>         
        [EnumDescription("未删除")]
        Normal = 0,
        /// <summary>
        /// 已删除
        /// </summary>
        [EnumDescription("已删除")]
        Delete = 1
    }
}
