/*
 * Lets the user either appeal a duty ruling or accept it, with up to three attached images, and
 * sends the reply through PenaltyDao. On Load the appeal type lookup is bound by complaint type
 * and duty type. The radio group switches between appeal and accept and sets the memo text to
 * match. Images come in by drag-drop or the picker dialog and are held in IssueImages, keyed by
 * file path, and in list. Submit validates the memo, re-encodes and uploads each image, calls
 * ReplyPenalty, then raises DutyAppealSaved. CurrentComplaint must be set before Load, which reads
 * it without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Penalty.Dao;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.TORSADEX.Client.CommonBusiness;

namespace C5.CRM.Client.Penalty.UserControls
{
    public partial class UcDutyAppeal : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        /// <summary>
        /// 当前工单
        /// </summary>
        public ComplaintProblemDutyInfo CurrentComplaint { get; set; }

        /// <summary>
        /// 责任处理保存完成
        /// </summary>
        public EventHandler DutyAppealSaved;

        public UcDutyAppeal()
        {
            InitializeComponent();

            // The validation provider is created inside InitializeComponent, so this has to follow
            // it; it puts the memo's not-blank error icon at the middle right.
            dxValidationProvider1.SetIconAlignment(meProcessContent, ErrorIconAlignment.MiddleRight);
        }

        /// <summary>
        /// 保存处罚处理
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (ValidationData())
            {
                // These are declared outside the try so the finally block can reach the last
                // bitmap and stream if an exception escapes the using blocks.
                Bitmap bitmap = null;
                MemoryStream megStream = null;
                try
                {
                    // The client-generated Id is also passed to every image upload below, which
                    // ties the uploaded files to this appeal.
                    var penaltyAppeal = new ComplaintDutyAppealInfo
                    {
                        AppealContent = meProcessContent.Text,

                        Id = ClientPrimaryKeyHelper.ClientId
                    };
                    // The chosen appeal type is written onto CurrentComplaint.ComplaintDuty, which
                    // goes to ReplyPenalty, rather than onto penaltyAppeal. It is written only
                    // when the lookup is shown, has a value, and the complaint type is DinShop or
                    // EnterpriseMallGrdCp.
                    if (cmbAppealType.Visible && cmbAppealType.EditValue != null)
                    {
                        if (CurrentComplaint.ComplaintProblem.ComplaintType == (int)CrmComplaintType.DinShop || CurrentComplaint.ComplaintProblem.ComplaintType == (int)CrmComplaintType.EnterpriseMallGrdCp)
                        {
                            CurrentComplaint.ComplaintDuty.AppealType = (int?)cmbAppealType.EditValue;
                        }
                    }

                    IList<ComplaintApplyFileInfo> reqFiles = new List<ComplaintApplyFileInfo>();

                    foreach (var imgInfo in IssueImages.Values)
                    {
                        var reqFileInfo = new ComplaintApplyFileInfo();
                        // Each image is reloaded from its file path rather than taken from the
                        // stored Image.
                        using (bitmap = new Bitmap(imgInfo.FilePath))
                        {
                            using (megStream = new MemoryStream())
                            {
                                // Re-encoding as JPEG means the size check and the upload use the
                                // converted bytes. A 4 MB PNG that passed the 5 MB drop check can
                                // still be stopped here if its JPEG is over 2 MB.
                                bitmap.Save(megStream, ImageFormat.Jpeg);

                                // 2097152 is 2 × 1024 × 1024. Returning abandons the whole
                                // submission, so ReplyPenalty is not called.
                                if (megStream.Length > 2097152)
                                {
                                    CommonUI.ShowNoticeMessageBox("图片大小不能超过2M！");
                                    return;
                                }

                                byte[] bytes = new byte[megStream.Length];
                                // Save leaves the stream position at the end. Without rewinding,
                                // Read would copy zero bytes into the array.
                                megStream.Position = 0;
                                megStream.Read(bytes, 0, (int)megStream.Length);

                                reqFileInfo.FileSize = megStream.Length;
                                reqFileInfo.FileType = (int)CompalintFileType.Image;
                                reqFileInfo.FileName = imgInfo.FileName;
                                reqFileInfo.FileExtension = "jpeg";
                                reqFileInfo.ComplaintId = CurrentComplaint.ComplaintDuty.ComplaintId;
                                reqFileInfo.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                                reqFileInfo.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                                reqFileInfo.DeleteTag = "N";
                                reqFileInfo.FileData = bytes;
                                reqFileInfo.ComplaintType = CurrentComplaint.ComplaintProblem.ComplaintType;

                                // The JPEG is sent as a base64 data URI. A null result stops the
                                // submission, and this method shows no message of its own.
                                var fileObj = ComplaintNetHelper.ComplaintImageUpload("data:image/jpeg;base64," + Convert.ToBase64String(bytes), reqFileInfo.ComplaintId, penaltyAppeal.Id);
                                if (fileObj == null)
                                {
                                    megStream.Close();
                                    return;
                                }
                                megStream.Close();
                            }
                        }
                        // A file record is added only after its upload has returned a result.
                        reqFiles.Add(reqFileInfo);
                    }
                    penaltyAppeal.DutyAppealImageList = reqFiles;
                    // The radio value decides the action: false is the appeal item and true is the
                    // accept item, as set in the designer.
                    PenaltyDao.Instance.ReplyPenalty(penaltyAppeal, CurrentComplaint.ComplaintDuty, (bool)rgAppealAction.EditValue);
                    OnDutyAppealSaved();
                }
                catch (Exception ex)
                {
                    // Errors from loading, encoding, uploading or ReplyPenalty all end here, and
                    // DutyAppealSaved is not raised.
                    CommonUI.HandleUIException(ex);
                }
                finally
                {
                    if (bitmap != null)
                    {
                        bitmap.Dispose();
                    }

                    if (megStream != null)
                    {
                        megStream.Close();
                        megStream.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Draws the image from ms1 onto a new 24bpp white canvas at 72 dpi. It then draws the text
        /// twice, first a dark copy offset by one pixel as a shadow and then a lighter copy on top,
        /// and saves the result as JPEG to newpath. Alpha must be 0–255, or Color.FromArgb throws.
        /// </summary>
        public void AddWaterText(MemoryStream ms1, string waterText, int Alpha, int fontsize, string newpath)
        {
            Image image = Image.FromStream(ms1);
            int width = image.Width;
            int height = image.Height;
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            bitmap.SetResolution(72f, 72f);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.FromName("white"));
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.DrawImage(image, new Rectangle(0, 0, width, height), 0, 0, width, height, GraphicsUnit.Pixel);

            Font font = null;
            SizeF sizeF = new SizeF();
            font = new Font("宋体", fontsize, FontStyle.Bold);
            sizeF = graphics.MeasureString(waterText, font);
            // Subtracting the measured text size anchors the text at the bottom-right corner. For
            // an 800×600 image and text measuring 120×20, the text is drawn at (680, 580) and the
            // shadow at (681, 581).
            float y = height - sizeF.Height;
            float x = width - sizeF.Width;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            SolidBrush semiTransBrush2 = new SolidBrush(Color.FromArgb(Alpha, 56, 56, 56));
            graphics.DrawString(waterText, font, semiTransBrush2, x + 1F, y + 1F);
            SolidBrush semiTransBrush = new SolidBrush(Color.FromArgb(Alpha, 176, 176, 176));
            graphics.DrawString(waterText, font, semiTransBrush, x, y);
            bitmap.Save(newpath, ImageFormat.Jpeg);

            graphics.Dispose();
            image.Dispose();
            bitmap.Dispose();
        }

        /// <summary>
        /// When editable is false, the whole control is hidden as well as locked.
        /// </summary>
        public void SetEditable(bool editable)
        {
            btnSubmit.Enabled = editable;
            rgAppealAction.Properties.ReadOnly = !editable;
            meProcessContent.Properties.ReadOnly = !editable;
            if (!editable)
            {
                rgAppealAction.BackColor = Color.LightGray;
                meProcessContent.BackColor = Color.LightGray;
                Visible = false;
            }

            // This check runs whatever editable is. On a second appeal count the control forces
            // the accept option and locks the radio group. ComplaintDuty is read without a null
            // check.
            if (CurrentComplaint != null && CurrentComplaint.ComplaintDuty.AppealCount == 2)
            {
                rgAppealAction.EditValue = true;
                rgAppealAction.Properties.ReadOnly = true;
            }
        }

        private void OnDutyAppealSaved()
        {
            // The success message and the event both happen only when a handler is attached. The
            // message is the selected radio item's description followed by "成功".
            if (DutyAppealSaved != null)
            {
                CommonUI.ShowMessageBox(rgAppealAction.Properties.Items[rgAppealAction.SelectedIndex].Description + "成功");

                DutyAppealSaved(this, EventArgs.Empty);
            }
        }

        private void rgAppealAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Accepting hides the appeal type and fills the memo with fixed text, so the memo
            // check in ValidationData passes without typing. Switching back clears the memo, so
            // any text typed earlier is lost.
            if ((bool)rgAppealAction.EditValue)
            {
                labAppealType.Visible = false;
                cmbAppealType.Visible = false;
                meProcessContent.Text = "同意裁定，无异议";
            }
            else
            {
                // Switching back to appeal shows the appeal type for DinShop and EnterpriseMallGrdCp,
                // as Load does; the two places must be kept in step by hand.
                if (CurrentComplaint.ComplaintProblem != null && (CurrentComplaint.ComplaintProblem.ComplaintType == (int)CrmComplaintType.DinShop || CurrentComplaint.ComplaintProblem.ComplaintType == (int)CrmComplaintType.EnterpriseMallGrdCp))
                {
                    labAppealType.Visible = true;
                    cmbAppealType.Visible = true;
                }
                else
                {
                    labAppealType.Visible = false;
                    cmbAppealType.Visible = false;
                }
                meProcessContent.Text = string.Empty;
            }
        }

        private void SetError(Control control, string error)
        {
            // MemoEdit derives from TextEdit, so for meProcessContent the text is focused and
            // fully selected before the error box is shown.
            control.Focus();

            if (control is NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox || control is DevExpress.XtraEditors.TextEdit)
            {
                ((DevExpress.XtraEditors.TextEdit)control).SelectAll();
            }
            CommonUI.ShowErrorMessageBox(error);
        }

        /// <summary>
        /// Only the memo is checked here. ValidateString receives a 700-character limit and fills
        /// errorMsg by ref when it fails.
        /// </summary>
        public bool ValidationData()
        {
            string errorMsg = string.Empty;

            //处理意见
            if (!NORRAREL.Framework.Client.CoreManager.ValidationHelper.ValidateString(meProcessContent.Text, 700, ref errorMsg))
            {
                SetError(meProcessContent, errorMsg);
                return false;
            }

            return true;
        }

        private void UcDutyAppeal_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // StationAppealType is bound first as the default. It stays bound when the
                // complaint is DinShop or EnterpriseMallGrdCp but the duty type is neither first
                // nor second. It is also bound for other complaint types, where the lookup is
                // hidden.
                EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(StationAppealType), false);

                if (CurrentComplaint.ComplaintProblem != null && CurrentComplaint.ComplaintProblem.ComplaintType == (int)CrmComplaintType.DinShop)
                {
                    labAppealType.Visible = true;
                    cmbAppealType.Visible = true;
                    if (CurrentComplaint.ComplaintDuty.DutyType == (int)ComplaintDutyType.FirstDuty)
                    {
                        EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(GeneralFirstAppealType), false);
                    }
                    else if (CurrentComplaint.ComplaintDuty.DutyType == (int)ComplaintDutyType.SecondDuty)
                    {
                        EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(GeneralSecondAppealType), false);
                    }
                }
                else
                {
                    if (CurrentComplaint.ComplaintProblem != null && CurrentComplaint.ComplaintProblem.ComplaintType == (int)CrmComplaintType.EnterpriseMallGrdCp)
                    {
                        if (CurrentComplaint.ComplaintDuty.DutyType == (int)ComplaintDutyType.FirstDuty)
                        {
                            EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(TaobaoFirstAppealType), false);
                        }
                        else if (CurrentComplaint.ComplaintDuty.DutyType == (int)ComplaintDutyType.SecondDuty)
                        {
                            EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(TaobaoSecondAppealType), false);
                        }
                        labAppealType.Visible = true;
                        cmbAppealType.Visible = true;
                    }
                    else
                    {
                        labAppealType.Visible = false;
                        cmbAppealType.Visible = false;
                    }
                }
            }
        }

        private void galleryControl1_Gallery_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            // The item's Tag string serves both as the IssueImages key and as the FilePath matched
            // in list, so the gallery and both collections drop the same image.
            var btn = e.DataItem as DevExpress.XtraBars.Ribbon.GalleryItem;
            galleryControl1.Gallery.Groups[0].Items.Remove(btn);
            IssueImages.Remove(btn.Tag.ToString());
            list.RemoveAll(i => i.FilePath == btn.Tag.ToString());
        }

        private void galleryControl1_Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // Builds a copy renamed "图片1", "图片2" and so on in IssueImages order. The picker is
            // given this copy, a limit of 3 and the click arguments.
            Dictionary<string, CommonImageCollectionInfo> returnImages = new Dictionary<string, CommonImageCollectionInfo>();
            int i = 0;
            foreach (var item in IssueImages)
            {
                i++;
                returnImages.Add(string.Format("图片{0}", i), new CommonImageCollectionInfo
                {
                    FileName = item.Value.FileName,
                    FilePath = item.Value.FilePath,
                    Image = item.Value.Image
                });
            }
            CommonImageBase.PictureShowEdit(galleryControl1, returnImages, 3, false, e, new SaveImageCallBack(PictureBackHandler));
        }

        /// <summary>
        /// Runs alongside IssueImages and supplies the count for the three-image limit. The picker
        /// callback replaces the whole list.
        /// </summary>
        private List<CommonImageCollectionInfo> list = new List<CommonImageCollectionInfo>();

        private void labelControl1_Click(object sender, EventArgs e)
        {
            // Unlike the gallery click, this passes IssueImages itself and no click arguments.
            CommonImageBase.PictureShowEdit(galleryControl1, IssueImages, 3, false, null, new SaveImageCallBack(PictureBackHandler));
        }

        /// <summary>
        /// Keyed by full file path, which is how drag-drop rejects the same file twice.
        /// </summary>
        private readonly Dictionary<string, CommonImageCollectionInfo> IssueImages = new Dictionary<string, CommonImageCollectionInfo>();

        /// <summary>
        /// 通用夹带图片回调
        /// </summary>
        /// <param name="result">结果</param>
        /// <param name="sender">回传参数</param>
        /// <param name="control">控件</param>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            if (control != null)
            {
                // The collection returned by the picker replaces list. SaveCallBackHandle then
                // updates the gallery and IssueImages from it.
                list = sender as List<CommonImageCollectionInfo>;
                CommonImageBase.SaveCallBackHandle(result, sender, control as DevExpress.XtraBars.Ribbon.GalleryControl, IssueImages);
            }
        }

        private void galleryControl1_DragDrop(object sender, DragEventArgs e)
        {
            if (list.Count == 3)//只允许添加3张图片  
            {
                CommonUI.ShowNoticeMessageBox("最多只能添加3张图片！");
            }
            else
            {
                string[] strFilPaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (strFilPaths != null)
                {
                    // A drop that would pass three images is rejected whole. For example, 2 held
                    // plus 2 dropped makes 4, which is over 3, so none are added.
                    if ((strFilPaths.Length + list.Count) > 3)//只允许添加3张图片  
                    {
                        CommonUI.ShowNoticeMessageBox("最多只能添加3张图片！");
                    }
                    else
                    {
                        foreach (var strItem in strFilPaths)
                        {
                            try
                            {
                                FileInfo finfo = new FileInfo(strItem);
                                long size = finfo.Length;
                                // Loading the image before the size check makes non-image files
                                // throw into the catch below. The 5 MB limit, 5242880 bytes,
                                // applies to the file on disk.
                                Image img = Image.FromFile(strItem);

                                if (size > 1024 * 1024 * 5)
                                {
                                    CommonUI.ShowMessageBox("图片大小不能大于5M！");
                                    continue;
                                }

                                // Duplicates are matched by exact path string, so the same file
                                // reached by a different path is not caught.
                                if (IssueImages.ContainsKey(strItem))
                                {
                                    MessageBox.Show("您已添加该图片，请选择其他图片！");
                                    continue;
                                }

                                var item = new CommonImageCollectionInfo();
                                item.Image = img;
                                item.FilePath = strItem;
                                // The file name is the text after the last backslash.
                                item.FileName = strItem.Split('\\').Last();
                                IssueImages.Add(strItem, item);
                                list.Add(item);
                            }
                            catch (Exception ex)
                            {
                                // The catch is per file, so one bad file does not stop the rest of
                                // the drop.
                                CommonUI.ShowNoticeMessageBox("请选择正确的文件格式" + ex);
                            }
                        }
                        CommonImageBase.SaveCallBackHandle(true, list, galleryControl1, IssueImages);
                        if (galleryControl1.Gallery.Groups[0].Items.Count > 0)
                        {
                            // Checks the gallery item at index list.Count − 1, which relies on the
                            // gallery items following list order.
                            galleryControl1.Gallery.Groups[0].Items[list.Count - 1].Checked = true;
                        }
                    }
                }
            }
        }

        private void galleryControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. Any other data keeps the default effect, so
            // DragDrop is not raised for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
        }
    }
}
