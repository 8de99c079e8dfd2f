/*
 * Draws every image on request instead of loading it from a file. Each property builds a new
 * square bitmap holding one centred text glyph, so every read returns a fresh object that the
 * caller then owns. The tray icons wrap an HICON made from such a bitmap, and iconone wraps a
 * bitmap that is never drawn on, so it stays blank.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace NORRAREL.Framework.Client.WebIM.Properties
{
    /// <summary>
    /// 本程序集的图片资源（Resources.resx 不在源码中：按名称画出的小图标）
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Shared colour for the head, logo and tray glyphs. It has the same RGB values as the
        /// title bar of MsgDisplayForm.
        /// </summary>
        private static readonly Color Blue = Color.FromArgb(67, 90, 118);

        internal static Bitmap close_small { get { return Glyph("×", Color.Transparent, Color.White, 16); } }
        internal static Bitmap max_small { get { return Glyph("□", Color.Transparent, Color.White, 16); } }
        internal static Bitmap min_small { get { return Glyph("－", Color.Transparent, Color.White, 16); } }
        internal static Bitmap loginClose { get { return Glyph("×", Color.Transparent, Color.DimGray, 16); } }
        internal static Bitmap IMin_z { get { return Glyph("⇥", Color.Transparent, Color.White, 20); } }
        internal static Bitmap IMNotify_z { get { return Glyph("♪", Color.Transparent, Color.White, 20); } }
        internal static Bitmap icon_xiaoxi1_z { get { return Glyph("✉", Color.Transparent, Color.White, 24); } }
        internal static Bitmap icon_shezhi_z { get { return Glyph("⚙", Color.Transparent, Color.White, 24); } }
        internal static Bitmap head1x5 { get { return Glyph("人", Color.LightSteelBlue, Blue, 40); } }
        internal static Bitmap head1x5_z { get { return Glyph("人", Color.LightSteelBlue, Blue, 40); } }
        internal static Bitmap logo { get { return Glyph("圆钉", Blue, Color.White, 48); } }
        internal static Bitmap logoC5 { get { return Glyph("C5", Blue, Color.White, 48); } }

        /// <summary>
        /// 托盘图标
        /// </summary>
        internal static Icon iconNewnormal { get { return Icon.FromHandle(Glyph("钉", Blue, Color.White, 16).GetHicon()); } }

        /// <summary>
        /// 托盘闪烁时的空图标
        /// </summary>
        internal static Icon iconone { get { return Icon.FromHandle(new Bitmap(16, 16).GetHicon()); } }

        private static Bitmap Glyph(string text, Color back, Color fore, int size)
        {
            // The bitmap passes to the caller; only the Graphics, Font and Brush are disposed
            // here.
            Bitmap bitmap = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, size * 0.5f, GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(fore))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Clearing with Color.Transparent leaves the background fully transparent, so only
                // the glyph shows.
                g.Clear(back);
                StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                // The font is half the image size, so a 16-pixel icon gets an 8-pixel glyph,
                // centred both ways in the full square.
                g.DrawString(text, font, brush, new RectangleF(0, 0, size, size), format);
            }
            return bitmap;
        }
    }
}
