/*
 * Opens a viewer window over a gallery's image collection and rebuilds the gallery from what that
 * window saves. PictureShowEdit copies the dictionary's values into a list, finds the start
 * position from the clicked item's Tag (the file path), and shows FrmImageEdit, which edits only
 * that list copy. On save the window hands the list and the gallery control to the
 * SaveImageCallBack. SaveCallBackHandle then clears and refills the gallery's first group and the
 * path-keyed dictionary together, so the two stay in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.Common.Client
{
    /// <summary>
    /// 图片集（GalleryControl）的查看、添加、删除与保存回调
    /// </summary>
    public static class CommonImageBase
    {
        /// <summary>
        /// 打开图片查看/编辑窗口
        /// </summary>
        /// <param name="sender">图片容器</param>
        /// <param name="imageDict">图片集合</param>
        /// <param name="limitNum">最多图片数</param>
        /// <param name="isReadOnly">只读时不能添加、删除、保存</param>
        /// <param name="e">点击的图片，为空时从第一张开始</param>
        /// <param name="handle">保存图片回调方法</param>
        public static void PictureShowEdit(GalleryControl sender, Dictionary<string, CommonImageCollectionInfo> imageDict, int limitNum, bool isReadOnly, GalleryItemClickEventArgs e, SaveImageCallBack handle)
        {
            try
            {
                // ToList gives the window its own list, so adding or deleting in the window leaves
                // imageDict unchanged until a save reaches SaveCallBackHandle.
                var images = imageDict.Values.ToList();
                var index = 0;
                if (e != null && e.Item != null && e.Item.Tag != null)
                {
                    // Gallery items carry the file path in Tag. FindIndex returns -1 when no image
                    // has that path, and Math.Max turns that into 0, so a Tag with no match opens
                    // at the first image.
                    index = Math.Max(0, images.FindIndex(a => a.FilePath == e.Item.Tag.ToString()));
                }
                // A null handle is what makes the window read-only: FrmImageEdit creates the add,
                // delete and save buttons only when handle is not null.
                new FrmImageEdit(images, isReadOnly ? null : handle, index, limitNum, sender).Show();
            }
            catch (Exception ex)
            {
                // A failure while building the window is logged and reported to the user instead
                // of leaving the gallery's click handler with an exception.
                Logger.Write(ex);
                CommonUI.ShowMessageBox("打开图片失败，请稍候再试！");
            }
        }

        /// <summary>
        /// 保存回调：按返回的图片列表重建图片容器与图片集合
        /// </summary>
        /// <param name="result">是否保存</param>
        /// <param name="sender">List&lt;CommonImageCollectionInfo&gt;</param>
        /// <param name="galleryControl">图片容器</param>
        /// <param name="imageDict">图片集合（以文件路径为键）</param>
        public static void SaveCallBackHandle(bool result, object sender, GalleryControl galleryControl, Dictionary<string, CommonImageCollectionInfo> imageDict)
        {
            // Nothing changes when the window reports no save or there is no gallery to rebuild.
            if (galleryControl == null || !result)
            {
                return;
            }
            var list = sender as List<CommonImageCollectionInfo>;
            // Both the gallery's first group and the dictionary are cleared before sender is
            // checked, so a sender that is not a List<CommonImageCollectionInfo> leaves both
            // empty; Groups[0] must already exist.
            galleryControl.Gallery.Groups[0].Items.Clear();
            imageDict.Clear();
            if (list == null)
            {
                return;
            }
            foreach (var info in list)
            {
                // Each item's Tag is set to the file path, the same value PictureShowEdit matches
                // to find the clicked image.
                galleryControl.Gallery.Groups[0].Items.Add(new GalleryItem { Tag = info.FilePath, Image = CommonImageThumbnailHelper.Default.CreateThumbnail(info.Image, 208) });
                CommonImageCollectionInfo.CreateInstance.SetValue(info.FileName, info.FilePath, info.Image);
                // The dictionary is keyed by path, so two list entries with the same path leave
                // one dictionary entry (the last), while the gallery still gets an item for each.
                imageDict[info.FilePath] = CommonImageCollectionInfo.Instance.GetCollectionInfo;
            }
            if (galleryControl.Gallery.Groups[0].Items.Count > 0)
            {
                // Checking the first item gives the rebuilt gallery a selection; an empty list
                // leaves nothing checked.
                galleryControl.Gallery.Groups[0].Items[0].Checked = true;
            }
        }

        /// <summary>
        /// 图片查看/编辑窗口：逐张浏览；可保存时可添加、删除图片，保存时把图片列表交给回调
        /// </summary>
        private class FrmImageEdit : Form
        {
            /// <summary>
            /// The window's working list is the same list PictureShowEdit built, and Save passes
            /// this instance to the callback.
            /// </summary>
            private readonly List<CommonImageCollectionInfo> images;
            /// <summary>
            /// This is null when the window is opened read-only, and it decides which buttons
            /// exist.
            /// </summary>
            private readonly SaveImageCallBack handle;
            private readonly Control galleryControl;
            private readonly int limitNum;
            private readonly PictureBox pictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            private readonly Label lblIndex = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            /// <summary>
            /// Index of the shown image. The buttons move it freely, and ShowCurrent clamps it back
            /// into range.
            /// </summary>
            private int current;

            public FrmImageEdit(List<CommonImageCollectionInfo> images, SaveImageCallBack handle, int index, int limitNum, Control galleryControl)
            {
                this.images = images;
                this.handle = handle;
                this.current = index;
                this.limitNum = limitNum;
                this.galleryControl = galleryControl;
                Text = "图片";
                Size = new Size(800, 600);
                StartPosition = FormStartPosition.CenterScreen;
                var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
                // Prev and next only step current. For example, next on the last of 3 images gives
                // 3, and ShowCurrent pulls it back to 2, so navigation stops at the ends instead
                // of wrapping.
                panel.Controls.Add(NewButton("上一张", (s, e) => { current--; ShowCurrent(); }));
                panel.Controls.Add(lblIndex);
                panel.Controls.Add(NewButton("下一张", (s, e) => { current++; ShowCurrent(); }));
                if (handle != null)
                {
                    panel.Controls.Add(NewButton("添加", (s, e) => AddImages()));
                    // current is in range here because every change to it goes through
                    // ShowCurrent. Removing the last image makes ShowCurrent step back to the new
                    // last one.
                    panel.Controls.Add(NewButton("删除", (s, e) => { if (images.Count > 0) { images.RemoveAt(current); ShowCurrent(); } }));
                    panel.Controls.Add(NewButton("保存", (s, e) => Save()));
                }
                Controls.Add(pictureBox);
                Controls.Add(panel);
                ShowCurrent();
            }

            private static Button NewButton(string text, EventHandler click)
            {
                var button = new Button { Text = text };
                button.Click += click;
                return button;
            }

            private void ShowCurrent()
            {
                // Clamps into 0..Count-1. With an empty list Min gives -1 and Max raises it to 0,
                // so the label shows 0/0 and no image is shown.
                current = Math.Max(0, Math.Min(current, images.Count - 1));
                pictureBox.Image = images.Count == 0 ? null : images[current].Image;
                lblIndex.Text = string.Format("{0}/{1}", images.Count == 0 ? 0 : current + 1, images.Count);
            }

            private void AddImages()
            {
                // Multiple selection is offered only when more than one image is allowed.
                using (var dialog = new OpenFileDialog { Multiselect = limitNum > 1, Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    foreach (var file in dialog.FileNames)
                    {
                        // Files are taken in dialog order until the limit is reached; the rest are
                        // dropped after a single message.
                        if (images.Count >= limitNum)
                        {
                            CommonUI.ShowMessageBox(string.Format("最多只能添加{0}张图片！", limitNum));
                            break;
                        }
                        // A path already in the list is skipped silently, which keeps paths unique
                        // for the dictionary key.
                        if (images.Any(a => a.FilePath == file))
                        {
                            continue;
                        }
                        try
                        {
                            images.Add(new CommonImageCollectionInfo { FileName = Path.GetFileName(file), FilePath = file, Image = Image.FromFile(file) });
                        }
                        catch (Exception)
                        {
                            // A file that cannot be loaded is reported and skipped, and the loop
                            // goes on with the next file.
                            CommonUI.ShowMessageBox("文件非图片格式,无法读取！");
                        }
                    }
                    // Jumps to the last image, which is the newest one added when any were added.
                    current = images.Count - 1;
                    ShowCurrent();
                }
            }

            private void Save()
            {
                // The count is checked at save time. The list can exceed limitNum only if it was
                // opened with more, since AddImages stops at the limit.
                if (images.Count > limitNum)
                {
                    CommonUI.ShowMessageBox(string.Format("最多只能保存{0}张图片", limitNum));
                    return;
                }
                handle(true, images, galleryControl);
                Close();
            }
        }
    }
}
