/*
 * Supplies a 16×16 help bitmap that is drawn on first use and shared across the assembly.
 */
namespace Midero.Client.BillSettle.Properties
{
    /// <summary>
    /// 本程序集的图片资源
    /// </summary>
    internal static class Resources
    {
        private static System.Drawing.Bitmap help;

        /// <summary>
        /// 帮助图标（问号）
        /// </summary>
        internal static System.Drawing.Bitmap Help
        {
            get
            {
                // Drawn once and cached in the static field. Every caller gets the same Bitmap
                // instance, so callers must not dispose it.
                if (help == null)
                {
                    help = new System.Drawing.Bitmap(16, 16);
                    using (var g = System.Drawing.Graphics.FromImage(help))
                    using (var font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9, System.Drawing.FontStyle.Bold))
                    {
                        // The ellipse spans pixels 0–15 of the 16-pixel image. The question mark
                        // is offset 3,1 so it sits near the centre.
                        g.FillEllipse(System.Drawing.Brushes.SteelBlue, 0, 0, 15, 15);
                        g.DrawString("?", font, System.Drawing.Brushes.White, 3, 1);
                    }
                }
                return help;
            }
        }
    }
}
