/*
 * Handles the sending station's side of a liability appeal on this form: it loads the responsible
 * party's replies from the arbitration service, picks the latest passed reply and lays out the
 * decision panel from its appeal type, then validates the chosen decision and posts it back.
 * getReplyInfo("send") has to run before simpleButton4_Click, because it leaves state on controls
 * that the submit step reads later. labelControl27.Tag carries the appeal type,
 * txtLiability_Send.Tag the suggested station code, and labelControl29 the changed claim amount.
 * The liaReplyList field caches the fetched replies between calls. The rest of the file uploads
 * pictures, opens embedded browser windows for adding responsible-person amounts and viewing
 * bills, and forwards small control events to panel initialisers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using System.Drawing.Printing;
using Newtonsoft.Json;
using System.IO;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using FrmLevelUp = global::ArbitrationOffice.FrmLevelUp;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        /// <summary>
        /// 获取责任方回复信息
        /// </summary>
        /// <param name="sType"></param>
        private void getReplyInfo(string sType)
        {
            //筛选通过申诉的回复记录，取最新一条
            if (liaReplyList == null)
                liaReplyList = this.getLiabilityReplyInfoById(LiabilitysInfo.ApplyId);
            // The list is fetched only while the cached field is still null. After a failed fetch
            // it stays null, so the next call asks the service again, and an empty list leaves the
            // panel untouched.
            if (liaReplyList != null && liaReplyList.Count > 0)
            {
                LiabilityReplyInfo liaReplyInfo = null;
                // Only replies whose State equals the pass state and whose ApplyId matches the
                // current liability are kept. Replies for other applications or in other states
                // are ignored even when they are newer.
                IEnumerable<LiabilityReplyInfo> liaReplyListInfo = liaReplyList.Where(n => n.State == (long)PreDict.store_handle_state_pass && n.ApplyId == LiabilitysInfo.ApplyId);
                // When several replies pass, the one with the greatest LiabilityStationReplyDate
                // wins. For example, replies dated on the 3rd and the 5th give the one from the
                // 5th.
                if (liaReplyListInfo != null && liaReplyListInfo.Count() > 0)
                    liaReplyInfo = liaReplyListInfo.OrderByDescending(i => i.LiabilityStationReplyDate).First();

                // No passed reply means the panel keeps whatever layout it had before this call.
                if (liaReplyInfo == null) return;

                if (liaReplyInfo != null)
                {
                    //仅处理后匹配责任认定页面和责任方类别
                    if (sType == "send")
                    {
                        // The hint text and layoutControlItem1 are reset before the switch. Only
                        // the WARE, LOSS_QTY_ERROR, CO and EXCEPTION_RETURN cases make that item
                        // visible again.
                        this.labelControl25.Text = string.Empty;
                        this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        if (liaReplyInfo.appealType != null)
                        {
                            // The raw appeal type is kept in the Tag so that simpleButton4_Click
                            // can read it back as request.appealType and choose its validation
                            // branch.
                            this.labelControl27.Tag = liaReplyInfo.appealType;
                            // Clearing first lets each case rebuild the decision items for its own
                            // appeal type. An appeal type with no matching case leaves the radio
                            // group empty.
                            this.rgHandleTypeSend.Properties.Items.Clear();//清除创建的项，从新处理
                            switch (liaReplyInfo.appealType)
                            {
                                // WARE is the only case that builds its items with
                                // initRadioGroupItem. It is also the case whose submit step
                                // requires a new responsible station taken from
                                // txtLiability_Send.Tag.
                                case (int)BillTypeCodeForAO.WARE:
                                    this.labelControl27.Text = "非我责任";
                                    this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    initRadioGroupItem();
                                    this.btnHandleSend.Text = "确  认";
                                    break;
                                // This case also shows layoutControlItem38 with the hint text. The
                                // amount in labelControl29 becomes the claim amount when this
                                // appeal is affirmed.
                                case (int)BillTypeCodeForAO.LOSS_QTY_ERROR:
                                    this.labelControl27.Text = "索赔金额不对";
                                    this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.labelControl25.Text = "认可申诉“同意改价”将按照责任方申请改价的金额自动赔付完成";
                                    initRadioItem();
                                    this.btnHandleSend.Text = "确  认";
                                    break;
                                // CO and EXCEPTION_RETURN show layoutControlItem21 and relabel the
                                // submit button as a revoke. Affirming either of them asks for a
                                // revoke confirmation before the request is sent.
                                case (int)BillTypeCodeForAO.CO:
                                    this.labelControl27.Text = "客户已收到";
                                    this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    initRadioItem();
                                    this.btnHandleSend.Text = "撤  销";
                                    break;
                                case (int)BillTypeCodeForAO.EXCEPTION_RETURN:
                                    this.labelControl27.Text = "快件退回";
                                    this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    initRadioItem();
                                    this.btnHandleSend.Text = "撤  销";
                                    break;
                                case (int)BillTypeCodeForAO.YCL_CUSTOMER:
                                    this.labelControl27.Text = "已理赔商家";
                                    initRadioItem();
                                    this.btnHandleSend.Text = "确  认";
                                    break;
                                case (int)BillTypeCodeForAO.YCL_NORRAREL:
                                    this.labelControl27.Text = "已理赔发件圆通";
                                    initRadioItem();
                                    this.btnHandleSend.Text = "确  认";
                                    break;
                                // The LOSS case builds its items with initFCAIRadioItem and puts
                                // the explanatory tooltip on simpleButton4, the button whose
                                // handler submits the decision.
                                case (int)(BillTypeCodeForAO.LOSS):
                                    this.labelControl27.Text = "责任方超时未处理";
                                    initFCAIRadioItem();
                                    this.simpleButton4.ToolTip = "【申请结算】：确认遗失，可提供快件遗失凭证、赔付凭证、退款凭证等申请结算，申请结算成功后实时到账;\r\n【撤销】：确定此件未遗失，且不存在内件异常,延误可做“撤销”处理;\r\n【申请仲裁介入】只有申请补差额才需要申请仲裁介入。";
                                    this.btnHandleSend.Text = "确  认";
                                    break;
                                default:
                                    break;
                            }
                        }
                        // The suggested station's name goes into the text box and its code into
                        // the Tag. The submit step reads the code from the Tag, not from the
                        // visible text.
                        if (!string.IsNullOrEmpty(liaReplyInfo.suggestStationCode))
                        {
                            this.txtLiability_Send.Text = liaReplyInfo.suggestStationName;
                            this.txtLiability_Send.Tag = liaReplyInfo.suggestStationCode;
                        }
                        if (liaReplyInfo.updateClaimAmount != null)
                            this.labelControl29.Text = liaReplyInfo.updateClaimAmount;
                    }
                    else
                    {
                        // Outside the "send" path, the decision lookup is switched to the appeal
                        // type only when it already has a value, so an empty lookup stays empty.
                        if (this.lpMyDecision.EditValue != null && liaReplyInfo.appealType != null)
                        {
                            this.lpMyDecision.EditValue = liaReplyInfo.appealType;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 根据申请单号查询责任方回复信息
        /// 只查询申请回复
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public IList<LiabilityReplyInfo> getLiabilityReplyInfoById(string applyId)
        {
            // The request object carries only the ApplyId. The field is overwritten only when the
            // service answers with status "0" and a non-empty DataBody.
            try
            {
                LiabilityReplyInfo liabilityReplyInfo = new LiabilityReplyInfo();
                liabilityReplyInfo.ApplyId = applyId;
                string url = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress; ;
                string serviceUrl = url + "/v1/ao/liability/getLiabilityReplyById";
                // EncryptHttpHelper.OpenHttpRequest posts the request to the getLiabilityReplyById
                // endpoint of the configured NewArbitrationOfficeService address.
                BodyResponse<NewPageData<LiabilityReplyInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilityReplyInfo>, LiabilityReplyInfo>(serviceUrl, liabilityReplyInfo);
                if (response != null
                    && response.status == "0"
                    && response.Data.DataBody != null
                    && response.Data.DataBody.Count > 0)
                {
                    NewPageData<LiabilityReplyInfo> pageData = response.Data;
                    if (pageData.DataBody != null && pageData.DataBody.Count > 0)
                    {
                        this.liaReplyList = pageData.DataBody;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is shown through HandleUIException and is not rethrown, so the
                // caller receives the cached field as it was before the call.
                CommonUI.HandleUIException(e);
            }
            // The method returns the field rather than a local value, which may be null or may be
            // a list cached by an earlier call.
            return liaReplyList;
        }
        /// <summary>
        /// 责任方正确快件异常处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected decision nothing is sent and the submit button stays as it
                // was.
                if (this.rgHandleTypeSend.EditValue == null)
                {
                    CommonUI.ShowNoticeMessageBox("请选择我的决定！");
                    return;
                }
                // The submit button is disabled for the whole submission. Every early return below
                // re-enables it before leaving, and so does the catch block.
                this.btnHandleSend.Enabled = false;
                AppealLiabilityRequest request = new AppealLiabilityRequest();
                // Only APPLY_SETTLE and SUPPLEMENT need a reason, evidence and attachments. The
                // other decisions skip straight to setting handleType.
                if ((int)rgHandleTypeSend.EditValue == (int)HandleTypeFC.APPLY_SETTLE || (int)rgHandleTypeSend.EditValue == (int)HandleTypeFC.SUPPLEMENT)
                {
                    if (string.IsNullOrEmpty(meHandleDescSend.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("申请原因不能为空，请确认！");
                        this.btnHandleSend.Enabled = true;
                        return;
                    }
                    // The limit is checked on the trimmed text, so 300 visible characters
                    // surrounded by spaces still pass.
                    if (meHandleDescSend.Text.Trim().Length > 300)
                    {
                        this.btnHandleSend.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("申请原因只允许300个字符！");
                        return;
                    }
                    // At least one selected image or one recorded audio row is required. Either
                    // kind of evidence alone is enough.
                    if (s_Image.Count == 0 && gridView4.RowCount == 0)
                    {
                        this.btnHandleSend.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("申请凭证不能为空！");
                        return;
                    }
                    if (s_Image.Count > 0)
                    {
                        if (f_Image.Count > 6)
                        {
                            this.btnHandleSend.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("申请图片最多只能上传6张！");
                            return;
                        }
                    }
                    // More than three audio rows are rejected. Exactly three still pass.
                    if (gridView4.RowCount > 3)
                    {
                        this.btnHandleSend.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("录音文件最多只能上传3条！");
                        return;
                    }
                    // SUPPLEMENT additionally requires the promise checkbox to be ticked.
                    // APPLY_SETTLE does not check it.
                    if ((int)rgHandleTypeSend.EditValue == (int)HandleTypeFC.SUPPLEMENT
                        && !chkPromise.Checked)
                    {
                        CommonUI.ShowNoticeMessageBox("请勾选承诺服务，代表您已知晓此承诺！");
                        this.btnHandleSend.Enabled = true;
                        return;
                    }
                    request.handleDesc = meHandleDescSend.Text.Trim();
                    //拿到文件信息，并开始处理
                    List<FileInfos> fileInfo = this.uploudPicAndAudioInfoNew(s_Image, false);
                    // Each audio entry has its Path set to its Name and its Type set to "2" before
                    // it joins the picture entries in one list.
                    if (audioList != null && audioList.Count > 0)
                    {
                        if (fileInfo == null || fileInfo.Count == 0)
                        {
                            fileInfo = new List<FileInfos>();
                        }
                        foreach (FileInfos fi in audioList)
                        {
                            fi.Path = fi.Name;
                            fi.Type = "2";
                            fileInfo.Add(fi);
                        }
                    }
                    // When no file entries remain at this point, the handler re-enables the button
                    // and returns without sending anything.
                    if (fileInfo == null || fileInfo.Count == 0)
                    {
                        this.btnHandleSend.Enabled = true;
                        return;
                    }
                    // All attachments travel as one JSON string in replyFileJSon.
                    request.replyFileJSon = JsonConvert.SerializeObject(fileInfo);
                }
                // handleType is set for every decision, including those that skipped the
                // attachment checks.
                request.handleType = (int)rgHandleTypeSend.EditValue;//新增处理方式

                // The liability Id, the ApplyId and the problem info are attached to every
                // request, whatever decision was chosen.
                request.id = LiabilitysInfo.Id;
                request.applyId = LiabilitysInfo.ApplyId;
                //该方法用于检验是否为异常时效类型，若为时效类型，发送发件网点需要的信息
                request.problemInfo = ProblemApplyInfo;
                // For AFFIRM, the extra fields depend on the appeal type that getReplyInfo stored
                // in labelControl27.Tag.
                if ((int)rgHandleTypeSend.EditValue == (int)HandleTypeFC.AFFIRM)
                {
                    if (this.labelControl27.Tag != null && !string.IsNullOrEmpty(this.labelControl27.Tag.ToString().Trim()))
                    {
                        // Convert.ToInt32 throws on a Tag that is not numeric. The outer catch
                        // then re-enables the button and reports the error.
                        request.appealType = Convert.ToInt32(this.labelControl27.Tag.ToString().Trim());
                        if (this.labelControl27.Tag.ToString().Trim() == ((int)BillTypeCodeForAO.WARE).ToString())
                        {
                            // A WARE affirmation needs a station code in the Tag. Text typed by
                            // hand without a code in the Tag is refused.
                            if (txtLiability_Send.Tag == null || string.IsNullOrEmpty(txtLiability_Send.Tag.ToString().Trim()))
                            {
                                this.btnHandleSend.Enabled = true;
                                CommonUI.ShowNoticeMessageBox("新责任方必须选择下拉里的网点信息，请重新选择！");
                                return;
                            }
                            // For WARE, the claim amount is taken from the liability's Amercement
                            // when present. Otherwise claimAmount is left unset.
                            if (LiabilitysInfo.Amercement != null)
                            {
                                request.claimAmount = Convert.ToDouble(LiabilitysInfo.Amercement);
                            }
                            request.newLiabilityStationCode = txtLiability_Send.Tag.ToString().Trim();
                            request.newLiabilityStationName = txtLiability_Send.Text.Trim();
                        }
                        else if (this.labelControl27.Tag.ToString().Trim() == ((int)BillTypeCodeForAO.LOSS_QTY_ERROR).ToString())
                        {
                            if (!string.IsNullOrEmpty(this.labelControl29.Text.Trim()))
                            {
                                request.claimAmount = Convert.ToDouble(this.labelControl29.Text.Trim());
                            }
                        }
                        else if (this.labelControl27.Tag.ToString().Trim() == ((int)BillTypeCodeForAO.EXCEPTION_RETURN).ToString()
                            || this.labelControl27.Tag.ToString().Trim() == ((int)BillTypeCodeForAO.CO).ToString())
                        {
                            // Answering No to the revoke confirmation cancels the submission and
                            // re-enables the button.
                            if (DialogResult.No == CommonUI.ShowQuestionMessageBox((string.Format("此单将被撤销完结，撤销后不能再次上报相同类型，后期产生客户投诉由发件公司兜底解决，确定要撤销吗？"))))
                            {
                                this.btnHandleSend.Enabled = true;
                                return;
                            }
                            if (this.labelControl27.Tag != null && !string.IsNullOrEmpty(this.labelControl27.Tag.ToString().Trim()))
                                request.appealType = Convert.ToInt32(this.labelControl27.Tag.ToString().Trim());
                        }
                    }
                    // The description of the selected radio item is looked up so it can be
                    // compared with a fixed label text.
                    string label = rgHandleTypeSend.Properties.Items.GetItemByValue(Convert.ToInt32(rgHandleTypeSend.EditValue)).Description;
                    // A revoke reason is demanded unless the selected item's description is the
                    // reassign-liability label or the appeal text is the claim-amount one. That
                    // covers, for example, affirming CO or EXCEPTION_RETURN.
                    if (label != "认可申诉-改责" && this.labelControl27.Text != "索赔金额不对")
                    {
                        if (this.lookUpEdit2.EditValue == null || this.lookUpEdit2.EditValue.ToString() == "-1")
                        {
                            this.btnHandleSend.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("请选择撤销原因！");
                            return;
                        }
                        if (Convert.ToInt32(this.lookUpEdit2.EditValue) == (int)WzfyCode.SYSTEM_REVOKE)//2303为应收报表系统自动撤销
                        {
                            this.btnHandleSend.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("该撤销原因为系统撤销，无法选择该撤销原因！");
                            return;
                        }
                        // At this point the lookup value is known to be set and not -1. Its
                        // integer value and display text become the revoke type and name.
                        if (this.lookUpEdit2.EditValue != null && Convert.ToInt32(this.lookUpEdit2.EditValue.ToString()) != -1)
                        {
                            request.revokeType = Convert.ToInt32(this.lookUpEdit2.EditValue.ToString());
                            request.revokeName = this.lookUpEdit2.Text.ToString();
                        }

                    }
                }
                else if ((int)rgHandleTypeSend.EditValue == (int)HandleTypeFC.REJECT
                    || (int)rgHandleTypeSend.EditValue == (int)HandleTypeFC.INVALID)
                {
                    // REJECT and INVALID check the revoke reason first and the system-revoke code
                    // second. The confirmation dialog comes only after both checks pass.
                    if (this.lookUpEdit2.EditValue == null || this.lookUpEdit2.EditValue.ToString() == "-1")
                    {
                        this.btnHandleSend.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("请选择撤销原因！");
                        return;
                    }
                    if (Convert.ToInt32(this.lookUpEdit2.EditValue) == (int)WzfyCode.SYSTEM_REVOKE)//2303为应收报表系统自动撤销
                    {
                        this.btnHandleSend.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("该撤销原因为系统撤销，无法选择该撤销原因！");
                        return;
                    }
                    if (DialogResult.No == CommonUI.ShowQuestionMessageBox((string.Format("此单将被撤销完结，撤销后不能再次上报相同类型，后期产生客户投诉由发件公司兜底解决，确定要撤销吗？"))))
                    {
                        this.btnHandleSend.Enabled = true;
                        return;
                    }
                    // The appeal type from the Tag is sent with a rejection as well when the Tag
                    // holds one.
                    if (this.labelControl27.Tag != null && !string.IsNullOrEmpty(this.labelControl27.Tag.ToString().Trim()))
                        request.appealType = Convert.ToInt32(this.labelControl27.Tag.ToString().Trim());
                    if (this.lookUpEdit2.EditValue != null && Convert.ToInt32(this.lookUpEdit2.EditValue.ToString()) != -1)
                    {
                        request.revokeType = Convert.ToInt32(this.lookUpEdit2.EditValue.ToString());
                        request.revokeName = this.lookUpEdit2.Text.ToString();
                    }
                }
                // Attachments and the audio grid are cleared only after a successful send, so a
                // failed send keeps the user's evidence for a retry.
                bool success = this.updateHandleSendInfo(request);
                if (success)
                {
                    s_Image.Clear();
                    audioList.Clear();
                    this.gridControl4.DataSource = null;
                    this.gridControl4.Refresh();
                    audioFileList.Clear();

                    if (this.HandleRefreshForm != null && this.ParentForm != null)
                    {
                        // BeginInvoke queues the refresh callback on the parent form's thread. It
                        // runs only after this handler has returned and this form has been closed.
                        this.ParentForm.BeginInvoke(this.HandleRefreshForm, sender, e);
                    }
                    this.Close();
                }
                else
                    this.btnHandleSend.Enabled = true;
            }
            catch (Exception ex)
            {
                this.btnHandleSend.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 品类不为时效件类仲裁请求
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private bool updateHandleSendInfo(AppealLiabilityRequest request)
        {
            // The request is posted to the fastHandleSend endpoint. The server's message is shown
            // for every non-null response, whether the send succeeded or failed.
            try
            {
                string url = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string serviceUrl = url + "/v1/ao/fast/fastHandleSend";
                BodyResponse<NewPageData<Object>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<Object>, AppealLiabilityRequest>(serviceUrl, request);
                if (response != null)
                {
                    CommonUI.ShowNoticeMessageBox(response.message);
                    // Only status "-1" counts as failure. Any other status returns true, so the
                    // caller clears attachments and closes the form. A null response returns false.
                    if (response.status == "-1")
                    {
                        this.btnHandleSend.Enabled = true;
                        return false;
                    } 
                    // On success the button stays disabled, because the caller is about to close
                    // the form.
                    this.btnHandleSend.Enabled = false;
                }
                else
                {
                    this.btnHandleSend.Enabled = true;
                    return false;
                }
            }
            catch (Exception e)
            {
                // An exception counts as a failure, so the caller keeps the form open and the
                // attachments in place.
                CommonUI.HandleUIException(e);
                this.btnHandleSend.Enabled = true;
                return false;
            }
            return true;
        }
        //处理图片
        private List<string> uploudPicInfo(GalleryControl galleryControl, Dictionary<string, ImageCollectionInfo> f_Image)
        {
            // ValidatePicture fills this list through its ref parameter. It stays null when no
            // gallery item or image was selected.
            List<CRM.Service.ArbitrationOffice.Contract.PictureInfo> picObjectList = null;
            List<string> paths = new List<string>();

            // Only the first gallery group is inspected, so the gallery must contain at least one
            // group.
            if (galleryControl.Gallery.Groups[0].Items.Count > 0 && f_Image.Count > 0)
            {
                paths.AddRange(f_Image.Keys.ToList());

                string message = null;
                // When ValidatePicture returns false, its message is shown and null is returned
                // before any size check or upload.
                if (!new BaseCommon().ValidatePicture(ProblemApplyInfo.Id, ref message, ref picObjectList, paths, HandleProcess))
                {
                    CommonUI.ShowNoticeMessageBox(message);
                    return null;
                }
            }

            // The limit is 5242880 bytes, which is 5 × 1024 × 1024. A single larger file aborts
            // the whole upload with null.
            if (paths != null && paths.Count > 0)
            {
                //图片最大5m
                for (int i = 0; i < paths.Count; i++)
                {
                    string p = paths[i];
                    System.IO.FileInfo f = new System.IO.FileInfo(p);
                    if (f.Length > 5242880)
                    {
                        CommonUI.ShowMessageBox("图片大小不能大于5M！");
                        return null;
                    }
                }
            }

            List<string> fastUrlList = new List<string>();

            // i2 counts uploads that returned status "0". A call that returns an empty string is
            // skipped quietly but still leaves the count short.
            int i2 = 0;
            if (picObjectList != null)
            {
                //上传图片
                foreach (var pictureInfo in picObjectList)
                {
                    string strResult = "";
                    try
                    {
                        // An exception from any single upload aborts the loop and returns null.
                        // Files uploaded before it are not undone.
                        strResult = new PictureHelpercs().SendDataFromData(pictureInfo);
                    }
                    catch (Exception)
                    {
                        CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                        return null;
                    }
                    if (strResult != "")
                    {
                        var umessage = JsonConvert.DeserializeObject<MessageBody>(strResult);
                        if (umessage != null && umessage.status == "0")
                        {
                            i2++;

                            bodyJson messageBody = umessage.data;
                            fastUrlList.Add(messageBody.fastUrl);


                        }
                    }
                }
                // Any failed upload makes the counts differ, for example two successes out of
                // three, and the method then returns null. An empty list means there was nothing
                // to upload, while null means a failure that has already been reported.
                if (picObjectList.Count != i2)
                {
                    CommonUI.ShowNoticeMessageBox("图片上传失败，请稍后重试或联系管理员！");
                    return null;
                }
            }
            return fastUrlList;
        }

        /// <summary>
        /// 升级申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLevelUp_Click(object sender, EventArgs e)
        {
            // The dialog is modal and receives the current liability and problem info. Its result
            // is not read.
            FrmLevelUp FormLevelUp = new FrmLevelUp(this.LiabilitysInfo, this.ProblemApplyInfo);
            FormLevelUp.ShowDialog();
        }

        /// <summary>
        /// 发起仲裁处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // ArbitrationOfficeToFast receives the current problem info. On any exception this
                // form shows a notice and closes itself.
                FrmArbitrationReportAdd frm = new FrmArbitrationReportAdd();
                frm.ArbitrationOfficeToFast(this.ProblemApplyInfo);
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("快速赔付跳转申报界面失败");
                this.Close();
            }
        }

        /// <summary>
        /// Every change of decision rebuilds the send panel. Detail mode then applies its
        /// visibility rules on top of the rebuilt panel.
        /// </summary>
        private void rgHandleTypeSend_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.initSendHandlePanel();
            if (isDetails)
            {
                SetVisable();
            }
        }

        /// <summary>
        /// 发件处理添加金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnliabilityUserAdd_Click(object sender, EventArgs e)
        {
            // All three add-amount buttons pass the Id and ApplyId of liabilitys, while the check
            // inside uses the station Id from LiabilitysInfo.
            showAddLiabilityUserPricePage(liabilitys.Id, liabilitys.ApplyId);
        }
        /// <summary>
        /// 申诉信息处理添加金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnliabilityUser_Click(object sender, EventArgs e)
        {
            showAddLiabilityUserPricePage(liabilitys.Id, liabilitys.ApplyId);
        }
        /// <summary>
        /// 发件处理添加金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnliabilityUserSend_Click(object sender, EventArgs e)
        {
            showAddLiabilityUserPricePage(liabilitys.Id, liabilitys.ApplyId);
        }

        /// <summary>
        /// 打开添加金额界面
        /// </summary>
        private void showAddLiabilityUserPricePage(String liabilityId, String applyId)
        {
            // The service is asked first whether responsible-person amounts can still be added for
            // this liability and station.
            DeductionRuleResponse checkMessage = new AoCommonHelper().CheckAddLiabilityUser(liabilityId, this.LiabilitysInfo.LiabilityStationId, applyId);
            // The window is blocked only when addable is present and false. A null response or a
            // null addable lets it open.
            if (checkMessage != null && checkMessage.addable != null && !Convert.ToBoolean(checkMessage.addable))
            {
                string message = "已添加，无法添加责任人金额!";
                if (checkMessage.message != null)
                {
                    message = checkMessage.message;
                }
                CommonUI.ShowNoticeMessageBox(message);
                return;
            }

            // Nothing happens when the addLiabilityUserUrl setting is empty.
            string addLiabilityUserUrl = C5.Common.Client.SystemData.GetStringValue("addLiabilityUserUrl", "");
            if (!string.IsNullOrEmpty(addLiabilityUserUrl))
            {
                //给前端做的特殊处理要求 url需要参数 NoSecret=1 （为辅助系统）
                addLiabilityUserUrl = addLiabilityUserUrl + "?NoSecret=1&bizType=zszc&dutyId=" + liabilityId + "&workId=" + applyId;
                // The URL and true are passed as constructor arguments to the browser form created
                // through reflection.
                object[] args = new object[] { addLiabilityUserUrl, true };
                string path2 = AppDomain.CurrentDomain.BaseDirectory;
                var assembly2 = System.Reflection.Assembly.LoadFrom(path2 + "NORRAREL.Framework.Cef.Core.dll");
                // The browser form type is loaded from the application's base directory and
                // created with a case-insensitive type name. The as cast yields null when the
                // instance is missing or is not a FrmBase.
                FrmBase cefForm = assembly2.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, System.Reflection.BindingFlags.Default, null, args, null, null) as FrmBase;
                if (cefForm != null)
                {
                    // The form is cached under the applyId only while the modal dialog is open.
                    // The key is cleared as soon as ShowDialog returns.
                    C5.Mdm.Client.Service.DataCache.SetData(applyId, cefForm);

                    cefForm.StartPosition = FormStartPosition.CenterParent;
                    cefForm.Text = "添加责任人及金额";
                    // Width and height are fixed at 700×600, and MaximumSize stops the window from
                    // growing beyond that.
                    cefForm.Height = 600;
                    cefForm.Width = 700;
                    cefForm.MaximumSize = new System.Drawing.Size(700, 600);
                    cefForm.ShowDialog();

                    C5.Mdm.Client.Service.DataCache.ClearCurrentKey(applyId);

                    // After the dialog closes the check is repeated. When adding is no longer
                    // allowed, the user is told that amounts were added and where to change them.
                    checkMessage = new AoCommonHelper().CheckAddLiabilityUser(liabilityId, this.LiabilitysInfo.LiabilityStationId, applyId);
                    if (checkMessage != null && checkMessage.addable != null && !Convert.ToBoolean(checkMessage.addable))
                    {
                        CommonUI.ShowNoticeMessageBox("已添加，如需修改请去网点内部分摊页面查看！");
                        cefForm.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Clicking any of the three bill labels opens the same bill page.
        /// </summary>
        private void labelControl19_Click(object sender, EventArgs e)
        {
            toBillPage();
        }
        private void labelControl20_Click(object sender, EventArgs e)
        {
            toBillPage();
        }
        private void labelControl21_Click(object sender, EventArgs e)
        {
            toBillPage();
        }
        /// <summary>
        /// 跳转到查看账单
        /// </summary>
        private void toBillPage()
        {
            // Nothing happens when the billPageUrl setting is empty.
            string billPageUrl = C5.Common.Client.SystemData.GetStringValue("billPageUrl", "");
            if (!string.IsNullOrEmpty(billPageUrl))
            {
                // No separator is inserted before waybillNo, so the configured URL must already
                // end with its query separator.
                var tablink = billPageUrl + "waybillNo=" + this.ProblemApplyInfo.WaybillNo;
                object[] args = new object[] { tablink };
                string path2 = AppDomain.CurrentDomain.BaseDirectory;
                var assembly2 = System.Reflection.Assembly.LoadFrom(path2 + "NORRAREL.Framework.Cef.Core.dll");
                FrmBase cefForm = assembly2.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, System.Reflection.BindingFlags.Default, null, args, null, null) as FrmBase;
                // The browser form is opened as a view in the main window with a fixed title, and
                // the link is passed along with it.
                FrmMainParent.GetFrmMain.LoadView(cefForm, "考核扣款管理", tablink);
            }
        }

        private void lpMyDecision_TextChanged(object sender, EventArgs e)
        {
            // Every text change of the decision lookup rebuilds the responsible-party handling
            // panel.
            InitZrHandleTypePanel();
        }

        private void txtLiability_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the text discards the stored station code. The Tag then holds a code
            // only if something sets it after the latest text change.
            this.txtLiability.Tag = null;
        }
    }
}
