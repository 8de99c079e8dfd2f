/*
 * Handles a station's response to an arbitration ruling on this detail form. The station can
 * either agree with the ruling or file one appeal with a reason, an optional lower claim amount,
 * required pictures and up to three recordings. Each response is posted as a request object to a
 * URL built from a configured service address. The radio selection decides which controls are
 * shown, the gallery is filled by browse, click or drag-and-drop into shared image dictionaries,
 * and tab changes load related data into user controls. Both submit paths build the same reply
 * record from the current user, then ask the parent form to refresh and close this form.
 */
using DevExpress.XtraBars.Ribbon;
using NORRAREL.Framework.Client.CoreManager;
using System;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using System.Collections.Generic;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.Net;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Utility;
using CRM.Client.ArbitrationOffice.UI.ArbitrationOffice;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;
using C5.Common.Client;
using NORRAREL.Framework.Data;
using System.Data.SqlClient;
using System.Data;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        #region 提交申诉
        /// <summary>
        /// 提交申诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // number is the appeal limit: an AppealAmount at or above 1 is refused below, so a
            // liability can be appealed only once.
            int number = 1;
            // The button stays disabled during the submit. Every early return and the catch
            // re-enable it so the user can retry, while a completed submit closes the form
            // instead.
            btnSave.Enabled = false;
            // Progress is shown here only when IsRemind isn't "0" and AppealAmount isn't 1. With
            // IsRemind "0", the warning popup below appears with no progress shown, although every
            // exit path still calls HideProgress.
            if (SystemData.GetStringValue("IsRemind", "") != "0"&& LiabilitysInfo.AppealAmount != number)
            {
                ShowProgress("正在上传中！");
            }
            // An empty reason stops the submit before any upload; SetError shows the message and
            // puts focus back on the text box.
            if (string.IsNullOrEmpty(txtAgree.Text))
            {
                HideProgress();
                SetError(txtAgree, "处理原因不能为空");
                btnSave.Enabled = true;
            }
            else
            {
                try
                {
                    // Rejects a repeat appeal: AppealAmount 1 is >= 1, so the limit notice is
                    // shown and the method returns, while AppealAmount 0 continues.
                    if (LiabilitysInfo.AppealAmount >= number)
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox("申诉次数不能大于1次");
                        btnSave.Enabled = true;
                        return;
                    }
                    AppealLiabilityRequest obj = new AppealLiabilityRequest();
                    double aa;
                    //检查上传索赔金额
                    if (!string.IsNullOrEmpty(txtAmount.Text.Trim()) && ProblemApplyInfo.ClaimAmount != null)
                    {
                        aa = Convert.ToDouble(txtAmount.Text.Trim());
                        // The new amount must lie between 0 and the original claim. With an
                        // original 500, entering 600 or -1 is rejected, while 300 passes.
                        if (aa < 0 || aa > ProblemApplyInfo.ClaimAmount)
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("更改后的索赔金额不能大于旧索赔金额");
                            btnSave.Enabled = true;
                            return;
                        }
                        // claimAmount is set only when the amount really changes; entering the
                        // same 500 leaves it unset on the request.
                        if (aa != ProblemApplyInfo.ClaimAmount)
                            obj.claimAmount = Convert.ToDouble(txtAmount.Text.Trim());
                    }
                    // At least one picture in the gallery's first group is required before
                    // anything is uploaded.
                    if (galleryControl1.Gallery.Groups[0].Items.Count == 0)
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox("请提供有效申诉材料,图片上传不能为空");
                        btnSave.Enabled = true;
                        return;
                    }

                    // The returned list is sent as replyPicRequest; a null or empty result ends
                    // the submit with the button re-enabled.
                    List<string> replyPicName = uploudPicInfo(galleryControl1, m_Image);
                    if (replyPicName == null || replyPicName.Count == 0)
                    {
                        HideProgress();
                        btnSave.Enabled = true;
                        return; //如果图片不是jpg,jpng格式的图片或者文件上传过程中服务器挂掉直接返回
                    }

                    if (audioList != null && audioList.Count > 0)
                    {
                        // More than three recordings is refused before any request is sent. Zero
                        // recordings is allowed and leaves both recording fields of the request
                        // unset.
                        if (audioList.Count > 3)
                        {
                            //显示异常操作
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("录音文件最多只能上传3条！");
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    List<string> replyluYinNameList = new List<string>();
                    var replyluYinList = new List<VoiceTransferResponse>();
                    if (audioList != null && audioList.Count > 0)
                    {
                        // The two lists stay index-aligned: each recording adds one name and one
                        // VoiceTransferResponse, empty when it has no voiceTransferId, so entry i
                        // of voiceUrlRequest always belongs to name i of replyluYinList.
                        foreach (FileInfos recordFileinfo in audioList)
                        {
                            replyluYinNameList.Add(recordFileinfo.Name);
                            if (!string.IsNullOrEmpty(recordFileinfo.voiceTransferId))
                            {
                                var voiceTransferResponse = new VoiceTransferResponse();
                                voiceTransferResponse.voiceTransferId = recordFileinfo.voiceTransferId;
                                voiceTransferResponse.orgCode = recordFileinfo.orgCode;
                                voiceTransferResponse.callTime = recordFileinfo.callTime;
                                replyluYinList.Add(voiceTransferResponse);
                            }
                            else
                            {
                                var voiceTransferResponse = new VoiceTransferResponse();
                                replyluYinList.Add(voiceTransferResponse); //方便定位，未下载到的置空
                            }

                        }
                        obj.replyluYinList = replyluYinNameList;
                        obj.voiceUrlRequest = replyluYinList;
                    }

                    // id identifies the liability being appealed and applyId the problem
                    // application. The reply record gets a fresh Id on each call to
                    // GetLiabilityReplyInfo.
                    obj.id = LiabilitysInfo.Id;
                    obj.applyId = ProblemApplyInfo.Id;
                    obj.problemInfo = ProblemApplyInfo;
                    obj.replyPicRequest = replyPicName;
                    obj.handleDesc = txtAgree.Text.Trim();
                    obj.replyInfo = GetLiabilityReplyInfo();
                    // With IsRemind "0", a popup must be accepted before sending. Any other value
                    // sends at once in the else branch, which handles the result the same way.
                    if (SystemData.GetStringValue("IsRemind", "") == "0")
                    {
                        FrmPopupWarningBox frm = new FrmPopupWarningBox();//质责类提请追责弹窗
                        frm.FormType = "OneAppeal";
                        if (ProblemApplyInfo.ArbitrationPerfectType != null)
                        {
                            // ArbitrationPerfectType 1, 2 or 3 replaces the default OneAppeal
                            // popup. The applying station gets Settlement and any other station
                            // gets NoResponsibility; for example, type 2 with ApplyerStationId
                            // equal to the user's StationId gives Settlement.
                            if (Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == 3 || Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == 2 || Convert.ToInt32(ProblemApplyInfo.ArbitrationPerfectType) == 1)
                            {
                                //如果是待责任处理的快件则弹申请结算窗口
                                if (ProblemApplyInfo.ApplyerStationId == AuthManager.AuthUserInfo.StationId)
                                {
                                    //如果是发件网点则弹申请结算窗口
                                    frm = new FrmPopupWarningBox();
                                    frm.FormType = "Settlement";
                                }
                                else
                                {
                                    //收件网点，如果有责任则弹申诉成功窗口
                                    frm = new FrmPopupWarningBox();
                                    frm.FormType = "NoResponsibility";
                                }
                            }
                        }
                        // Cancelling the popup sends nothing and leaves the form open with the
                        // button enabled again.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            BodyResponse<NewPageData<object>> data = insertAappeal(obj);
                            HideProgress();
                            if (data != null)
                            {
                                // Statuses "12" and "13" each show their own success notice. Any
                                // other status shows the server message and keeps the form open,
                                // while a null response skips these checks and goes on to close
                                // the form.
                                if (data.status == "12")
                                {
                                    CommonUI.ShowNoticeMessageBox("申请结算成功");
                                }
                               else if (data.status == "13")
                                {
                                    CommonUI.ShowNoticeMessageBox("申诉成功");
                                }
                                else
                                {
                                    CommonUI.ShowNoticeMessageBox(data.message);
                                    btnSave.Enabled = true;
                                    return;
                                }
                            }
                            // m_Image is emptied before closing. BeginInvoke queues the refresh
                            // handler on the parent form's thread, so it runs after this handler
                            // returns.
                            m_Image.Clear();
                            if (HandleRefreshForm != null && this.ParentForm != null)
                            {
                                this.ParentForm.BeginInvoke(HandleRefreshForm, new object[] { sender, e });
                            }
                            this.Close();
                        }
                        else
                        {
                            btnSave.Enabled = true;
                            HideProgress();
                        }
                    }
                    else
                    {
                        // Sends without a popup and then handles the result exactly as the
                        // confirmed branch above does.
                        BodyResponse<NewPageData<object>> data = insertAappeal(obj);
                        HideProgress();
                        if (data != null)
                        {
                            if (data.status == "12")
                            {
                                CommonUI.ShowNoticeMessageBox("申请结算成功");
                            }
                            else if (data.status == "13")
                            {
                                CommonUI.ShowNoticeMessageBox("申诉成功");
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox(data.message);
                                btnSave.Enabled = true;
                                return;
                            }
                        }
                        m_Image.Clear();
                        if (HandleRefreshForm != null && this.ParentForm != null)
                        {
                            this.ParentForm.BeginInvoke(HandleRefreshForm, new object[] { sender, e });
                        }
                        this.Close();
                    }
                }
                catch (Exception ee)
                {
                    // Any exception, such as a failed amount conversion or request, re-enables the
                    // button and hides progress before it is reported.
                    btnSave.Enabled = true;
                    HideProgress();
                    CommonUI.HandleUIException(ee);
                }
            }
        }
        //进度条回调
        private void HandleProcess(object result, object index)
        {
            // The current indicator is always hidden first. When result is true, a new indicator
            // shows the picture index and the ImageConfiguration.ImageLenght size; result must be
            // a boxed bool, or the cast throws.
            HideProgress();
            if ((bool)result)
            {
                ShowProgress(string.Format("第{0}张图片大于{1}KB,正在压缩中！", index, ImageConfiguration.ImageLenght));

            }
        }
        /// <summary>
        /// 取消
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseUp_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private BodyResponse<NewPageData<object>> insertAappeal(AppealLiabilityRequest obj)
        {

            // The appeal endpoint is joined to the NewArbitrationOfficeService address with a
            // leading slash, and the response is returned to btnSave_Click without any checks.
            string str = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
            string url = str + "/v1/ao/station/appealLiability";
            BodyResponse<NewPageData<object>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, AppealLiabilityRequest>(url, obj);
            return response;
        }
        #endregion
        #region  同意处理结果
        /// <summary>
        /// 同意处理结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAgree_Click(object sender, EventArgs e)
        {
            // Agreeing needs a Yes to the confirmation; any other answer leaves the form
            // untouched.
            if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(string.Format("您确定要同意仲裁意见吗?")))
            {
                try
                {
                    btnAgree.Enabled = false;
                    ShowProgress("正在上传中！");
                    AgreeLiabilityRequest obj = new AgreeLiabilityRequest();
                    obj.id = LiabilitysInfo.Id;
                    // applyId, waybillNo and applySource come from applyInfo here, while the
                    // appeal path takes its application fields from ProblemApplyInfo.
                    obj.applyId = applyInfo.Id;
                    obj.waybillNo = applyInfo.WaybillNo;
                    obj.agreeRemark = txtAgree.Text;
                    obj.applySource = applyInfo.ApplySource;
                    obj.replyInfo = GetLiabilityReplyInfo();
                    string str = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                    string url = str + "/v1/ao/station/agreeLiability";
                    BodyResponse<NewPageData<object>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, AgreeLiabilityRequest>(url, obj);                
                    // Only status "0" counts as success and shows the saved notice.
                    if (response != null && response.status == "0")
                    {
                        CommonUI.ShowNoticeMessageBox("保存成功");
                    }
                    HideProgress();
                    // A non-"0" status re-enables btnAgree and returns. A null response skips
                    // both messages and closes the form as if it had succeeded.
                    if (response != null && response.status != "0")
                    {
                        CommonUI.ShowErrorMessageBox(response.message);
                        btnAgree.Enabled = true;
                        return;
                    }
                    else
                    {
                        // The refresh is queued on the parent form's thread before this form
                        // closes.
                        btnAgree.Enabled = true;
                        if (HandleRefreshForm != null && this.ParentForm != null)
                        {
                            this.ParentForm.BeginInvoke(HandleRefreshForm, new object[] { sender, e });
                        }
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    btnAgree.Enabled = true;
                    HideProgress();
                    CommonUI.HandleUIException(ex);
                }
            }
        }
        /// <summary>
        /// Fills the shared lbreplyInfo field and returns that same instance, so each call
        /// overwrites the values of the last one. A new Guid Id and the current time are stamped
        /// each time, AppealAmount is copied from LiabilitysInfo, and the station and user come
        /// from AuthManager.AuthUserInfo.
        /// </summary>
        protected LiabilityReplyInfo GetLiabilityReplyInfo()
        {
            lbreplyInfo.Id = Guid.NewGuid().ToString();
            lbreplyInfo.ApplyId = LiabilitysInfo.ApplyId;
            lbreplyInfo.LiabilityId = LiabilitysInfo.Id;
            lbreplyInfo.LiabilityStationReplyDate = DateTime.Now;
            lbreplyInfo.AppealAmount = LiabilitysInfo.AppealAmount;
            lbreplyInfo.LiabilityStationReply = txtAgree.Text.Trim();
            lbreplyInfo.LiabilityStationId = AuthManager.AuthUserInfo.StationId;
            lbreplyInfo.LiabilityStationName = AuthManager.AuthUserInfo.StationName;
            lbreplyInfo.LiabilityReplyUserCode = AuthManager.AuthUserInfo.LoginName;
            lbreplyInfo.LiabilityReplyUserName = AuthManager.AuthUserInfo.UserName;
            return lbreplyInfo;
        }
        private void radioProcessing_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is agree mode: it prefills the agree text, hides the appeal inputs and
                // recording buttons, removes the gallery items and shows only btnAgree. Any other
                // index clears the text and shows the appeal controls, but btnBrowse stays hidden
                // in both modes.
                if (radioProcessing.SelectedIndex == 0)
                {
                    labelControl1.Visible = false;
                    labelControl2.Visible = false;
                    txtAgree.Text = "同意仲裁意见，无异议";
                    btnSave.Visible = false;
                    btnBrowse.Visible = false;
                    btnAgree.Visible = true;
                    galleryControl1.Visible = false;
                    galleryControl1.Gallery.Groups[0].Items.Clear();
                    lblAmount.Visible = false;
                    gridControl6.Visible = false;
                    //录音相关信息不可见
                    simpleButton10.Visible = false;
                    simpleButton16.Visible = false;
                    simpleButton17.Visible = false;
                }
                else
                {
                    labelControl1.Visible = true;
                    labelControl2.Visible = true;
                    txtAgree.Text = string.Empty;
                    btnSave.Visible = true;
                    btnBrowse.Visible = false;
                    btnAgree.Visible = false;
                    galleryControl1.Visible = true;
                    gridControl6.Visible = true;
                    //录音相关信息可见
                    simpleButton10.Visible = true;
                    // simpleButton16 and simpleButton17 appear only when voiceList has entries,
                    // while simpleButton10 is shown either way.
                    if (voiceList != null && voiceList.Count > 0)
                    {
                        simpleButton16.Visible = true;
                        simpleButton17.Visible = true;
                    }

                }

            }

            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 浏览图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                BaseCommon baseCom = new BaseCommon();
                // Opens the picture editor on m_Image, capped at
                // ImageConfiguration.LimitAppealNum, with PictureBackHandler receiving the result.
                baseCom.PictureShowEdit(this.galleryControl1, m_Image, ImageConfiguration.LimitAppealNum, false, null, PictureBackHandler);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 添加文件成功后回调
        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {

        }
        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="result"></param>
        /// <param name="sender"></param>
        /// <param name="control"></param>
        private void PictureBackHandler(Boolean result, object sender, Control control)
        {
            // Each callback passes SaveCallBackHandle its own image dictionary: m_Image for the
            // appeal gallery here, and u_Image, f_Image and s_Image in the three handlers below.
            BaseCommon common = new BaseCommon();
            common.SaveCallBackHandle(result, sender, control as GalleryControl, m_Image);
        }
        private void PictureUrgeBackHandler(Boolean result, object sender, Control control)
        {
            BaseCommon common = new BaseCommon();
            common.SaveCallBackHandle(result, sender, control as GalleryControl, u_Image);
        }
        private void PictureFastBackHandler(Boolean result, object sender, Control control)
        {
            BaseCommon common = new BaseCommon();
            common.SaveCallBackHandle(result, sender, control as GalleryControl, f_Image);
        }

        private void PictureFastBackHandlerSend(Boolean result, object sender, Control control)
        {
            BaseCommon common = new BaseCommon();
            common.SaveCallBackHandle(result, sender, control as GalleryControl, s_Image);
        }
        #endregion

        #region 输入框相关事件
        private void SetError(Control control, string error)
        {
            // Shows the message and moves focus to the control. For text editors it also selects
            // the current text so it can be typed over.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                (control as TextEdit).SelectAll();
            }
        }
        #endregion

        #region 关闭

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 切换tab触发查询违规信息
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // Each tab loads its data whenever it becomes selected, keyed by the current
                // ProblemApplyInfo.Id, so returning to a tab loads it again.
                if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage5)
                {
                    GetWeiGuiPriceInfo(ProblemApplyInfo.Id);
                }
                else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage13)
                {
                    ucFastClaimInfo1.InitFastClaimInfo(ProblemApplyInfo.Id);
                }
                else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1)
                {
                    ucHistoricalInformation1.SetValueNew(ProblemApplyInfo.Id,ProblemApplyInfo.WaybillNo);
                }
                else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage2)
                {                                 
                    // Logs the whole ProblemApplyInfo as JSON before the arbitration tab loads.
                    NORRAREL.Framework.Core.Logger.Write("仲裁信息1111：" + JsonConvert.SerializeObject(ProblemApplyInfo)); 
                    ucArbitrationInformation1.SetValueNew(ProblemApplyInfo.Id, ProblemApplyInfo.WaybillNo);
                }
                else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage3)
                {
                    ucStationReport1.SetValueNew(ProblemApplyInfo.Id);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        
        #endregion
        #region 违规处罚
        public void GetWeiGuiPriceInfo(string applyId)
        {

            ServiceChargeInfoCriterion obj = new ServiceChargeInfoCriterion();
            obj.ApplyId = applyId;
            try
            {
                string str = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                // This path has no leading slash, so it is joined directly to the
                // ArbitrationOfficeService address.
                string url = str + "v1/aoServiceChargeInfo/queryServiceChargeById";
                BodyResponse<DataBody<ServiceChargeInfo>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<ServiceChargeInfo>, ServiceChargeInfoCriterion>(url, obj);
                // The grid is bound only on status "0"; otherwise it keeps its previous data
                // source.
                if (response != null && response.status == "0")
                    gridControl1.DataSource = response.Data.items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the Appeal popup modally, and its dialog result is not used.
            FrmPopupWarningBox frm = new FrmPopupWarningBox();//质责类提请追责弹窗
            frm.FormType = "Appeal";
            frm.ShowDialog();
        }

        private void btnEvaluate_Click(object sender, EventArgs e)
        {
            try
            {
                // Evaluation is allowed only when CanEva is exactly "Y". An OK from the evaluation
                // dialog also closes this form.
                if (!string.IsNullOrEmpty(liabilitys.CanEva) && liabilitys.CanEva == "Y") { 
                    FrmEvaluate frm = new FrmEvaluate(liabilitys);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else
                {
                    CommonUI.ShowMessageBox("该工单不能使用评价功能");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        public ProblemApplyInfo GetCommonArbitrageInfo()
        {
            // Returns a new object with only ArbitrageDate, Id and ProcessUserCode set; btnGiveUp
            // adds its cancel details to it.
            ProblemApplyInfo commonInfo = new ProblemApplyInfo();
            commonInfo.ArbitrageDate = DateTime.Now;
            commonInfo.Id = ProblemApplyInfo.Id;
            commonInfo.ProcessUserCode = ProblemApplyInfo.ProcessUserCode;
            return commonInfo;
        }
        protected HistoryProcessInfo GetHistoryInfo(string Id)
        {
            // Builds a history entry with a fresh Id, the given apply Id, the application's
            // HistoryId, the current user and station, and the current time.
            HistoryProcessInfo info = new HistoryProcessInfo();
            info.Id = Guid.NewGuid().ToString();
            info.HistoryId = ProblemApplyInfo.HistoryId;
            info.ApplyId = Id;
            info.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            info.ProcessStationName = AuthManager.AuthUserInfo.StationName;
            info.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            info.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            info.ProcessDate = DateTime.Now;
            return info;
        }

        private BodyResponse<object> DeleteWeiGuiPrice(ServiceChargeInfoCriterionDelete DeleteCriterion)
        {            
            string responseString = "";
            try
            {
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = serviceAddress + "v1/aoServiceChargeInfo/deleteCharge";
                // Errors are logged with the wrapped exception and returned as null instead of
                // being rethrown.
                BodyResponse<object> response = EncryptHttpHelper.OpenHttpRequest<object, ServiceChargeInfoCriterionDelete>(url, DeleteCriterion);
                return response;
            }
            catch (Exception ex)
            {
                Exception exp = new Exception("删除违规信息失败:", ex);
                NORRAREL.Framework.Core.Logger.Write("【接口】删除违规信息失败：" + exp);                
                return null;
            }
        }
        //撤销仲裁流程
        private void btnGiveUp_Click(object sender, EventArgs e)
        {
            int state = Convert.ToInt32(ProblemStateEnum.CANCELSTATING);
            try
            {
                // Only the first element of A_ProblemApplyInfo is checked; if it is already in the
                // CANCELSTATING state, giving up is refused.
                if (A_ProblemApplyInfo != null && A_ProblemApplyInfo[0] != null && Convert.ToInt32(A_ProblemApplyInfo[0].State) == Convert.ToInt32(ProblemStateEnum.CANCELSTATING))
                {
                    CommonUI.ShowNoticeMessageBox("当前工单状态不支持放弃追责，请确认！");
                    return;
                }
                else if (CommonUI.ShowQuestionMessageBox(string.Format("主动放弃，将无法再次申报快件遗失和快件延误，您确定吗?")) == DialogResult.Yes)
                {
                    // The request carries State CANCELSTATING, the abolish reason, user and time,
                    // and RevokeType "2286".
                    ProblemApplyInfo info = GetCommonArbitrageInfo();
                    info.State = state;
                    info.AbolishReason = string.Format("仲裁撤销：公诉仲裁主动放弃");
                    info.AbolishName = AuthManager.AuthUserInfo.UserName;
                    info.AbolishDate = DateTime.Now;
                    info.RevokeType = "2286";
                    ProblemApplyInfo sginfo = new ProblemApplyInfo();
                    sginfo.State = ProblemApplyInfo.State;
                    sginfo.ArbitrageUserCode = ProblemApplyInfo.ArbitrageUserCode;
                    try
                    {
                        string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                        string url = serviceAddress + "/arbitrage/StationRevoke";//网点放弃
                        BodyResponse<ProblemAReportResponseInfo> response = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(url, info);
                        // Success needs a non-null Data.value whose State is "0", and only then
                        // does the form close.
                        if (response != null && response.Data != null && response.Data.value != null && response.Data.value.State == "0")
                        {
                            CommonUI.ShowNoticeMessageBox("放弃追责成功");
                            this.Close();
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("放弃追责失败");
                        }
                    }
                    catch (Exception ee)
                    {
                        // Request failures are reported here, so the outer catch only handles
                        // errors from the steps before the request.
                        CommonUI.HandleUIException(ee);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void galleryControl1_Click(object sender, EventArgs e)
        {
            BaseCommon baseCom = new BaseCommon();
            baseCom.PictureShowEdit(this.galleryControl1, m_Image, ImageConfiguration.LimitAppealNum, false, null, PictureBackHandler);
        }

        private void galleryControl1_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped files go into the appeal gallery's m_Image and fall under the same picture
            // limit as browsing.
            DragDropGalleryControl(e, galleryControl1, m_Image);
        }

        private void DragDropGalleryControl(DragEventArgs e, GalleryControl galleryControl, Dictionary<string, ImageCollectionInfo> m_Image)
        {
            try
            {
                int maxCount = ImageConfiguration.LimitAppealNum;
                // A drop is refused when m_Image is already full or would go past the limit. With
                // a limit of 6 and 4 pictures held, dropping 3 files is rejected, while dropping 2
                // is accepted.
                if (m_Image.Count == maxCount)
                {
                    CommonUI.ShowNoticeMessageBox(String.Format("最多只能添加{0}张图片！", maxCount));
                    return;
                }
                // imageList is rebuilt from the current pictures so the new ones come after them
                // and SaveCallBackHandle gets the whole set.
                imageList.Clear();
                foreach (ImageCollectionInfo listPicture in m_Image.Values)
                {
                    imageList.Add(listPicture);
                }
                string[] FileName = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (FileName != null)
                {
                    if (FileName.Length + m_Image.Count > maxCount)
                    {
                        CommonUI.ShowNoticeMessageBox(String.Format("最多只能添加{0}张图片！", maxCount));
                        return;
                    }
                    // GetAddPicture takes m_Image by ref, and its results are added after the
                    // existing pictures.
                    imageList.AddRange(new BaseCommon().GetAddPicture(FileName, ref m_Image));

                    if (imageList == null)
                    {
                        imageList = new List<ImageCollectionInfo>();
                        return;
                    }
                    new BaseCommon().SaveCallBackHandle(true, imageList, galleryControl, m_Image);
                    if (galleryControl.Gallery.Groups[0].Items.Count > 0)
                    {
                        // Checks the gallery item at the last imageList index, which is the last
                        // picture added.
                        galleryControl.Gallery.Groups[0].Items[imageList.Count - 1].Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void DragEnterGalleryControl(DragEventArgs e)
        {

            // Only file drops get the Copy effect; other data leaves Effect unchanged.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void galleryControl1_DragEnter(object sender, DragEventArgs e)
        {
            DragEnterGalleryControl(e);
        }
    }
}
