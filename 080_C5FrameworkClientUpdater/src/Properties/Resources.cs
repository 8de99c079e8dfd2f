/*
 * Exposes embedded PNG images as Bitmap properties. Every getter calls Load, so each read returns
 * a new Bitmap that the caller owns and should dispose.
 */
namespace C5.Framework.Client.Updater.Properties
{
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// 界面图片资源（Resources 目录下的 png，嵌入在程序集中）
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap dialog
        {
            get { return Load("dialog"); }
        }

        internal static Bitmap Delete
        {
            get { return Load("Delete"); }
        }

        internal static Bitmap Refresh
        {
            get { return Load("Refresh"); }
        }

        internal static Bitmap updatebg_01
        {
            get { return Load("updatebg_01"); }
        }

        internal static Bitmap updateLog_01
        {
            get { return Load("updateLog_01"); }
        }

        private static Bitmap Load(string name)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("C5.Framework.Client.Updater.Resources." + name + ".png"))
            using (Image image = Image.FromStream(s))
            {
                // The Bitmap copy lets the stream and source Image be disposed here. An Image made
                // by FromStream needs its stream kept open, but the copy stays usable after both
                // are closed.
                return new Bitmap(image);
            }
        }
    }
}
