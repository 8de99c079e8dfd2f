/*
 * Validates the arbitration handling decisions entered on this form and posts them to the
 * arbitration service. liabilityHandle branches on the decision code in lpMyDecision and checks
 * amounts, descriptions, revoke reasons and evidence counts. It then merges the uploaded image
 * results with audioList into a FileInfos JSON and submits through updateHandleInfo.
 * btnHandleSend_Click follows a similar path for the sending-station panel, using s_Image,
 * audioFileList and lookUpEdit2, and submits through updateHandleSendInfo. On success it clears
 * the evidence state, queues a refresh on the parent form and closes. checkWorth filters
 * keystrokes in the amount box, and uploudPicInfo uploads gallery images one by one, all or
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Core;
using DevExpress.XtraEditors;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraBars.Ribbon;
using CRM.Service.ArbitrationOffice.Contract.Request;
using CRM.Service.ArbitrationOffice.Contract.Response;
using Newtonsoft.Json;
using NORRAREL.SecurityCenter.Core;
using System.Text.RegularExpressions;
using DevExpress.XtraBars.Ribbon.Gallery;
using NORRAREL.Framework.Client.FileHelper;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        /// <summary>
        /// 提交申请-问题件审核(了解实情)
        /// </summary>
        /// <param name="appealLiabilityRequest"></param>
        /// <returns></returns>
        private bool liabilityHandle(AppealLiabilityRequest appealLiabilityRequest, bool isSuccess)
        {
            try
            {
                // Convert.ToInt32 returns 0 for a null EditValue, so an unselected decision also
                // lands in this branch. Every validation failure below re-enables simpleButton1
                // before returning false, so the user can correct the input and submit again.
                if (Convert.ToInt32(lpMyDecision.EditValue) == 0)
                {
                    if (string.IsNullOrEmpty(textEdit2.Text.Trim()))
                    {
                        simpleButton1.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("赔付金额不能为空！");
                        return false;
                    }

                    // The amount is written into the request before the confirmation. If the user
                    // answers No, nothing is posted and the method returns the isSuccess value the
                    // caller passed in.
                    appealLiabilityRequest.claimAmount = Convert.ToDouble(textEdit2.Text.Trim());
                    string Shifoupeifu = "是否确认赔付？";
                    // The question text changes when the claim exceeds the goods value. For
                    // example, with Worth 100 and input 150, the user is asked to confirm a claim
                    // larger than the value; with input 80, the plain confirmation is shown.
                    if (Convert.ToDouble(textEdit2.Text.Trim()) > ProblemApplyInfo.Worth)
                    {
                        Shifoupeifu = "索赔金额大于商品价值，确认赔付？";
                    }
                    // string.Format with no arguments returns the text unchanged. Only a Yes
                    // answer leads to the service call.
                    if (CommonUI.ShowQuestionMessageBox(string.Format(Shifoupeifu)) == DialogResult.Yes)
                        isSuccess = updateHandleInfo(appealLiabilityRequest);
                    else
                        simpleButton1.Enabled = true;
                }
                else if (Convert.ToInt32(lpMyDecision.EditValue) == 20)
                {
                    // For decision 20 the description is optional, but when present it is trimmed
                    // and limited to 300 characters. The revoke reason is mandatory.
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
                    // A null EditValue or the string "-1" counts as no reason selected.
                    if (lookUpEdit1.EditValue == null || (lookUpEdit1.EditValue as string) == "-1")
                    {
                        simpleButton1.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("请选择撤销原因！");
                        return false;
                    }

                    // The message marks reason code 2303 as a system revocation, so users cannot
                    // pick it by hand.
                    if (Convert.ToInt32(lookUpEdit1.EditValue) == 2303)
                    {
                        simpleButton1.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("该撤销原因为系统撤销，无法选择该撤销原因！");
                        return false;
                    }
                    appealLiabilityRequest.revokeType = Convert.ToInt32(lookUpEdit1.EditValue);
                    appealLiabilityRequest.revokeName = lookUpEdit1.SelectedText;
                    isSuccess = updateHandleInfo(appealLiabilityRequest);
                }
                else
                {
                    // The remaining decisions share the description and evidence checks below.
                    // Before those checks run, 13 adds a claim amount and 15 adds return-type
                    // details.
                    if (Convert.ToInt32(lpMyDecision.EditValue) == 13)
                    {
                        if (string.IsNullOrEmpty(textEdit2.Text.Trim()))
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("确认赔付金额不能为空！");
                            return false;
                        }
                        // A zero or negative amount is refused for decision 13, unlike decision 0,
                        // which only requires a value.
                        if (Convert.ToDouble(textEdit2.Text.Trim()) <= 0)
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("赔付金额必须大于0！");
                            return false;
                        }
                        appealLiabilityRequest.claimAmount = Convert.ToDouble(textEdit2.Text.Trim());                        
                    }
                    else if (Convert.ToInt32(lpMyDecision.EditValue) == 15)
                    {
                        // SelectedIndex is -1 when no return type is chosen, and the log line
                        // records it either way.
                        Logger.Write("退回类型选择:" + radioGroup2.SelectedIndex);
                        if (Convert.ToInt32(radioGroup2.SelectedIndex) == -1)
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("请选择退回类型！");
                            radioGroup2.Focus();
                            return false;
                        }
                        // Return types 1 and 2 need a return waybill number, while type 0 may
                        // leave it blank.
                        if (radioGroup2.EditValue != null && (Convert.ToInt32(radioGroup2.EditValue) == 1 || Convert.ToInt32(radioGroup2.EditValue) == 2))
                        {
                            if (string.IsNullOrEmpty(textEdit1.Text))
                            {
                                simpleButton1.Enabled = true;
                                CommonUI.ShowNoticeMessageBox("请填写退回单号");
                                return false;
                            }
                        }
                        // Only a number made entirely of characters in the range U+4E00–U+9FA5
                        // matches. Because of {1,}, an empty number does not match, so type 0
                        // without a number passes.
                        Regex chkstr = new Regex(@"^[\u4e00-\u9fa5]{1,}$");
                        if (chkstr.IsMatch(textEdit1.Text.Trim()))
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("退回单号格式不对，不能输入汉字");
                            return false;
                        }
                        // Only values 0, 1 and 2 get a returnTypeName; any other value leaves the
                        // name unset.
                        appealLiabilityRequest.returnType = Convert.ToInt32(radioGroup2.EditValue);
                        if (Convert.ToInt32(radioGroup2.EditValue) == 0)
                        {
                            appealLiabilityRequest.returnTypeName = "原单退";
                        }
                        else if (Convert.ToInt32(radioGroup2.EditValue) == 1)
                        {
                            appealLiabilityRequest.returnTypeName = "换单退";
                        }
                        else if (Convert.ToInt32(radioGroup2.EditValue) == 2)
                        {
                            appealLiabilityRequest.returnTypeName = "非环达退";
                        }
                        // The number is sent only when one was entered.
                        if (!string.IsNullOrEmpty(textEdit1.Text.Trim()))
                        {
                            appealLiabilityRequest.returnWayNo = textEdit1.Text.Trim();
                        }
                    }
                    // Decisions 21 and 22 may leave the description empty; every other decision in
                    // this branch requires one of at most 300 characters.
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
                    // For decisions other than 11, evidence means at least one entry in f_Image or
                    // one row in gridView3. Decision 11 may be submitted with neither.
                    if (Convert.ToInt32(lpMyDecision.EditValue) != 11)
                    {
                        if (f_Image.Count == 0 && gridView3.DataRowCount == 0)
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("申请凭证不能为空！");
                            return false;
                        }
                    }
                    // The limits are six images in f_Image and three recordings counted as
                    // gridView3 rows.
                    if (f_Image.Count > 0)
                    {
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
                        CommonUI.ShowNoticeMessageBox("录音凭证只能上传3条，请检查");
                        return false;
                    }
                    // The trimmed description is assigned for all decisions in this branch,
                    // including 21 and 22 where it may be empty.
                    appealLiabilityRequest.handleDesc = meHandleDesc.Text.Trim();
                    // For decision 11, typing a new liable party is optional. If text is present,
                    // txtLiability.Tag must hold the station code set when an item was picked from
                    // the dropdown. Typed text without a picked item is rejected. The claim amount
                    // then comes from LiabilitysInfo.Amercement, not from the amount box.
                    if (Convert.ToInt32(lpMyDecision.EditValue) == 11)
                    {
                        if (!string.IsNullOrEmpty(txtLiability.Text.Trim()))
                        {
                            if (txtLiability.Tag == null || string.IsNullOrEmpty(txtLiability.Tag as string))
                            {
                                simpleButton1.Enabled = true;
                                CommonUI.ShowNoticeMessageBox("新的责任方需要选择下拉里的网点信息,请重新选择");
                                return false;
                            }
                            appealLiabilityRequest.claimAmount = Convert.ToDouble(LiabilitysInfo.Amercement);
                            appealLiabilityRequest.newLiabilityStationCode = txtLiability.Tag as string;
                            appealLiabilityRequest.newLiabilityStationName = txtLiability.Text.Trim();
                        }
                    }
                    #region 上传文件
                    // Files are processed only when some evidence exists. For decision 11 with no
                    // evidence, replyFileJSon stays unset.
                    if (f_Image.Count > 0 || gridView3.DataRowCount > 0)
                    {
                        // When images exist but this returns null or an empty list and there is no
                        // audio, the check further down treats that as an upload failure.
                        List<FileInfos> listFileInfos = uploudPicAndAudioInfoNew(f_Image,false);
                        if (audioList != null && audioList.Count > 0)
                        {
                            if (listFileInfos == null || listFileInfos.Count ==0)
                            {
                                listFileInfos = new List<FileInfos>();
                            }
                            foreach (FileInfos itemfile in audioList)
                            {
                                // Each audioList entry is changed in place, so its Path is
                                // replaced by its Name before serialization.
                                itemfile.Path = itemfile.Name;
                                itemfile.Type = "2";//录音为语音文件.其他文件服务器额外处理
                                listFileInfos.Add(itemfile);
                            }
                        }
                        // An empty combined list after merging means nothing usable was uploaded,
                        // and the submit is stopped.
                        if (listFileInfos == null || listFileInfos.Count == 0)
                        {
                            simpleButton1.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("申请凭证信息上传失败");
                            return false;
                        }
                        // The image and audio entries travel to the service as a single JSON array
                        // in replyFileJSon.
                        appealLiabilityRequest.replyFileJSon = JsonConvert.SerializeObject(listFileInfos);
                    }
                    #endregion

                    isSuccess = updateHandleInfo(appealLiabilityRequest);
                }
                // For decision 0 answered No, the caller's own isSuccess value comes back
                // unchanged; every other path returns the updateHandleInfo result.
                return isSuccess;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <returns></returns>
        private List<string> uploudPicInfo(GalleryControl galleryControl, Dictionary<string, ImageCollectionInfo> f_Image)
        {
            try
            {
                // ValidatePicture fills pictureList through its ref parameter. If no images are
                // present it stays null, the upload loop is skipped, and an empty list is returned
                // rather than null.
                List<PictureInfo> pictureList = null;
                List<string> listPath = new List<string>();
                //如果为图片形式
                if (galleryControl.Gallery.Groups[0].Items.Count > 0 && f_Image.Count > 0)
                {
                    // Paths are collected only when the first gallery group shows items and
                    // f_Image is non-empty. If Groups has no group, indexing it throws, and the
                    // outer catch logs the error and returns null.
                    listPath.AddRange(f_Image.Keys.ToList());

                    //获取图片信息
                    string strResutMessage = null;
                    // On a validation failure the progress display is hidden and the message
                    // produced by ValidatePicture is shown. Null tells the caller to stop.
                    if (!new BaseCommon().ValidatePicture(ProblemApplyInfo.Id, ref strResutMessage, ref pictureList, listPath, HandleProcess))
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(strResutMessage);
                        return null;
                    }
                }

                if (listPath != null && listPath.Count > 0)
                {
                    for (int i = 0; i < listPath.Count; i++)
                    {
                        string FilePath = listPath[i];
                        FileInfo FileInfo = new FileInfo(FilePath);
                        // The limit is 5 × 1024 × 1024 = 5,242,880 bytes. A single larger file
                        // rejects the whole batch, and this check runs after ValidatePicture.
                        if (FileInfo.Length > 5*1024 * 1024)
                        {
                            CommonUI.ShowMessageBox("图片大小不能大于5M！");
                            return null;
                        }
                    }
                }
                List<string> pathList = new List<string>();
                int successNum = 0;

                //通过服务接口上传图片
                if (pictureList != null)
                {
                    foreach (PictureInfo info in pictureList)
                    {
                        string result = "";
                        try
                        {
                            // An exception from any single upload ends the loop at once and
                            // returns null, regardless of how many pictures were already sent.
                            result = new PictureHelpercs().SendDataFromData(info);
                        }
                        catch (Exception)
                        {
                            CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                            return null;
                        }

                        // An empty response, a null deserialization or a status other than "0"
                        // leaves successNum unchanged, so that picture counts as failed.
                        if (result != "")
                        {
                            MessageBody jsonOut = JsonConvert.DeserializeObject<MessageBody>(result);
                            if (jsonOut != null)
                            {
                                if (jsonOut.status == "0")
                                {
                                    successNum++;
                                    bodyJson va = jsonOut.data;
                                    pathList.Add(va.fastUrl);
                                }
                            }
                        }
                    }

                    // The upload is all or nothing. For example, with three pictures and two "0"
                    // responses, 3 ≠ 2, so the collected URLs are discarded and null is returned.
                    if (pictureList.Count != successNum)
                    {
                        CommonUI.ShowNoticeMessageBox("图片上传失败，请稍后重试或联系管理员！");
                        return null;
                    }
                }
                return pathList;
            }
            catch (Exception e)
            {
                Logger.Write("上传图片异常:"+ e.Message);
                return null;
            }
        }

        /// <summary>
        /// 修改理赔单信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private bool updateHandleInfo(AppealLiabilityRequest request)
        {
            try
            {
                // The endpoint is the configured address of the NewArbitrationOfficeService
                // element, with the fast-handle liability path appended.
                var serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService");
                string reqUrl = serviceAddress.ServiceAddress + "/v1/ao/fast/fastHandleLiability";

                BodyResponse<NewPageData<object>> bodyResponse = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, AppealLiabilityRequest>(reqUrl, request);
                if (bodyResponse != null)
                {
                    // The server message is shown whatever the status. Only status "-1" is treated
                    // as failure, so a null response or any other status makes the method return
                    // true.
                    CommonUI.ShowNoticeMessageBox(bodyResponse.message);
                    if (bodyResponse.status == "-1")
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Transport or service exceptions are shown to the user and reported as failure,
                // so callers can re-enable their submit button.
                CommonUI.HandleUIException(ex);
                return false;
            }

            return true;
        }
        private void textEdit2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The trimmed current text is checked together with the pressed key, so the box
            // accepts only digits and decimal points.
            checkWorth(e, textEdit2.Text.Trim());
        }
        private void checkWorth(KeyPressEventArgs e, string strWeight)
        {
            // Key code 8 is Backspace and is always let through.
            if (Convert.ToInt32(e.KeyChar) != 8)
            {
                Regex lll = new Regex(@"^[0-9.]*$");
                // The dot in this pattern is unescaped, so it accepts any single character after
                // the digits. The later IsNumber check is what blocks letters; for example, "12"
                // plus "a" matches here but is rejected below.
                Regex reg = new Regex(@"^[0-9]+(.[0-9]{0,1})?$");
                // A key passes this gate if either the current text or the text with the key
                // appended matches. For example, "12" plus "5" gives "125", which matches.
                if (reg.IsMatch(strWeight) || reg.IsMatch(strWeight + e.KeyChar.ToString()))
                {
                    int and = Regex.Matches(strWeight + e.KeyChar.ToString(), @"\.").Count;
                    // A second decimal point is refused. For example, "12.5" plus "." contains two
                    // dots and is blocked.
                    if (and == 2)
                    {
                        e.Handled = true;
                        return;
                    }
                    // Character 46 is the decimal point; any other non-digit is refused.
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// 发件网点 我的决定选择下拉框 选中值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rgHandleTypeSend_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sending-station panel is rebuilt for the newly chosen decision. In details mode,
            // control visibility is then reapplied.
            initSendHandlePanel();
            if (isDetails)
            {
                SetVisable();
            }
        }
        #region mine
        private void galleryControl4_Click(object sender, EventArgs e)
        {
            try
            {
                // The picture editor works directly on f_Image, which liabilityHandle later
                // validates and uploads. ImageConfiguration.LimitAppealNum is passed as the limit,
                // and PictureFastBackHandler receives the save callback.
                new BaseCommon().PictureShowEdit(galleryControl4, f_Image, ImageConfiguration.LimitAppealNum, false, null, new SaveImageCallBack(PictureFastBackHandler));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void galleryControl4_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped files go into the same f_Image dictionary used by the click editor.
            DragDropGalleryControl(e, galleryControl4, f_Image);
        }

        private void galleryControl4_DragEnter(object sender, DragEventArgs e)
        {
            DragEnterGalleryControl(e);
        }
        #endregion
        private void BtnRevokeToType_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the current ProblemApplyInfo to the report form. The failure message
                // refers to the lost-to-delay declaration screen, and on any exception this form
                // closes.
                FrmArbitrationReportAdd frm = new FrmArbitrationReportAdd();
                frm.ArbitrationOfficeToFast(ProblemApplyInfo);
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转遗失转延误申报界面失败");
                Close();
            }
        }
        /// <summary>
        /// 发件网点直接申诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHandleSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens until a decision is chosen. The button is disabled below, and
                // every early return re-enables it before leaving.
                if (rgHandleTypeSend.EditValue == null)
                {
                    CommonUI.ShowNoticeMessageBox("请选择我的决定！");
                    return;
                }
                btnHandleSend.Enabled = false;
                AppealLiabilityRequest request = new AppealLiabilityRequest();
                bool isSuccess;
                //选择申诉的情况下
                if (Convert.ToInt32(rgHandleTypeSend.EditValue) == 1 || Convert.ToInt32(rgHandleTypeSend.EditValue) == 4)
                {
                    if (string.IsNullOrEmpty(meHandleDescSend.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("申请原因不能为空，请确认！");
                        btnHandleSend.Enabled = true;
                        return;
                    }
                    if (meHandleDescSend.Text.Trim().Length > 300)
                    {
                        btnHandleSend.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("申请原因只允许300个字符！");
                        return;
                    }
                    if (s_Image.Count == 0&&(audioFileList==null||audioFileList.Count==0))
                    {
                        btnHandleSend.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("申请凭证不能为空！");
                        return;
                    }
                    if (s_Image.Count > 0)
                    {
                        if (s_Image.Count > 6)
                        {
                            btnHandleSend.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("申请图片最多只能上传6张！");
                            return;
                        }
                    }
                    if (audioFileList != null && audioFileList.Count > 0)
                    {
                        if (audioFileList.Count>3)
                        {
                            btnHandleSend.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("录音文件最多只能上传3条！");
                            return;
                        }
                    }
                    //发件选择承诺服务的逻辑必须选中承诺服务
                    if (Convert.ToInt32(rgHandleTypeSend.EditValue) == 4 && !chkPromise.Checked)
                    {
                            CommonUI.ShowNoticeMessageBox("请勾选承诺服务，代表您已知晓此承诺！");
                            btnHandleSend.Enabled = true;
                            return;
                    }

                    request.handleDesc = meHandleDescSend.Text.Trim();
                    // The recording count was checked on audioFileList, while the entries appended
                    // here come from audioList. Each entry's Path is set to its Name and its Type
                    // to "2".
                    List<FileInfos> listFileInfos = uploudPicAndAudioInfoNew(s_Image, false);
                    if (audioList != null && audioList.Count > 0)
                    {
                        if (listFileInfos == null || listFileInfos.Count == 0)
                        {
                            listFileInfos = new List<FileInfos>();
                        }
                        foreach (FileInfos itemfile in audioList)
                        {
                            itemfile.Path = itemfile.Name;
                            itemfile.Type = "2";//录音为语音文件.其他文件服务器额外处理
                            listFileInfos.Add(itemfile);
                        }
                    }
                    // An empty combined file list stops the submit with an upload failure message.
                    if (listFileInfos == null || listFileInfos.Count == 0)
                    {
                        btnHandleSend.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("凭证信息上传失败！");
                        return;
                    }
                    request.replyFileJSon = JsonConvert.SerializeObject(listFileInfos);
                }
                // The direct cast requires EditValue to hold a boxed int. Any other type throws
                // InvalidCastException, which the outer catch reports.
                request.handleType = (int)rgHandleTypeSend.EditValue;
                // The request identifies the liability record and its apply record from
                // LiabilitysInfo, and carries the whole ProblemApplyInfo object.
                request.id = LiabilitysInfo.Id;
                request.applyId = LiabilitysInfo.ApplyId;
                request.problemInfo = ProblemApplyInfo;

                // For decision 0, the appeal type comes from the code stored in
                // labelControl27.Tag. Code 11 needs a dropdown-picked new liable station. Code 13
                // takes the claim amount from labelControl29. Codes 14 and 15 need a revocation
                // confirmation.
                if (Convert.ToInt32(rgHandleTypeSend.EditValue) == 0)
                {
                    if (labelControl27.Tag != null && !string.IsNullOrEmpty(labelControl27.Tag.ToString().Trim()))
                    {
                        request.appealType = Convert.ToInt32(labelControl27.Tag.ToString().Trim());
                        //改责
                        if (labelControl27.Tag.ToString().Trim() == "11")
                        {
                            // The Tag holds the station code only when a dropdown item was picked,
                            // so typed text alone is refused.
                            if (txtLiability_Send.Tag == null || string.IsNullOrEmpty(txtLiability_Send.Tag.ToString().Trim()))
                            {
                                btnHandleSend.Enabled = true;
                                CommonUI.ShowNoticeMessageBox("新责任方选择不正确，请重新选择！");
                                return;
                            }
                            if (LiabilitysInfo.Amercement != null)
                                request.claimAmount = Convert.ToDouble(LiabilitysInfo.Amercement);
                            request.newLiabilityStationCode = txtLiability_Send.Tag.ToString().Trim();
                            request.newLiabilityStationName = txtLiability_Send.Text.Trim();
                        }
                        //索赔
                        else if (labelControl27.Tag.ToString().Trim() == "13")
                        {
                            // An empty amount label leaves claimAmount unset rather than zero.
                            if (!string.IsNullOrEmpty(labelControl29.Text.Trim()))
                                request.claimAmount = Convert.ToDouble(labelControl29.Text.Trim());
                        }
                        //撤销
                        else if (labelControl27.Tag.ToString().Trim() == "15" || labelControl27.Tag.ToString().Trim() == "14")
                        {
                            if (DialogResult.No == CommonUI.ShowQuestionMessageBox(string.Format("此单将被撤销完结，撤销后不能再次上报相同类型，后期产生客户投诉由发件公司兜底解决，确定要撤销吗？")))
                            {
                                btnHandleSend.Enabled = true;
                                return;
                            }
                            if (labelControl27.Tag != null && !string.IsNullOrEmpty(labelControl27.Tag.ToString().Trim()))
                            {
                                request.appealType = Convert.ToInt32(labelControl27.Tag.ToString().Trim());
                            }
                        }
                    }
                    // A revoke reason is required unless the chosen option is the change-liability
                    // acceptance or the label shows the wrong-claim-amount case. If no radio item
                    // has this value, itemValue is null, and the resulting exception is reported
                    // by the outer catch.
                    var itemValue = rgHandleTypeSend.Properties.Items.GetItemByValue(Convert.ToInt32(rgHandleTypeSend.EditValue));
                    if (itemValue.Description != "认可申诉-改责" && labelControl27.Text != "索赔金额不对")
                    {
                        if (lookUpEdit2.EditValue == null || (lookUpEdit2.EditValue as string) == "-1")
                        {
                            btnHandleSend.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("请选择撤销原因！");
                            return;
                        }
                        if (Convert.ToInt32(lookUpEdit2.EditValue) == 2303)
                        {
                            btnHandleSend.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("该撤销原因为系统撤销，无法选择该撤销原因！");
                            return;
                        }
                        // Once the checks above pass, the reason code and the editor's display
                        // text are copied into the request.
                        if (lookUpEdit2.EditValue != null)
                        {
                            if (Convert.ToInt32(lookUpEdit2.EditValue.ToString()) != -1)
                            {
                                request.revokeType = Convert.ToInt32(lookUpEdit2.EditValue.ToString());
                                request.revokeName = lookUpEdit2.Text.ToString();
                            }
                        }
                    }
                }
                else if (Convert.ToInt32(rgHandleTypeSend.EditValue) == 2 || Convert.ToInt32(rgHandleTypeSend.EditValue) == 5)
                {
                    if (lookUpEdit2.EditValue == null || (lookUpEdit2.EditValue as string) == "-1")
                    {
                        btnHandleSend.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("请选择撤销原因！");
                        return;
                    }
                    if (Convert.ToInt32(lookUpEdit2.EditValue) == 2303)
                    {
                        btnHandleSend.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("该撤销原因为系统撤销，无法选择该撤销原因！");
                        return;
                    }
                    if (DialogResult.No == CommonUI.ShowQuestionMessageBox(string.Format("此单将被撤销完结，撤销后不能再次上报相同类型，后期产生客户投诉由发件公司兜底解决，确定要撤销吗？")))
                    {
                        btnHandleSend.Enabled = true;
                        return;
                    }
                    if (labelControl27.Tag != null && !string.IsNullOrEmpty(labelControl27.Tag.ToString().Trim()))
                    {
                        request.appealType = Convert.ToInt32(labelControl27.Tag.ToString().Trim());
                    }
                    if (lookUpEdit2.EditValue != null)
                    {
                        if (Convert.ToInt32(lookUpEdit2.EditValue.ToString()) != -1)
                        {
                            request.revokeType = Convert.ToInt32(lookUpEdit2.EditValue.ToString());
                            request.revokeName = lookUpEdit2.Text.ToString();
                        }
                    }
                }

                // The result of updateHandleSendInfo decides whether the form closes or the button
                // is re-enabled.
                isSuccess = updateHandleSendInfo(request);

                if (isSuccess)
                {
                    //清空所有未完成的录音队列
                    s_Image.Clear();
                    // New empty lists replace both recording collections, and the grid is unbound
                    // so no rows remain.
                    audioFileList = new List<FileInfos>();
                    audioList = new List<FileInfos>();
                    gridControl3.DataSource = null;
                    gridControl3.Refresh();
                    // BeginInvoke queues HandleRefreshForm on the parent form's UI thread with
                    // this click's sender and arguments. The refresh therefore runs after this
                    // handler finishes, once the form has closed.
                    if (HandleRefreshForm != null && ParentForm != null)
                        ParentForm.BeginInvoke(HandleRefreshForm, new object[2] { sender, e });

                    Close();
                }
                else
                {
                    btnHandleSend.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // On any exception the button is re-enabled and the error is shown; the form stays
                // open.
                btnHandleSend.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
