/*
 * Designer-built image viewer that steps through a private copy of an image list, can delete
 * images, and on save passes the remaining list to a callback. The public constructor takes the
 * list and the callback. The protected one builds an empty, read-only window that subclasses fill
 * through SetImages. Every move of the position goes through ShowCurrent, which keeps it in range.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 图片集查看：逐张浏览，允许删除时可删除图片，保存时把剩余图片列表交给回调
    /// </summary>
    public partial class FrmImageCollectionViewer : FrmBase
    {
        private readonly List<ImageCollectionInfo> images;
        private readonly SaveImageCallBack handle;
        private readonly Control galleryControl;
        private readonly int limitNum;
        private int current;

        public FrmImageCollectionViewer(List<ImageCollectionInfo> images, SaveImageCallBack handle, int index, int limitNum, bool isSave, Control galleryControl)
        {
            InitializeComponent();
            // Copies the caller's list, so deletions here change nothing outside until a save
            // passes this copy to the callback.
            this.images = new List<ImageCollectionInfo>(images ?? new List<ImageCollectionInfo>());
            this.handle = handle;
            this.limitNum = limitNum;
            this.galleryControl = galleryControl;
            this.current = index;
            // Only isSave decides whether delete and save are shown; it does not depend on whether
            // handle is null.
            btnDelete.Visible = btnSave.Visible = isSave;
            ShowCurrent();
        }

        /// <summary>
        /// 只读查看：图片由 SetImages 给出
        /// </summary>
        protected FrmImageCollectionViewer()
            : this(null, null, 0, 0, false, null)
        {
        }

        /// <summary>
        /// 换成给定的图片并显示第一张
        /// </summary>
        protected void SetImages(IEnumerable<ImageCollectionInfo> list)
        {
            // Refills the same list instance rather than replacing it, because the field is
            // readonly.
            images.Clear();
            images.AddRange(list);
            current = 0;
            ShowCurrent();
        }

        /// <summary>
        /// 显示当前图片
        /// </summary>
        private void ShowCurrent()
        {
            if (images.Count == 0)
            {
                pictureBox.Image = null;
                lblIndex.Text = "0/0";
                return;
            }
            // For example, next on image 3 of 3 sets current to 3, which is pulled back to 2, so
            // navigation stops at the ends.
            if (current >= images.Count) current = images.Count - 1;
            if (current < 0) current = 0;
            pictureBox.Image = images[current].Image;
            lblIndex.Text = string.Format("{0}/{1}", current + 1, images.Count);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            current--;
            ShowCurrent();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            current++;
            ShowCurrent();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (images.Count == 0) return;
            // current is valid here because ShowCurrent clamped it after its last change;
            // afterwards ShowCurrent steps back if the last image was removed.
            images.RemoveAt(current);
            ShowCurrent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (images.Count > limitNum)
            {
                CommonUI.ShowMessageBox(string.Format("最多只能保存{0}张图片", limitNum));
                return;
            }
            // Without a callback, save still enforces the limit and then just closes the window.
            if (handle != null)
            {
                handle(true, images, galleryControl);
            }
            Close();
        }
    }
}
