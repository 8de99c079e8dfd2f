/*
 * Loads the image list for one appeal, downloads each file, then shows the images one at a time in
 * a modal dialog. ShowImg does all the loading before it calls ShowDialog, so it blocks until the
 * user closes the window. After that, only the previous and next buttons change the images list
 * and the current index, through ShowCurrent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client
{
    /// <summary>
    /// 申诉图片查看：按申诉ID取图片列表，逐张浏览
    /// </summary>
    public partial class FrmShowImage : FrmBase
    {
        private readonly List<Image> images = new List<Image>();
        private int current;

        public FrmShowImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示责任申诉的图片
        /// </summary>
        /// <param name="id">申诉ID</param>
        /// <param name="title">窗口标题</param>
        public void ShowImg(string id, string title)
        {
            Text = title;
            try
            {
                string json = ServiceInvoker.Invoke<IPenaltyService, string>(service => service.GetImageListByDutyAppealId(new ComplaintDutyAppealCriterion { Id = id }), ModuleName.CRM);
                // An empty or null reply is treated as a list with no files instead of being
                // passed to the deserializer.
                var files = string.IsNullOrEmpty(json) ? new List<ComplaintApplyFileInfo>() : JsonConvert.DeserializeObject<List<ComplaintApplyFileInfo>>(json);
                var helper = new ImageHttpHelper();
                foreach (var file in files)
                {
                    // A failed download is logged and skipped, so one bad URL does not stop the
                    // rest.
                    try
                    {
                        images.Add(helper.GetNetImage(file.FileUrl));
                    }
                    catch (Exception ex)
                    {
                        Logger.Write("下载申诉图片失败：" + file.FileUrl + " " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return;
            }
            // The case where every download fails also ends here, so no dialog opens.
            if (images.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("没有图片");
                return;
            }
            ShowCurrent();
            ShowDialog();
        }

        private void ShowCurrent()
        {
            // Clamps the index instead of wrapping it. With 3 images, Next at index 2 makes 3,
            // which is clamped back to 2 and shown as 3/3; Prev at index 0 stays at 0.
            current = Math.Max(0, Math.Min(current, images.Count - 1));
            pictureBox.Image = images.Count == 0 ? null : images[current];
            lblIndex.Text = string.Format("{0}/{1}", images.Count == 0 ? 0 : current + 1, images.Count);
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
    }
}
