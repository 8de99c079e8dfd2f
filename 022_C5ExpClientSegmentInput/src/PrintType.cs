using NORRAREL.Framework.Utility;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// What a print element draws: text, a frame, both, or a single line.
    /// </summary>
    public enum PrintType
    {
        /// <summary>
        /// 文本
        /// </summary>
        Content = 1,
        /// <summary>
        /// 矩形
        /// </summary>
        Rectangle=2,
        /// <summary>
        /// 矩形和文本
        /// </summary>
        Both = 3,
        /// <summary>
        /// 线段
        /// </summary>
        Line=4
    }
}
