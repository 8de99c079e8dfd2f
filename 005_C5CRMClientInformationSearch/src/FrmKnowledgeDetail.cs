/*
 * Shows one image, zoomed to fit a window that it fills.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 图片查看
    /// </summary>
    public partial class FrmKnowledgeDetail : FrmBase
    {
        public FrmKnowledgeDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示图片（下载地址或本地路径）
        /// </summary>
        public void Image(string path)
        {
            // Setting ImageLocation makes the PictureBox load from that path or URL; a null or
            // empty path clears the image.
            pictureBox.ImageLocation = path;
        }
    }
}
