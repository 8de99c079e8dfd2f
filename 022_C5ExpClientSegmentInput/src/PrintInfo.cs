/*
 * Describes one item to print: its text, font, placement box, alignment, print and line settings,
 * and padding on each side. It is a plain holder with public settable properties and no checks.
 * Note that the font property is lowercase and may be null.
 */
using System.Drawing;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// 打印项：文字、字体、位置与大小、对齐方式和边距
    /// </summary>
    public class PrintInfo
    {
        public string Text { get; set; }

        public Font font { get; set; }

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        /// <summary>
        /// 对齐方式
        /// </summary>
        public SortType Type { get; set; }

        public PrintType PrintType { get; set; }

        public LineType LineType { get; set; }

        public float PaddingLeft { get; set; }

        public float PaddingTop { get; set; }

        public float PaddingRight { get; set; }

        public float PaddingBottom { get; set; }
    }
}
