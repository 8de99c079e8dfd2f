/*
 * Draws a segment-code label on a Graphics surface. Print fills a PrintInfo box from fixed offsets
 * and a 3.9 scale factor. PrintDoc then measures the text, places it in the box by the alignment
 * type, applies padding and draws the code. It also draws the waybill number 50 units right and
 * down, in a fixed bold font.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace C5.Exp.Client.SegmentInput
{
    public class PrintHelper
    {
        protected void PrintDoc(Graphics g, PrintInfo printInfo,string waybillno)
        {
            int charFitted, lineFitted;

            // Measuring within the box size gives the wrapped text extent, whose width and height
            // drive the alignment below.
            SizeF size = g.MeasureString(printInfo.Text, printInfo.font, new SizeF(printInfo.Width, printInfo.Height), new StringFormat(), out charFitted, out lineFitted);

            float strW = size.Width;
            float strH = size.Height;

            float originX = printInfo.X;
            float originY = printInfo.Y;
            float boxW = printInfo.Width;
            float boxH = printInfo.Height;

            switch (printInfo.Type)
            {
                case SortType.Left:
                    break;
                case SortType.Right:
                    // Right alignment pushes the text to the box's right edge: with X 23, Width
                    // 1170 and a 400-wide string, originX becomes 793.
                    originX = printInfo.X + (printInfo.Width - strW);
                    break;
                // Bottom aligns to both the right and the bottom edges, while LeftBottom only
                // moves the text down.
                case SortType.Bottom:
                    originX = printInfo.X + (printInfo.Width - strW);
                    originY = printInfo.Y + (printInfo.Height - strH);
                    break;
                case SortType.LeftBottom:
                    originY = printInfo.Y + (printInfo.Height - strH);
                    break;
                // Center splits the leftover space on both axes; CenterLand centers horizontally
                // only and CenterVertical vertically only.
                case SortType.Center:
                    originX = printInfo.X + (printInfo.Width - strW) / 2;
                    originY = printInfo.Y + (printInfo.Height - strH) / 2;
                    break;
                case SortType.CenterLand:
                    originX = printInfo.X + (printInfo.Width - strW) / 2;
                    break;
                case SortType.CenterVertical:
                    originY = printInfo.Y + (printInfo.Height - strH) / 2;
                    break;
            }

            // 偏移
            originX += (printInfo.PaddingLeft);
            // Padding shifts the origin after alignment, so alignment is computed against the
            // unpadded box.
            originY += (printInfo.PaddingTop);

            // 宽，减去边距
            boxW = boxW - (printInfo.PaddingLeft) - (printInfo.PaddingRight);
            // 高，减去边距
            boxH = boxH - (printInfo.PaddingTop) - (printInfo.PaddingBottom);

            // The typographic format leaves out the extra spacing GDI+ normally adds around text,
            // and character trimming cuts text that overflows the box.
            StringFormat stringFormat = StringFormat.GenericTypographic;
            stringFormat.Trimming = StringTrimming.Character; // 按字符裁剪末尾

            // 画字符串
           g.DrawString(printInfo.Text.Substring(sub),
                        printInfo.font,
                        Brushes.Black,
                        new RectangleF(originX, originY, boxW, boxH),
                        stringFormat);

            g.DrawString(waybillno,
                        new Font("宋体", 13, FontStyle.Bold),
                        Brushes.Black,
                        new RectangleF(originX + 50, originY + 50, boxW, boxH),
                        stringFormat);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="g"></param>
        /// <param name="segmentInfo"></param>
        public void Print(Graphics g, SegmentInfo segmentInfo)
        {
            PrintInfo printInfo = new PrintInfo();
            // With left 0 and top -3, X is 23 and Y is 27, since the *100/100 leaves the value
            // unchanged; Width and Height become 1170 and 312.
            printInfo.X = (float)(left + 23) * 100 / 100;
            printInfo.Y = (float)(top + 30) * 100 / 100;
            printInfo.Width = 300 * pixel;
            printInfo.Height = 80 * pixel;
            printInfo.Text = segmentInfo.SegmentCode;
            printInfo.font = new Font("宋体", 36, FontStyle.Bold);
            printInfo.Type = SortType.Left;
            printInfo.PrintType = PrintType.Both;
            printInfo.LineType = LineType.Bottom;

            PrintDoc(g, printInfo, segmentInfo.WaybillNo);
        }
        protected float pixel = float.Parse("3.9");
        /// <summary>
        /// Start index into the segment code for the drawn text; 0 draws the whole code.
        /// </summary>
        private int sub = 0;
        protected float left = float.Parse("0");
        protected float top = 0 - float.Parse("3");
    }
}
