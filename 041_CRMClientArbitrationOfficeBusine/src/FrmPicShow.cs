/*
 * Read-only viewer that downloads each image URL, loads the results into the inherited viewer
 * through SetImages, and shows it modally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 图片查看：按图片地址下载后逐张浏览（只读）
    /// </summary>
    public class FrmPicShow : FrmImageCollectionViewer
    {
        /// <summary>
        /// 显示图片地址列表，窗口标题为 caption
        /// </summary>
        public void ShowEdit(IList<string> urls, string caption)
        {
            Text = caption;
            var helper = new ImageHttpHelper();
            var list = new List<ImageCollectionInfo>();
            // A null URL list shows an empty viewer.
            foreach (string url in urls ?? new List<string>())
            {
                try
                {
                    list.Add(new ImageCollectionInfo { FileName = Path.GetFileName(url), FilePath = url, Image = helper.GetNetImage(url) });
                }
                catch (Exception ex)
                {
                    // A failed download is logged and skipped, so the viewer can show fewer images
                    // than the URLs given, still in their original order.
                    Logger.Write("下载图片失败：" + url + " " + ex.Message);
                }
            }
            SetImages(list);
            // The viewer is modal, so this call returns only when the user closes it.
            ShowDialog();
        }

        /// <summary>
        /// 显示申请的图片（图片地址）
        /// </summary>
        public void ShowEditNew(IList<ProblemApplyPicInfo> pics, string caption)
        {
            // Maps each application picture to its address and reuses ShowEdit.
            ShowEdit((pics ?? new List<ProblemApplyPicInfo>()).Select(p => p.PictureAddress).ToList(), caption);
        }
    }
}
