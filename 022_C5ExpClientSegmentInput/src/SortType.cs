/*
 * Lists alignment options: none, left, right, bottom, three centred variants and left-bottom.
 */
using NORRAREL.Framework.Utility;

namespace C5.Exp.Client.SegmentInput
{
    public enum SortType
    {
        None = 0,
        Left = 1,
        Right = 2,
        Bottom = 3,
        Center=4,
        CenterLand=5,
        CenterVertical=6,
        LeftBottom=7
    }
}
