/*
 * Lets a station answer an urge (督办) record on an arbitration detail form, manages the pictures
 * and audio attached as evidence, and checks and submits the liability party's handling decision.
 * An urge reply reads txtReplyContent, the u_Image picture dictionary and audioList into the
 * shared aoUrgeInfo field. It posts that field to the arbitrageUrge/reply endpoint through
 * EncryptHttpHelper and, on success, switches tabs and reloads gridControl2. The picture
 * dictionaries and lists are fields shared by the gallery click, drag-drop and upload paths, so
 * each path sees pictures added by the others. liabilityHandle checks the controls that belong to
 * the decision chosen in lpMyDecision, fills the AppealLiabilityRequest it is given and passes it
 * to updateHandleInfo.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Customization;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {

        #region 督办事件

        /// <summary>
        /// Checks run in this order: reply text, urge record present, required pictures, picture
        /// upload, required audio, then the three-file audio limit. An audio rejection therefore
        /// comes after the pictures are uploaded and ReplyPics is set. The button is disabled from
        /// the upload step onward and re-enabled on every later exit, so it cannot be clicked again
        /// while a request is running.
        /// </summary>
        private void btnUrgeReply_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtReplyContent.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("请输入回复内容");
                    txtReplyContent.Focus();
                    return;
                }
                if (aoUrgeInfo == null)
                {
                    // With no urge record loaded, the click does nothing and shows no message.
                    return;
                }

                //处罚通知，凭证必传
                if (aoUrgeInfo.NeedPic == "Y" && u_Image.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请上传凭证图片");
                    galleryControl2.Focus();
                    return;
                }
                btnUrgeReply.Enabled = false;

                //保存上传的图片
                if (u_Image.Count > 0)
                {
                    // A null result from uploudPicInfo stops the reply here with the button
                    // enabled again and nothing posted.
                    List<string> list = uploudPicInfo(galleryControl2, u_Image);
                    if (list == null)
                    {
                        btnUrgeReply.Enabled = true;
                        return;
                    }
                    // Joins the returned paths with commas and no leading separator. For example,
                    // ["a.jpg", "b.jpg"] gives "a.jpg,b.jpg", and an empty list gives "".
                    string _str = "";
                    if (list.Count > 0)
                    {
                        foreach (string item in list)
                        {
                            if (string.IsNullOrEmpty(_str))
                            {
                                _str += item;
                            }
                            else
                            {
                                _str += "," + item;
                            }
                        }
                    }

                    aoUrgeInfo.ReplyPics = _str;
                }


                //处罚通知，录音必传
                if (aoUrgeInfo.NeedAudio == "Y" && audioList.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请上传录音凭证");
                    btnUrgeReply.Enabled = true;
                    return;
                }


                //录音文件条数校验
                if (audioFileList != null && audioList.Count > 0)
                {
                    // More than three recordings are refused. For example, four files show the
                    // notice and nothing is posted.
                    Logger.Write("录音文件条数:" + audioList.Count);
                    if (audioList.Count > 3)
                    {
                        CommonUI.ShowNoticeMessageBox("录音文件最多只能上传3条！");
                        btnUrgeReply.Enabled = true;
                        return;
                    }
                }


                //录音文件名
                string names = "";
                // Each name gets a comma in front, so files a.mp3 and b.mp3 give ",a.mp3,b.mp3".
                // With no audio, UrgeAudios keeps whatever value aoUrgeInfo already held.
                if (audioList != null && audioList.Count > 0)
                {
                    foreach (FileInfos item in audioList)
                    {
                        names = names + "," + item.Name;
                    }
                    aoUrgeInfo.UrgeAudios = names;
                }

                aoUrgeInfo.ReplyContent = txtReplyContent.Text.Trim();

                string url = strUrl + "arbitrageUrge/reply";
                // The whole aoUrgeInfo object is posted. Only response status "0" counts as
                // success. A null response or any other status shows the failure notice and leaves
                // the tabs as they are.
                BodyResponse<DataBody<object>> dataBpdypResponse = EncryptHttpHelper.OpenHttpRequest<DataBody<object>, AoUrgeInfo>(url, aoUrgeInfo);
                if (dataBpdypResponse == null || (dataBpdypResponse != null && dataBpdypResponse.status != "0"))
                {
                    CommonUI.ShowNoticeMessageBox("回复督办失败！");
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("督办回复成功，请及时关注仲裁处理进度！");
                    // xtraTabPage8 is shown and selected and xtraTabPage6 is hidden. The urge list
                    // for ProblemApplyInfo.Id is then fetched again through AoCommonHelper and
                    // rebound, so the new reply appears in gridControl2.
                    xtraTabPage8.PageVisible = true;
                    xtraTabPage6.PageVisible = false;
                    xtraTabControl1.SelectedTabPage = xtraTabPage8;
                    IList<AoUrgeInfo> urgeInfos = new AoCommonHelper().GetUrgeInfosByLiaId(null, ProblemApplyInfo.Id);
                    gridControl2.DataSource = urgeInfos;
                }
                btnUrgeReply.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception ends here with the button re-enabled and the error shown.
                btnUrgeReply.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnUrgeClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void galleryControl2_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the shared picture editor on galleryControl2 with the u_Image dictionary
                // and a cap of six pictures. PictureUrgeBackHandler receives the result.
                new BaseCommon().PictureShowEdit(galleryControl2, u_Image, 6, false, null, PictureUrgeBackHandler);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Makes the same editor call as a click on the gallery, so the button and the
                // gallery behave alike.
                new BaseCommon().PictureShowEdit(galleryControl2, u_Image, 6, false, null, PictureUrgeBackHandler);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void galleryControl2_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Six matches the cap passed to PictureShowEdit. With 4 pictures held, dropping 3
                // files gives 7 > 6 and the whole drop is refused. Dropping 2 reaches exactly 6
                // and is accepted. At 6 already, any drop is refused before the dropped data is
                // read.
                int maxLimitCount = 6;
                if (u_Image.Count == maxLimitCount)
                {
                    CommonUI.ShowNoticeMessageBox(string.Format("最多只能添加{0}张图片！", maxLimitCount));
                    return;
                }
                // urgeImageList is rebuilt from u_Image, so SaveCallBackHandle receives the
                // pictures already held plus the new ones and draws the full set.
                urgeImageList.Clear();

                foreach (ImageCollectionInfo image in u_Image.Values)
                {
                    urgeImageList.Add(image);
                }

                string[] fileDrop = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (fileDrop != null)
                {
                    if (fileDrop.Length + u_Image.Count > maxLimitCount)
                    {
                        CommonUI.ShowNoticeMessageBox(string.Format("最多只能添加{0}张图片！", maxLimitCount));
                        return;
                    }
                    // GetAddPicture takes u_Image by ref, so it may add to or replace the
                    // dictionary the rest of the form reads.
                    urgeImageList.AddRange(new BaseCommon().GetAddPicture(fileDrop, ref u_Image));
                    if (urgeImageList == null)
                    {
                        urgeImageList = new List<ImageCollectionInfo>();
                    }
                    else
                    {
                        new BaseCommon().SaveCallBackHandle(true, urgeImageList, galleryControl2, u_Image);

                        // Index urgeImageList.Count - 1 addresses the last item, which matches the
                        // list just passed to SaveCallBackHandle.
                        if (galleryControl2.Gallery.Groups[0].Items.Count > 0)
                        {
                            //选中最后一张图片
                            galleryControl2.Gallery.Groups[0].Items[urgeImageList.Count - 1].Checked = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void galleryControl2_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. Any other dragged data leaves the effect as it
            // was.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        //回复图片
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //判断是否有照片
            try
            {
                // Writes the focused row to the log as JSON before opening the viewer. Nothing
                // opens when no row is focused or the row has no reply pictures. The viewer title
                // joins ReplyStationCode, a label and the picture count.
                AoUrgeInfo aoUrgeInfo = gridView2.GetFocusedRow() as AoUrgeInfo;
                Logger.Write(JsonConvert.SerializeObject(aoUrgeInfo));
                if (aoUrgeInfo != null && aoUrgeInfo.ReplyPicList != null && aoUrgeInfo.ReplyPicList.Count > 0)
                {
                    FrmPicShow addForm = new FrmPicShow();
                    addForm.ShowEdit(aoUrgeInfo.ReplyPicList, aoUrgeInfo.ReplyStationCode + "督办回复：" + aoUrgeInfo.ReplyPicList.Count + "张图片");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        //获取督办信息
        private IList<AoUrgeInfo> GetUrgeInfosByLiaId(string id)
        {
            try
            {
                // Returns null for a null response, for a status other than "0", or after an
                // exception has been shown. Callers must therefore treat null apart from an empty
                // list. If the response has no Data, the dereference below throws and the catch
                // returns null.
                IList<AoUrgeInfo> items = new List<AoUrgeInfo>();
                string url = strUrl + "arbitrageUrge/getList";
                JObject json = new JObject();
                json["liabilityId"] = id;
                BodyResponse<DataBody<AoUrgeInfo>> dataBodyResponse = EncryptHttpHelper.OpenHttpRequest<DataBody<AoUrgeInfo>, JObject>(url, json);
                if (dataBodyResponse == null || (dataBodyResponse != null && dataBodyResponse.status != "0"))
                {
                    return null;
                }
                else
                {
                    if (dataBodyResponse != null)
                    {
                        items = dataBodyResponse.Data.items;
                    }
                }
                return items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        //获取督办详情信息
        private IList<AoUrgeInfo> GetUrgeDetailByLiaId(string id, string ApplyId)
        {
            try
            {
                // The request body carries only applyId and is sent to arbitrageUrge/getDetail.
                // Results are handled the same way as in GetUrgeInfosByLiaId.
                IList<AoUrgeInfo> items = new List<AoUrgeInfo>();
                string url = strUrl + "arbitrageUrge/getDetail";
                JObject json = new JObject();
                json["applyId"] = ApplyId;
                BodyResponse<DataBody<AoUrgeInfo>> dataBodyResponse = EncryptHttpHelper.OpenHttpRequest<DataBody<AoUrgeInfo>, JObject>(url, json);
                if (dataBodyResponse == null || (dataBodyResponse != null && dataBodyResponse.status != "0"))
                {
                    return null;
                }
                else
                {
                    if (dataBodyResponse != null)
                    {
                        items = dataBodyResponse.Data.items;
                    }
                }
                return items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        #endregion

        #region 绑定单号打开聊天

        /// <summary>
        /// 打开聊天窗口
        /// </summary>
        public void ShowChatForm(string userCodes, string waybillNo, object sender, EventArgs e)
        {
            // Requires the form to be an MDI child of a FrmMainBase. The chat key joins the two
            // values with "@", so "U1" and "123" give "U1@123".
            FrmMainBase parent = this.MdiParent as FrmMainBase;
            parent.CreateChatForm(userCodes + "@" + waybillNo);
        }

        #endregion

        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //判断是否有照片
            try
            {
                // Same viewer flow as the reply-picture button, but it shows the urge evidence
                // pictures and writes nothing to the log.
                AoUrgeInfo aoUrgeInfo = gridView2.GetFocusedRow() as AoUrgeInfo;
                if (aoUrgeInfo != null && aoUrgeInfo.UrgePicList != null && aoUrgeInfo.UrgePicList.Count > 0)
                {
                    FrmPicShow addForm = new FrmPicShow();
                    addForm.ShowEdit(aoUrgeInfo.UrgePicList, "督办凭证：" + aoUrgeInfo.UrgePicList.Count + "张图片");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// For three button-edit columns, the first right button is enabled only when its backing
        /// field holds text: gridColumn16 uses ReplyPics, gridColumn33 uses UrgeAudios and
        /// gridColumn3 uses UrgePics. Since the names differ, at most one block runs per call. A
        /// cell whose view info is not a ButtonEditViewInfo ends the handler.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {


            if (e.Column.Name == "gridColumn16")//针对哪个列
            {
                ButtonEditViewInfo textviewinfo = ((GridCellInfo)e.Cell).ViewInfo as ButtonEditViewInfo;
                if (textviewinfo == null)
                {
                    return;

                }
                // Null and "" both count as no pictures. Setting both Button.Enabled and the drawn
                // State keeps the button's look and whether it can be clicked in step.
                if (gridView2.GetRowCellValue(e.RowHandle, "ReplyPics") != null && Convert.ToString(gridView2.GetRowCellValue(e.RowHandle, "ReplyPics")) != "")
                {
                    textviewinfo.RightButtons[0].Button.Enabled = true;
                    textviewinfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    textviewinfo.RightButtons[0].Button.Enabled = false;
                    textviewinfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
            if (e.Column.Name == "gridColumn33")//针对哪个列
            {
                ButtonEditViewInfo textviewinfo = ((GridCellInfo)e.Cell).ViewInfo as ButtonEditViewInfo;
                if (textviewinfo == null)
                {
                    return;

                }
                // Same rule for the audio column: a null or empty UrgeAudios value draws the
                // button disabled.
                if (gridView2.GetRowCellValue(e.RowHandle, "UrgeAudios") != null && Convert.ToString(gridView2.GetRowCellValue(e.RowHandle, "UrgeAudios")) != "")
                {
                    textviewinfo.RightButtons[0].Button.Enabled = true;
                    textviewinfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    textviewinfo.RightButtons[0].Button.Enabled = false;
                    textviewinfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
            if (e.Column.Name == "gridColumn3")//针对哪个列
            {
                ButtonEditViewInfo textviewinfo = ((GridCellInfo)e.Cell).ViewInfo as ButtonEditViewInfo;
                if (textviewinfo == null)
                {
                    return;

                }
                // Same rule for the urge-picture column, driven by UrgePics.
                if (gridView2.GetRowCellValue(e.RowHandle, "UrgePics") != null && Convert.ToString(gridView2.GetRowCellValue(e.RowHandle, "UrgePics")) != "")
                {
                    textviewinfo.RightButtons[0].Button.Enabled = true;
                    textviewinfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    textviewinfo.RightButtons[0].Button.Enabled = false;
                    textviewinfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
        }

        //责任方底部
        private void galleryControl3_Click(object sender, EventArgs e)
        {
            // The click has no action; the try block holds no statements.
            try
            {
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Dropping onto galleryControl3 has no effect, even though DragEnter accepts files.
        /// </summary>
        private void galleryControl3_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void galleryControl3_DragEnter(object sender, DragEventArgs e)
        {
            // Uses the shared helper, which offers Copy only for file drops.
            DragEnterGalleryControl(e);
        }

        /// <summary>
        /// 拖拽放下事件
        /// </summary>
        /// <param name="e"></param>
        /// <param name="galleryControl"></param>
        /// <param name="m_Image"></param>
        private void DragDropGalleryControl(DragEventArgs e, GalleryControl galleryControl, Dictionary<string, ImageCollectionInfo> m_Image)
        {
            try
            {
                // The cap here comes from ImageConfiguration.LimitAppealNum rather than a fixed
                // six. The rule is the same: a drop that would exceed the cap is refused whole.
                int maxLimitCount = ImageConfiguration.LimitAppealNum;
                if (m_Image.Count == maxLimitCount)
                {
                    CommonUI.ShowNoticeMessageBox(string.Format("最多只能添加{0}张图片！", maxLimitCount));
                    return;
                }
                // imageList is a shared field, cleared and refilled from m_Image on every drop
                // before the new files are added.
                imageList.Clear();

                foreach (ImageCollectionInfo image in m_Image.Values)
                {
                    imageList.Add(image);
                }

                string[] fileDrop = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (fileDrop != null)
                {
                    if (fileDrop.Length + m_Image.Count > maxLimitCount)
                    {
                        CommonUI.ShowNoticeMessageBox(string.Format("最多只能添加{0}张图片！", maxLimitCount));
                        return;
                    }
                    // m_Image is a by-value parameter. A dictionary that GetAddPicture substitutes
                    // through ref is seen here and by SaveCallBackHandle, but not through the
                    // caller's variable.
                    imageList.AddRange(new BaseCommon().GetAddPicture(fileDrop, ref m_Image));
                    if (imageList == null)
                    {
                        imageList = new List<ImageCollectionInfo>();
                    }
                    else
                    {
                        new BaseCommon().SaveCallBackHandle(true, imageList, galleryControl, m_Image);

                        // Checks the last gallery item, at index imageList.Count - 1, just as the
                        // urge gallery does.
                        if (galleryControl.Gallery.Groups[0].Items.Count > 0)
                        {
                            //选中最后一张图片
                            galleryControl.Gallery.Groups[0].Items[imageList.Count - 1].Checked = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 拖曳
        /// </summary>
        /// <param name="e"></param>
        private void DragEnterGalleryControl(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void rdgHandleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handling-type panel is rebuilt on every selection change, before any visibility
            // adjustment.
            InitZrHandleTypePanel();
            //判断是否是详情页面的下拉联动，主要解决详情中处理方式下拉后面板收到影响，牵动了责任方的位置
            if (isDetails)
            {
                SetVisable();

            }
        }


        /// <summary>
        /// 责任方快捷处理，新版
        /// </summary>
        /// <param name="appealLiabilityRequest">申诉单号</param>
        /// <param name="isSuccess">是否操作成功</param>
        /// <returns></returns>
        private bool liabilityHandle(AppealLiabilityRequest appealLiabilityRequest, bool isSuccess)
        {
            // Each check failure re-enables simpleButton1, usually shows a notice, and returns
            // false. A submitted request returns updateHandleInfo's result. A declined
            // confirmation returns the isSuccess value passed in. Exceptions are rethrown to the
            // caller, including conversion errors from non-numeric text.
            try
            {
                // The decision code is read again from lpMyDecision.EditValue through
                // Convert.ToInt32 at each test.
                if (Convert.ToInt32(lpMyDecision.EditValue) == 0)//确认索赔
                {
                    #region 确认索赔

                    if (string.IsNullOrEmpty(textEdit1.Text.Trim()))
                    {
                        simpleButton1.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("赔付金额不能为空！");
                        return false;
                    }

                    // The amount is converted before the confirmation, so non-numeric text throws
                    // here and reaches the caller.
                    appealLiabilityRequest.claimAmount = Convert.ToDouble(textEdit1.Text.Trim());

                    string alertInfoText = "是否确认赔付？";
                    // For example, with Worth 100, an amount of 150 asks the warning question,
                    // while 100 or 80 asks the plain one.
                    if (Convert.ToDouble(textEdit1.Text.Trim()) > ProblemApplyInfo.Worth)
                    {
                        alertInfoText = "索赔金额大于商品价值，确认赔付？";
                    }

                    if (CommonUI.ShowQuestionMessageBox(string.Format(alertInfoText)) == DialogResult.Yes)
                    {
                        // Only a Yes answer submits. Any other answer leaves isSuccess as it was
                        // passed in.
                        isSuccess = updateHandleInfo(appealLiabilityRequest);
                    }
                    else
                    {
                        simpleButton1.Enabled = true;
                    }

                    #endregion
                }
                else if (Convert.ToInt32(lpMyDecision.EditValue) == 20)//撤销
                {
                    #region 撤销
                    // A revoke description is optional but must be at most 300 characters after
                    // trimming. For example, 301 characters is refused.
                    if (!string.IsNullOrEmpty(meHandleDesc.Text.Trim()))
                    {
                        if (meHandleDesc.Text.Trim().Length > 300)
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("申请原因只允许300个字符！");
                            return false;
                        }

                        appealLiabilityRequest.handleDesc = meHandleDesc.Text.Trim();
                    }
                    //判断撤销原因
                    if (lookUpEdit1.EditValue == null || Convert.ToString(lookUpEdit1.EditValue) == "-1")
                    {
                        simpleButton1.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("请选择撤销原因！");
                        return false;
                    }

                    //判断是否是呆滞撤销
                    if (Convert.ToInt32(lookUpEdit1.EditValue) == 2303)
                    {
                        simpleButton1.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("该撤销原因为系统撤销，无法选择该撤销原因！");
                        return false;
                    }

                    // Reached only after null, "-1" and 2303 have been refused above. The reason
                    // code comes from EditValue and the name from lookUpEdit1.SelectedText.
                    appealLiabilityRequest.revokeType = Convert.ToInt32(lookUpEdit1.EditValue);
                    appealLiabilityRequest.revokeName = this.lookUpEdit1.SelectedText;
                    isSuccess = updateHandleInfo(appealLiabilityRequest);
                    #endregion
                }
                else
                {
                    #region 其他操作
                    // Decision 13 needs an amount above zero, so "0" or "-5" is refused. Unlike
                    // decision 0, it asks for no confirmation.
                    if (Convert.ToInt32(lpMyDecision.EditValue) == 13)//确认赔付
                    {
                        if (string.IsNullOrEmpty(textEdit1.Text.Trim()))
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("确认赔付金额不能为空！");
                            return false;
                        }
                        if (Convert.ToDouble(textEdit1.Text.Trim()) <= 0)
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("确认赔付金额必须大于0！");
                            return false;
                        }
                        appealLiabilityRequest.claimAmount = Convert.ToDouble(textEdit1.Text.Trim());
                    }
                    else if (Convert.ToInt32(lpMyDecision.EditValue) == 15)//退回原网点
                    {
                        // SelectedIndex -1 means no return type was chosen.
                        if (Convert.ToInt32(radioGroup1.SelectedIndex) == -1)
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("请选择退回类型！");
                            radioGroup1.Focus();
                            return false;
                        }
                        else
                        {
                            // Return types 1 and 2 need a return number. Type 0 may leave it
                            // blank.
                            if (radioGroup1.EditValue != null && (Convert.ToInt32(radioGroup1.EditValue) == 1 || Convert.ToInt32(radioGroup1.EditValue) == 2))
                            {
                                if (string.IsNullOrEmpty(textEdit2.Text))
                                {
                                    simpleButton1.Enabled = true;
                                    CommonUI.ShowNoticeMessageBox("请填写退回单号");
                                    return false;
                                }
                            }
                        }
                        //订单格式判断
                        Regex rege = new Regex("^[\u4E00-\u9FA5]{1,}$");
                        // The pattern matches only text made wholly of characters in
                        // U+4E00–U+9FA5. So "测试" is refused, while "AB测试" or an empty number
                        // passes.
                        if (rege.IsMatch(textEdit2.Text.Trim()))
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("退回单号格式不对，不能输入汉字");
                            return false;
                        }

                        // Values 0, 1 and 2 get names. Any other value leaves returnTypeName
                        // unset. returnWayNo is set only when the box is not blank.
                        appealLiabilityRequest.returnType = Convert.ToInt32(radioGroup1.EditValue);
                        if (Convert.ToInt32(radioGroup1.EditValue) == 0)
                        {
                            appealLiabilityRequest.returnTypeName = "原单退";
                        }
                        else if (Convert.ToInt32(radioGroup1.EditValue) == 1)
                        {
                            appealLiabilityRequest.returnTypeName = "换单退";
                        }
                        else if (Convert.ToInt32(radioGroup1.EditValue) == 2)
                        {
                            appealLiabilityRequest.returnTypeName = "非圆通退";
                        }

                        if (!string.IsNullOrEmpty(textEdit2.Text.Trim()))
                        {
                            appealLiabilityRequest.returnWayNo = textEdit2.Text.Trim();
                        }
                    }
                    // Decisions 21 and 22 skip the description checks. Every other code in this
                    // branch needs 1 to 300 characters.
                    if (Convert.ToInt32(lpMyDecision.EditValue) != 21 && Convert.ToInt32(lpMyDecision.EditValue) != 22)
                    {
                        if (string.IsNullOrEmpty(meHandleDesc.Text.Trim()))
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("申请原因不能为空！");
                            return false;
                        }
                        if (meHandleDesc.Text.Trim().Length > 300)
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("申请原因只允许300个字符！");
                            return false;
                        }
                    }
                    //新的责任方无需要上传图片和音频
                    if (Convert.ToInt32(lpMyDecision.EditValue) != 11)
                    {
                        if (f_Image.Count == 0 && gridView3.DataRowCount == 0)
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("申请凭证不能为空！");
                            return false;
                        }
                    }
                    if (f_Image.Count > 0)
                    {
                        // Allows at most six pictures, and the next check allows at most three
                        // gridView3 rows. For example, seven pictures or four rows are refused.
                        if (f_Image.Count > 6)
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("申请图片最多只能上传6张！");
                            return false;
                        }
                    }

                    if (gridView3.DataRowCount > 3)
                    {
                        simpleButton1.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("录音文件最多只能上传3条，请检查");
                        return false;
                    }
                    // handleDesc is set here even when blank, which can happen for decisions 21
                    // and 22.
                    appealLiabilityRequest.handleDesc = meHandleDesc.Text.Trim();

                    if (Convert.ToInt32(lpMyDecision.EditValue) == 11)//变更责任方
                    {
                        // For decision 11, a blank txtLiability leaves the new-station fields
                        // unset. Typed text needs a string station code in Tag, set by picking
                        // from the dropdown. A Tag that is not a string counts as missing because
                        // of the as cast.
                        if (!string.IsNullOrEmpty(txtLiability.Text.Trim()))
                        {
                            if (txtLiability.Tag == null || string.IsNullOrEmpty(txtLiability.Tag as string))
                            {
                                simpleButton1.Enabled = true;
                                CommonUI.ShowNoticeMessageBox("新的责任方需要选择下拉里的网点信息,请重新选择");
                                return false;
                            }
                            // The claim amount is taken from LiabilitysInfo.Amercement, not from
                            // textEdit1.
                            appealLiabilityRequest.claimAmount = Convert.ToDouble(LiabilitysInfo.Amercement);
                            appealLiabilityRequest.newLiabilityStationCode = txtLiability.Tag as string;
                            appealLiabilityRequest.newLiabilityStationName = txtLiability.Text.Trim();
                        }
                    }
                    if (f_Image.Count > 0 || (audioList != null && audioList.Count > 0))
                    {
                        // Pictures are uploaded through uploudPicAndAudioInfoNew. Each audioList
                        // entry is then added with Path set to its Name and Type "2". An empty
                        // combined list returns false without a notice.
                        List<FileInfos> fileInfos = uploudPicAndAudioInfoNew(f_Image, false);

                        if (audioList != null && audioList.Count > 0)
                        {
                            if (fileInfos == null || fileInfos.Count == 0)
                            {
                                fileInfos = new List<FileInfos>();
                            }
                            foreach (FileInfos item in audioList)
                            {
                                item.Path = item.Name;
                                item.Type = "2";
                                fileInfos.Add(item);
                            }
                        }
                        if (fileInfos == null || fileInfos.Count == 0)
                        {
                            simpleButton1.Enabled = true;
                            return false;
                        }
                        // Sent as a JSON array in replyFileJSon. With no pictures and no audioList
                        // entries, replyFileJSon is left as the caller set it.
                        appealLiabilityRequest.replyFileJSon = JsonConvert.SerializeObject(fileInfos);
                    }
                    // Every decision other than 0 and 20 that passes its checks is submitted here.
                    isSuccess = updateHandleInfo(appealLiabilityRequest);
                    #endregion
                }
                return isSuccess;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
