/*
 * Names the edges a line can be drawn on: top, bottom, left, right and two corner combinations.
 */
using NORRAREL.Framework.Utility;

namespace C5.Exp.Client.SegmentInput
{
    public enum LineType
    {
        Top = 0,
        Bottom = 1,
        Left = 2,
        /// <summary>
        /// 左+下
        /// </summary>
        LeftBottom = 3,
        Right = 4,
        /// <summary>
        /// 右+下
        /// </summary>
        RightBottom = 5
    }
}
