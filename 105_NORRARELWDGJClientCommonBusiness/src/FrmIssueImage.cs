/*
 * Shows a set of images, given as addresses or local paths, one 240x240 zoomed picture box each,
 * in a scrolling flow panel. ShowImages can be called again on the same form because it clears the
 * earlier boxes first.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 问题件 / 快件拍照图片展示窗体
    /// </summary>
    public partial class FrmIssueImage : FrmBase
    {
        public FrmIssueImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示图片（地址或本地路径），每张一个图片框
        /// </summary>
        public void ShowImages(string title, IEnumerable<string> urls)
        {
            Text = title;
            flpImages.Controls.Clear();
            foreach (string url in urls)
            {
                var picture = new PictureBox { Width = 240, Height = 240, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
                // LoadAsync returns at once and fills the picture later, so the form appears
                // before the images finish loading.
                picture.LoadAsync(url);
                flpImages.Controls.Add(picture);
            }
        }
    }
}
