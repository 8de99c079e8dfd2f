/*
 * Opens a complaint work order in its own tab, fills the form once five background loads have
 * finished, and then handles reply, completion, work-order actions, recording playback and
 * responsible-station operations on that order. ShowEdit queues five loads on the thread pool. The
 * loads shown here read provProblemInfo and increment the shared counter i, and whichever load
 * brings it to 5 calls SetData, which runs lf on the UI thread. Action handlers pass
 * _ComplaintProblemInfo to complaintProccessBiz, complaintStataionBiz or the CRM service. After a
 * success they refresh the station grid and reply HTML, or close the page.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 普通投诉处理：打开工单、后台加载及处理按钮
    /// </summary>
    public partial class FrmCompGeneralProcess
    {
        #region 打开工单

        /// <summary>
        /// 以运单号为标签打开工单，后台加载详情、责任网点、网点回复、按钮权限和客服回复，五项加载完后填充窗体
        /// </summary>
        public void ShowEdit(ComplaintProblemInfo thisInfo)
        {
            try
            {
                // The shown loaders read provProblemInfo rather than the state object they are
                // handed, so it must be set before any load is queued.
                provProblemInfo = thisInfo;
                stopwatchTest.Start();
                if (FrmCompGeneralList.ProcessDictionaryInfo.ContainsKey(thisInfo.Id))
                {
                    FrmCompGeneralList.ProcessDictionaryInfo.Remove(thisInfo.Id);
                }
                // The form is shown first, labelled with the waybill number, so the tab is visible
                // while the loads are still running.
                FrmMainParent.GetFrmMain.LoadView(this, thisInfo.WaybillNo, 5);
                // The five work items run concurrently and may finish in any order; the form is
                // filled only after the fifth increment of i.
                ThreadPool.QueueUserWorkItem(GetComplaintById, _ComplaintProblemInfo);
                ThreadPool.QueueUserWorkItem(LoadComplaintRelatedStations, _ComplaintProblemInfo);
                ThreadPool.QueueUserWorkItem(LoadComplaintStationReplay, _ComplaintProblemInfo);
                ThreadPool.QueueUserWorkItem(GetButtonPermissions, _ComplaintProblemInfo);
                ThreadPool.QueueUserWorkItem(LoadCustomerServiceReply, _ComplaintProblemInfo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 五项加载完后到界面线程填充窗体
        /// </summary>
        private void SetData(object obj)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues lf without waiting, so the pool thread returns at once,
                    // and any exception thrown inside lf is raised on the UI thread rather than
                    // caught here.
                    this.BeginInvoke(new ThreadStart(lf));
                }
                else
                {
                    lf();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 获取投诉件责任网点信息
        /// </summary>
        private void LoadComplaintRelatedStations(object obj)
        {
            try
            {
                SetComplaintRelatedStations(provProblemInfo);
            }
            catch (Exception ex)
            {
                // The failure is stored rather than shown because this runs on a pool thread. The
                // message is read and displayed later when the form is filled, and the increment
                // below still runs, so a failed load does not hold up the fill.
                LoadStationErrorMessage = "查询责任网点信息失败:" + ex.Message;
                Logger.Write("LoadComplaintRelatedStations", ex.Message);
            }
            // Interlocked makes the increment atomic across pool threads, so only one load sees
            // the value 5. For example, if i is 3, the next two loads see 4 and then 5, and only
            // the second one calls SetData.
            if (Interlocked.Increment(ref i) == 5)
            {
                SetData(obj);
            }
        }

        /// <summary>
        /// 获取投诉件回复信息
        /// </summary>
        private void LoadComplaintStationReplay(object obj)
        {
            GetComplaintStationReplay(provProblemInfo);
            if (Interlocked.Increment(ref i) == 5)
            {
                SetData(obj);
            }
        }

        /// <summary>
        /// 会员客户可以发起聊天时显示“发起聊天”
        /// </summary>
        private void ShowChat()
        {
            CrmComplaintVipRequest request = new CrmComplaintVipRequest();
            request.ComplaintId = _ComplaintProblemInfo.Id;
            request.ComplaintTime = _ComplaintProblemInfo.ComplaintTime;
            // When the waybill number is empty, the order number is sent in its place.
            request.WaybillNo = string.IsNullOrEmpty(_ComplaintProblemInfo.WaybillNo) ? _ComplaintProblemInfo.OrderNo : _ComplaintProblemInfo.WaybillNo;
            request.CustomerTel = _ComplaintProblemInfo.CustomerTel;
            request.ComplaintType = _ComplaintProblemInfo.ComplaintType;
            request.ComplaintSourceId = _ComplaintProblemInfo.ComplaintSourceId;
            request.ComplaintSourceName = _ComplaintProblemInfo.ComplaintSourceName;
            CrmComplaintVipResponse resp = ComplaintNetHelper.ComplaintIsShowStartChat(request);
            // The chat item is shown only when there is a response, VipUserId is neither empty nor
            // "0", and CanShowChat is true; otherwise its visibility is left as it was.
            if (resp != null && !string.IsNullOrEmpty(resp.VipUserId) && resp.VipUserId != "0" && resp.CanShowChat)
            {
                lciStartChat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        #endregion

        #region 回复、完结

        private void btnReply_Click(object sender, EventArgs e)
        {
            string replyContent = mtxtReplyContent.Text.Trim();
            // Blank text, or text equal to the grey standard wording, is rejected so that an
            // untouched hint is never sent as the reply.
            if (string.IsNullOrEmpty(replyContent) || (!string.IsNullOrEmpty(replyStandardTips) && replyContent == replyStandardTips.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请输入回复内容");
                mtxtReplyContent.Focus();
                return;
            }
            ComplaintProblemInfo reply = new ComplaintProblemInfo();
            reply.StationReplyPhone = txtReplyPhone.Text.Trim();
            reply.StationOftenLanguage = cbbCommonInfo.Text;
            // 勾选申请完结时以申请完结回复
            reply.StateId = chkApplyComplete.Checked ? (int)C5.CRM.Common.ComplaintProcessStatus.ApplyFinish : _ComplaintProblemInfo.StateId;
            // The button stays disabled for the duration of the call to prevent a second
            // submission, and the finally block re-enables it even if Replay throws.
            btnReply.Enabled = false;
            try
            {
                if (complaintProccessBiz.Replay(_ComplaintProblemInfo, reply, replyContent))
                {
                    ShowAlertMessage("回复成功");
                    mtxtReplyContent.Text = string.Empty;
                    chkApplyComplete.Checked = false;
                    // The replies are reloaded first, then the browser is re-rendered from the
                    // refreshed complaintStationReplayHtml.
                    GetComplaintStationReplay(_ComplaintProblemInfo);
                    WebBrowseHelper.ShowHtml(this.webReplyList, this.complaintStationReplayHtml);
                }
            }
            finally
            {
                btnReply.Enabled = true;
            }
        }

        private void btnComplete_Click(object sender, EventArgs e)
        {
            // The current box text is sent as the closing note; no emptiness check is made here,
            // unlike the reply path.
            if (complaintProccessBiz.Complete(_ComplaintProblemInfo, mtxtReplyContent.Text.Trim()))
            {
                ShowAlertMessage("完结成功");
                ClosePage();
            }
        }

        private void cbbCommonInfo_EditValueChanged(object sender, EventArgs e)
        {
            // 选择常用语后以其内容作为回复内容
            if (cbbCommonInfo.EditValue != null && !string.IsNullOrEmpty(cbbCommonInfo.EditValue.ToString()))
            {
                mtxtReplyContent.ForeColor = System.Drawing.Color.Black;
                // Setting Text replaces whatever was in the box, including grey hint text, and the
                // colour is set back to black so the wording counts as real content.
                mtxtReplyContent.Text = cbbCommonInfo.EditValue.ToString();
            }
        }

        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Returning on null avoids the unboxing cast below failing when the selection is
            // cleared.
            if (cbbBigProblem.EditValue == null)
                return;
            // The small-problem list is rebuilt for the new category before the standard reply
            // wording is reloaded.
            cbbSmallProblem.InitSmallType((int)cbbBigProblem.EditValue);
            ReplyTips();
        }

        #endregion

        #region 工单操作

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            EditData();
        }

        private void btnRecall_Click(object sender, EventArgs e)
        {
            if (complaintProccessBiz.Recall(_ComplaintProblemInfo))
            {
                ShowAlertMessage("撤销成功");
                ClosePage();
            }
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            if (complaintProccessBiz.Reject(_ComplaintProblemInfo))
            {
                ShowAlertMessage("驳回成功");
                ClosePage();
            }
        }

        private void btnProcessError_Click(object sender, EventArgs e)
        {
            complaintProccessBiz.ErrorCorrect(_ComplaintProblemInfo);
        }

        private void btnCollection_Click(object sender, EventArgs e)
        {
            if (complaintProccessBiz.Collection(_ComplaintProblemInfo))
            {
                ShowAlertMessage("收藏成功");
            }
        }

        private void btnActiveAssistance_Click(object sender, EventArgs e)
        {
            complaintProccessBiz.ActiveAssisted(_ComplaintProblemInfo, this);
        }

        /// <summary>
        /// 超时介入：选择介入网点和原因后提交介入处理
        /// </summary>
        private void btnOvertime_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo == null)
                return;
            FrmActiveAssistProcess frm = new FrmActiveAssistProcess();
            frm.ComplaintProblemInfo = _ComplaintProblemInfo;
            frm.InitComplaintStation(_ComplaintProblemInfo);
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                ComplaintStationReplayInfo replayInfo = new ComplaintStationReplayInfo();
                replayInfo.ComplaintId = _ComplaintProblemInfo.Id;
                replayInfo.ReplyContent = frm.ReplyContent;
                replayInfo.RegisterStationCode = _ComplaintProblemInfo.RegisterStationCode;
                // A non-empty result string is an error message to show the user; null or empty
                // means the intervention succeeded.
                string result = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.ActiveAssistProcess(frm.ActiveAssistList, replayInfo, _ComplaintProblemInfo), ModuleName.CRM);
                if (!string.IsNullOrEmpty(result))
                {
                    CommonUI.ShowNoticeMessageBox(result);
                    return;
                }
                ShowAlertMessage("超时介入成功");
                SetComplaintRelatedStations(_ComplaintProblemInfo);
                // The grid is rebound because SetComplaintRelatedStations refreshes
                // RelatedStationsCommonList.
                bindingSource1.DataSource = RelatedStationsCommonList;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 申报索赔
        /// </summary>
        private void btnClaims_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo == null)
                return;
            FrmComplaintClaimProcess frm = new FrmComplaintClaimProcess();
            frm.ComplaintProblemInfo = _ComplaintProblemInfo;
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            decimal claimValue;
            // The claim amount is read from this form's txtClaimValue, not from the dialog. If the
            // text does not parse as a decimal, the existing ClaimValue is sent unchanged.
            if (decimal.TryParse(txtClaimValue.Text.Trim(), out claimValue))
            {
                _ComplaintProblemInfo.ClaimValue = claimValue;
            }
            try
            {
                ServiceInvoker.Invoke<IComplaintConsultService>(service => service.ComplaintClaimProcess(_ComplaintProblemInfo), ModuleName.CRM);
                ShowAlertMessage("申报索赔成功");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 录音

        private void btnListenTape_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo != null)
            {
                new FrmRecordingQuery(_ComplaintProblemInfo).ShowEdit();
            }
        }

        /// <summary>
        /// 回复列表中的“听录音”：有录音地址（name）时下载到我的音乐后播放，否则查询工单的录音
        /// </summary>
        private void ListenTape(object sender, HtmlElementEventArgs e)
        {
            HtmlElement element = sender as HtmlElement;
            // The name attribute carries the recording address. When it is missing, or the sender
            // is not an HtmlElement, the handler falls back to the recording query window.
            string voiceUrl = element == null ? null : element.GetAttribute("name");
            if (string.IsNullOrEmpty(voiceUrl))
            {
                btnListenTape_Click(sender, EventArgs.Empty);
                return;
            }
            try
            {
                string fileName = element.GetAttribute("title");
                if (string.IsNullOrEmpty(fileName))
                {
                    // Without a title, the last segment of the URL path is used; for example, a
                    // path ending in /rec/call.wav yields call.wav.
                    fileName = Path.GetFileName(new Uri(voiceUrl).LocalPath);
                }
                // GetFileName is applied again so that any directory part in the title is stripped
                // and the file lands directly in the music folder.
                string filePath = Path.Combine(GetMusicPath(), Path.GetFileName(fileName));
                using (WebClient client = new WebClient())
                {
                    // The download is synchronous, so the form is blocked until the whole file has
                    // arrived.
                    client.DownloadFile(voiceUrl, filePath);
                }
                // The path is added to tempFiles before Process.Start opens it with the player
                // associated with the file type.
                tempFiles.Add(filePath);
                Process.Start(filePath);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 责任网点

        /// <summary>
        /// 添加责任网点
        /// </summary>
        private void btnAddDuytStation_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo == null)
                return;
            // States 60 and 70 are the finished states for this check, so no station changes are
            // allowed on them.
            if (_ComplaintProblemInfo.StateId == 60 || _ComplaintProblemInfo.StateId == 70)
            {
                CommonUI.ShowAlertSurcess(this, "已完结，不能对责任网点进行操作！");
                return;
            }
            UserControls.FrmAddComplaintStation frm = new UserControls.FrmAddComplaintStation();
            frm.ProblemComplaintType = _ComplaintProblemInfo.ComplaintType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (complaintStataionBiz.AddComplaintRelated(frm.ComplaintStationInfo, _ComplaintProblemInfo, gvComplaintStation))
                {
                    SetComplaintRelatedStations(_ComplaintProblemInfo);
                    CommonUI.ShowAlertSurcess(this, "保存成功");
                }
                // The grid is rebound whether or not the add succeeded.
                bindingSource1.DataSource = RelatedStationsCommonList;
            }
        }

        /// <summary>
        /// 责任网点行的操作：同意申诉、申请协助、驳回申诉、删除
        /// </summary>
        private void rBtnStationOper_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!CheckBindingSourceCurrent())
                return;
            ComplaintStationAssistCommon stationCommon = bindingSource1.Current as ComplaintStationAssistCommon;
            ComplaintStationInfo stationInfo = stationCommon.ComplaintStationInfo;
            // Rows without a ComplaintStationInfo are assisting stations, and none of the four
            // actions applies to them.
            if (stationInfo == null)
            {
                CommonUI.ShowAlertSurcess(this, "协助网点不能进行此操作");
                return;
            }
            bool success = false;
            string message = null;
            // The button's Tag selects the action; an unrecognised tag leaves success false, so
            // nothing is refreshed and no message is shown.
            switch (e.Button.Tag as string)
            {
                case "agree":
                    success = complaintStataionBiz.AgreeAppeal(stationInfo, _ComplaintProblemInfo);
                    message = "同意申诉成功";
                    break;
                case "ToApply":
                    success = complaintStataionBiz.ApplyUpAssist(stationInfo, _ComplaintProblemInfo);
                    message = "申请协助成功";
                    break;
                case "undo":
                    success = complaintStataionBiz.UnDoAppeal(stationInfo, _ComplaintProblemInfo);
                    message = "驳回申诉成功";
                    break;
                case "delete":
                    success = complaintStataionBiz.DeleteComplaintRelatedStation(stationInfo, _ComplaintProblemInfo);
                    message = "删除成功";
                    break;
            }
            if (success)
            {
                // After a successful action, both the station list and the reply history are
                // reloaded, and then the browser and the grid are refreshed from the new data.
                SetComplaintRelatedStations(_ComplaintProblemInfo);
                GetComplaintStationReplay(_ComplaintProblemInfo);
                WebBrowseHelper.ShowHtml(this.webReplyList, this.complaintStationReplayHtml);
                bindingSource1.DataSource = RelatedStationsCommonList;
                CommonUI.ShowAlertSurcess(this, message);
            }
        }

        #endregion
    }
}
