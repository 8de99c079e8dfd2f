/*
 * Shows a complaint's station reply thread as generated HTML in an embedded browser, and lets the
 * user record a repeat complaint, a revocation, a reply or an active takeover against it. The host
 * must call SetComplaintProblemInfo first. It stores the complaint and the optional call record in
 * fields that the handlers and GetFrontReComplaintList read. It also sets button and panel
 * visibility from the logged-in station type and the complaint state. Each action sends a
 * ComplaintProblemInfo carrying the complaint Id, plus a ComplaintStationReplayInfo, through the
 * service's ReComplaint call, then rebuilds the thread. A repeat complaint also updates the count
 * label and raises RefrashReplyCount.
 */
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// The left panel holds the editor and the action buttons; the browser fills the remaining
    /// width and shows the reply thread.
    /// </summary>
    public class UcFrontReComplaint : UcBaseControl
    {
        public UcFrontReComplaint()
        {
            // The browser context menu is turned off, and the panel stays hidden until IsShowReply
            // decides from the complaint state whether to show it.
            InitializeComponent();
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.pclReply.Visible = false;
        }

        /// <summary>
        /// Raised after a successful repeat complaint with the count label's text, so listeners
        /// receive a string rather than a number.
        /// </summary>
        public event Action<string> RefrashReplyCount;

        public void OnRefrashReplyCount(string count)
        {
            // With no subscribers, raising the event does nothing.
            if (this.RefrashReplyCount != null)
            {
                this.RefrashReplyCount(count);
            }
        }

        /// <summary>
        /// Set only by SetComplaintProblemInfo; IsShowReply and the action handlers read it without
        /// a null check, so it must be set before any of them run.
        /// </summary>
        private ComplaintProblemInfo complaintProblemInfo;

        /// <summary>
        /// May be null; the handlers then send an empty TelRecordId instead of a call id.
        /// </summary>
        private CustomerCallInfo customerCallInfo;

        public void SetComplaintProblemInfo(ComplaintProblemInfo complaintProblemInfo, CustomerCallInfo customerCallInfo)
        {
            // Both fields are assigned before IsShowReply, because IsShowReply reads
            // complaintProblemInfo for the count and the state.
            this.complaintProblemInfo = complaintProblemInfo;
            this.customerCallInfo = customerCallInfo;
            this.IsShowReply();
            // The thread is loaded here only for stations outside HEAD, MANAGE_AREA and
            // REGION_MANAGE; management users see it only after one of their actions calls
            // GetFrontReComplaintList.
            if (!this.IsManagerStationType())
            {
                this.GetFrontReComplaintList(complaintProblemInfo);
            }
        }

        /// <summary>
        /// 核实当前部门是否为网点.true为是
        /// </summary>
        /// <returns></returns>
        public bool IsManagerStationType()
        {
            // Returns true for any station type other than the three management types HEAD,
            // MANAGE_AREA and REGION_MANAGE, and false for those three.
            if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD &&
                   AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA &&
                   AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE)
            {
                return true;
            }
            return false;
        }

        public void IsShowReply()
        {
            // The revoke button is only ever made visible here, never hidden, so it stays shown
            // once a management user has loaded any complaint.
            if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD ||
            AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA ||
            AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE)
            {
                this.btnRevokeComplaint.Visible = true;
            }
            this.btnSave.Visible = true;
            // The takeover button is hidden on every load, so the handler behind it runs only if
            // other code makes the button visible again.
            this.btnJieRu.Visible = false;
            // A null count shows "0"; a count of 3 shows "3".
            this.lklbTotalCount.Text = complaintProblemInfo.ComplaintCount == null ? "0" : complaintProblemInfo.ComplaintCount.ToString();
            this.txtReplayContent.Focus();
            //添加‘二次处理中、已完结、不予处理’状态不需要回复判断
            if (complaintProblemInfo.StateId == 20 || complaintProblemInfo.StateId == 40 || complaintProblemInfo.StateId == 30)
            {
                // StateId values 20, 30 and 40 show the editor and buttons; any other state hides
                // the whole panel, which blocks every action.
                this.pclReply.Visible = true;
            }
            else
            {
                this.pclReply.Visible = false;
            }
        }

        /// <summary>
        /// Blanks the thread and hides the panel, but keeps both stored fields, so the next
        /// SetComplaintProblemInfo call replaces them.
        /// </summary>
        public void Reset()
        {
            this.webBrowser1.DocumentText = "";
            this.pclReply.Visible = false;
        }

        /// <summary>
        /// 构建复投回复列表
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        private void GetFrontReComplaintList(ComplaintProblemInfo complaintProblemInfo)
        {
            // Fetches every station reply for the complaint Id and renders them in list order into
            // one HTML string. A null or empty list produces an empty string, which blanks the
            // browser. Any exception is passed to HandleUIException, and the browser keeps its
            // previous content.
            try
            {
                ComplaintStationReplayCriterion complaintStationCriterion = new ComplaintStationReplayCriterion();
                complaintStationCriterion.ComplaintId = complaintProblemInfo.Id;
                IList<ComplaintStationReplayInfo> complaintStationReplayList = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintStationReplayInfo>>(service => service.FindComplaintStationReplay(complaintStationCriterion), ModuleName.CRM);
                StringBuilder replayHtml = new System.Text.StringBuilder();
                //构建复头回复内容
                if (complaintStationReplayList != null && complaintStationReplayList.Count > 0)
                {
                    // isOdd flips after each reply, so the first, third and later odd rows use the
                    // odd colour strings and the even rows use the even ones.
                    bool isOdd = true;
                    string isOddTalkerTable = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string isEvenTalkerTable = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string isOddHeadTable = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string isEvenHeadTable = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    replayHtml.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;'>");
                    replayHtml.Append("<body style='background-color:#E5E8ED;font-size:9px'>");
                    replayHtml.Append("<div>");
                    for (int i = 0; i < complaintStationReplayList.Count; i++)
                    {
                        // For non-management users, a reply whose station code is "999999" and
                        // which OrgIsBranch does not report as a branch has its content replaced
                        // with asterisks. The replacement happens only when the user's station
                        // differs from the register or accept station code. It changes the list
                        // item itself before rendering.
                        if (this.IsManagerStationType())
                        {
                            if (AuthManager.AuthUserInfo.StationId != complaintProblemInfo.RegisterStationCode ||
                         AuthManager.AuthUserInfo.StationId != complaintProblemInfo.AcceptStationCode)
                            {
                                if (complaintStationReplayList[i].ReplyStationCode == "999999" && !OrgDataService.OrgIsBranch(complaintStationReplayList[i].ReplyStationCode))
                                {
                                    complaintStationReplayList[i].ReplyContent = "*********";
                                }
                            }
                        }
                        ComplaintStationReplayInfo complaintReplayInfo = complaintStationReplayList[i];
                        if (isOdd)
                        {
                            replayHtml.Append("<div>");
                            replayHtml.Append(isOddTalkerTable);
                            // Station code, organisation name, user code, user name and content
                            // are each HTML-encoded, so markup inside them is shown as text rather
                            // than run.
                            replayHtml.Append("回 复 人：" + System.Net.WebUtility.HtmlEncode(complaintReplayInfo.ReplyStationCode) + "/");
                            replayHtml.Append(System.Net.WebUtility.HtmlEncode(OrgDataService.FindOrgName(complaintReplayInfo.ReplyStationCode)));
                            replayHtml.Append("   (" + System.Net.WebUtility.HtmlEncode(complaintReplayInfo.ReplyUserCode) + "/");
                            replayHtml.Append(System.Net.WebUtility.HtmlEncode(complaintReplayInfo.ReplyUserName) + ")");
                            replayHtml.Append("</br>");
                            replayHtml.Append(isOddHeadTable);
                            // ReplyTime.Value needs a time on every reply; a null time throws, the
                            // catch reports it, and the browser is left unchanged.
                            replayHtml.Append("回复时间：" + UtilityHelper.FormatTime(complaintReplayInfo.ReplyTime.Value));
                            replayHtml.Append("</br>");
                            replayHtml.Append(isOddTalkerTable);
                            // The content goes into a read-only textarea, so long replies scroll
                            // inside a fixed 60px box.
                            replayHtml.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;width: 80%; height: 60px;'>" + System.Net.WebUtility.HtmlEncode(complaintReplayInfo.ReplyContent));
                            replayHtml.Append("</textarea></br>");
                            replayHtml.Append("<Hr />");
                            replayHtml.Append("</div>");
                            isOdd = false;
                        }
                        else
                        {
                            // This is the same layout as the odd branch, using the even row
                            // colours.
                            replayHtml.Append("<div>");
                            replayHtml.Append(isEvenTalkerTable);
                            replayHtml.Append("回 复 人：" + System.Net.WebUtility.HtmlEncode(complaintReplayInfo.ReplyStationCode) + "/");
                            replayHtml.Append(System.Net.WebUtility.HtmlEncode(OrgDataService.FindOrgName(complaintReplayInfo.ReplyStationCode)));
                            replayHtml.Append("   (" + System.Net.WebUtility.HtmlEncode(complaintReplayInfo.ReplyUserCode) + "/");
                            replayHtml.Append(System.Net.WebUtility.HtmlEncode(complaintReplayInfo.ReplyUserName) + ")");
                            replayHtml.Append("</br>");
                            replayHtml.Append(isEvenHeadTable);
                            replayHtml.Append("回复时间：" + UtilityHelper.FormatTime(complaintReplayInfo.ReplyTime.Value));
                            replayHtml.Append("</br>");
                            replayHtml.Append(isEvenTalkerTable);
                            replayHtml.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#E5E8ED;width: 80%; height: 60px;'>" + System.Net.WebUtility.HtmlEncode(complaintReplayInfo.ReplyContent));
                            replayHtml.Append("</textarea></br>");
                            replayHtml.Append("<Hr />");
                            replayHtml.Append("</div>");
                            isOdd = true;
                        }
                    }
                    replayHtml.Append("</div></body>");
                }
                //异常
                if (!this.webBrowser1.IsBusy)
                {
                    if (this.webBrowser1.Document != null)
                    {
                        if (this.webBrowser1.Document.Window != null)
                        {
                            // The error handler is attached to the document loaded at that moment,
                            // before the new DocumentText replaces it.
                            this.webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }
                    // This stops script error dialogs from appearing for the generated page.
                    this.webBrowser1.ScriptErrorsSuppressed = true;
                    this.webBrowser1.Left = 10;
                    this.webBrowser1.Top = 10;
                    this.webBrowser1.Font = new Font("Tahoma", 9);
                    this.webBrowser1.DocumentText = replayHtml.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking the error handled stops the browser from reporting it further.
            e.Handled = true;
        }

        /// <summary>
        /// 投诉回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The repeat-complaint text must be non-empty and pass CheckCharLength with a limit of
            // 400; otherwise only a prompt is shown and focus returns to the editor.
            if (string.IsNullOrEmpty(this.txtReplayContent.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入重复投诉原因");
                txtReplayContent.Focus();
            }
            else if (!UtilityHelper.CheckCharLength(this.txtReplayContent.Text, 400))
            {
                CommonUI.ShowNoticeMessageBox("重复投诉内容超过400个字符");
                txtReplayContent.Focus();
            }
            else
            {
                // A fresh object carries only the identifying fields, so the service receives
                // these, plus an optional StateId and ComplaintCount, rather than the whole loaded
                // complaint.
                ComplaintProblemInfo complaintProblem = new ComplaintProblemInfo();
                complaintProblem.Id = complaintProblemInfo.Id;
                complaintProblem.WaybillNo = complaintProblemInfo.WaybillNo;
                complaintProblem.AcceptUserCode = complaintProblemInfo.AcceptUserCode;
                complaintProblem.ComplaintTime = complaintProblemInfo.ComplaintTime;
                complaintProblem.AcceptStationCode = complaintProblemInfo.AcceptStationCode;
                //客户状态不满意可以投诉
                if (complaintProblemInfo.StateId == 40)
                {
                    // State 40 is sent as 30; every other state leaves StateId at its default in
                    // the request.
                    complaintProblem.StateId = 30;
                }

                ComplaintStationReplayInfo complaintStationReplayInfo = new ComplaintStationReplayInfo();
                complaintStationReplayInfo.ReplyContent = this.txtReplayContent.Text;
                complaintStationReplayInfo.TelRecordId = customerCallInfo == null ? "" : customerCallInfo.CallId;
                // ReplyType 60 marks this request as a repeat complaint, unlike the revoke (40)
                // and reply (50) requests below.
                complaintStationReplayInfo.ReplyType = 60;
                try
                {
                    // Only management users increment the count, and only when the text does not
                    // contain "撤销". Both the request and the local field get the new value: a null
                    // count becomes 1, and 2 becomes 3. Other users send no count and leave the
                    // local one unchanged.
                    if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD ||
                   AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA ||
                   AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE)
                    {
                        if (!string.IsNullOrEmpty(complaintStationReplayInfo.ReplyContent)
                            && !complaintStationReplayInfo.ReplyContent.Contains("撤销"))
                        {
                            complaintProblem.ComplaintCount = (complaintProblemInfo.ComplaintCount ?? 0) + 1;
                            complaintProblemInfo.ComplaintCount = (complaintProblemInfo.ComplaintCount ?? 0) + 1;
                        }
                    }

                    ServiceInvoker.Invoke<IComplaintConsultService>(service => service.ReComplaint(complaintProblem, complaintStationReplayInfo), ModuleName.CRM);
                    // The label and the event take the local count after the service call returns,
                    // so they show the incremented value only when the block above ran.
                    this.lklbTotalCount.Text = complaintProblemInfo.ComplaintCount.ToString();
                    this.OnRefrashReplyCount(this.lklbTotalCount.Text);
                    CommonUI.ShowNoticeMessageBox("重复投诉成功");
                    // The editor is reset to the same default text the designer sets, ready for
                    // the next call.
                    this.txtReplayContent.Text = "用户来电重复投诉";
                    this.GetFrontReComplaintList(complaintProblemInfo);
                }
                catch (Exception ex)
                {
                    // Service failures land here, so no success message is shown and the thread is
                    // not rebuilt.
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 撤销投诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRevokeComplaint_Click(object sender, EventArgs e)
        {
            // This repeats the visibility rule: only the three management station types may
            // revoke, even if the button is reached some other way.
            if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD &&
                AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA &&
                AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE)
                return;
            // The confirmation comes before validation, so an empty editor is reported only after
            // the user answers Yes.
            if (CommonUI.ShowQuestionMessageBox("请确认是否撤销") != DialogResult.Yes)
            {
                return;
            }
            if (string.IsNullOrEmpty(this.txtReplayContent.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入回复内容");
                txtReplayContent.Focus();
            }
            else if (!UtilityHelper.CheckCharLength(this.txtReplayContent.Text, 400))
            {
                CommonUI.ShowNoticeMessageBox("回复内容超过400个字符");
                txtReplayContent.Focus();
            }
            else
            {
                ComplaintProblemInfo complaintProblem = new ComplaintProblemInfo()
                {
                    Id = complaintProblemInfo.Id
                };
                // Extend1 is 1 here and in btnReply_Click; ReComplaint sets it to 0 only for a
                // takeover.
                complaintProblem.Extend1 = 1;
                ComplaintStationReplayInfo complaintStationReplayInfo = new ComplaintStationReplayInfo()
                {
                    ReplyContent = "撤销投诉:" + this.txtReplayContent.Text.Trim(),
                    ComplaintId = complaintProblemInfo.Id,
                    TelRecordId = customerCallInfo == null ? "" : customerCallInfo.CallId,
                    ReplyType = 40
                };
                if (string.IsNullOrEmpty(this.txtReplayContent.Text))
                {
                    complaintStationReplayInfo.ReplyContent = "";
                }
                // The request carries the "撤销投诉:" prefix and ReplyType 40; no count is sent, and
                // the thread is rebuilt after the call.
                ServiceInvoker.Invoke<IComplaintConsultService>(service => service.ReComplaint(complaintProblem, complaintStationReplayInfo), ModuleName.CRM);
                this.GetFrontReComplaintList(complaintProblemInfo);
            }
        }

        /// <summary>
        /// 回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReply_Click(object sender, EventArgs e)
        {
            // Validation matches the other actions: the text must be non-empty and within the 400
            // character check.
            if (string.IsNullOrEmpty(this.txtReplayContent.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入回复内容");
                txtReplayContent.Focus();
            }
            else if (!UtilityHelper.CheckCharLength(this.txtReplayContent.Text, 400))
            {
                CommonUI.ShowNoticeMessageBox("回复内容超过400个字符");
                txtReplayContent.Focus();
            }
            else
            {
                ComplaintProblemInfo complaintProblem = new ComplaintProblemInfo()
                {
                    Id = complaintProblemInfo.Id
                };
                complaintProblem.Extend1 = 1;
                ComplaintStationReplayInfo complaintStationReplayInfo = new ComplaintStationReplayInfo()
                {
                    ReplyContent = this.txtReplayContent.Text.Trim(),
                    ComplaintId = complaintProblemInfo.Id,
                    TelRecordId = customerCallInfo == null ? "" : customerCallInfo.CallId,
                    ReplyType = 50
                };

                // ReplyType 50 with the trimmed text and no count change; the success notice
                // appears after the thread is rebuilt.
                ServiceInvoker.Invoke<IComplaintConsultService>(service => service.ReComplaint(complaintProblem, complaintStationReplayInfo), ModuleName.CRM);
                this.GetFrontReComplaintList(complaintProblemInfo);
                CommonUI.ShowNoticeMessageBox("回复成功");
            }
        }

        /// <summary>
        /// Public entry that btnJieRu_Click calls with type 1. Any other type sends the prefixed
        /// text with Extend1 1 and no count. Unlike the button handlers, it sets no TelRecordId or
        /// ReplyType.
        /// </summary>
        public void ReComplaint(int type)
        {
            // When called from btnJieRu_Click, ZhuDongJieRu has already run, so an empty or
            // overlong editor stops only this second request.
            if (string.IsNullOrEmpty(this.txtReplayContent.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入回复内容");
                txtReplayContent.Focus();
            }
            else if (!UtilityHelper.CheckCharLength(this.txtReplayContent.Text, 400))
            {
                CommonUI.ShowNoticeMessageBox("回复内容超过400个字符");
                txtReplayContent.Focus();
            }
            else
            {
                ComplaintProblemInfo complaintProblem = new ComplaintProblemInfo()
                {
                    Id = complaintProblemInfo.Id
                };
                complaintProblem.Extend1 = 1;
                ComplaintStationReplayInfo complaintStationReplayInfo = new ComplaintStationReplayInfo()
                {
                    ReplyContent = "客户不满意再次来电投诉:" + this.txtReplayContent.Text.Trim(),
                    ComplaintId = complaintProblemInfo.Id
                };
                if (type == 1)
                {
                    // The request count is the local count plus one, but the local field is not
                    // updated: with a count of 2, the service receives 3 while the label still
                    // shows 2.
                    complaintProblem.ComplaintCount = (complaintProblemInfo.ComplaintCount ?? 0) + 1;
                    complaintProblem.Extend1 = 0;
                    complaintStationReplayInfo.ReplyContent = complaintStationReplayInfo.ReplyContent + "前台主动介入抢单。";
                }
                ServiceInvoker.Invoke<IComplaintConsultService>(service => service.ReComplaint(complaintProblem, complaintStationReplayInfo), ModuleName.CRM);
                this.GetFrontReComplaintList(complaintProblemInfo);
                // The editor goes back to its default text after the request.
                this.txtReplayContent.Text = "用户来电重复投诉";
            }

        }

        private void btnJieRu_Click(object sender, EventArgs e)
        {
            string id = "";
            // Complaints from the four listed source names cannot be taken over; a null complaint
            // or an empty source name skips this check.
            if (complaintProblemInfo != null && !string.IsNullOrEmpty(complaintProblemInfo.ComplaintSourceName))
            {
                if (complaintProblemInfo.ComplaintSourceName == "贝贝网投诉"
                    || complaintProblemInfo.ComplaintSourceName == "拼多多"
                    || complaintProblemInfo.ComplaintSourceName == "微信小程序"
                    || complaintProblemInfo.ComplaintSourceName == "云集微店")
                {
                    CommonUI.ShowNoticeMessageBox("不能主动抢单介入第三方投诉来源数据！");
                    return;
                }
            }
            // Cancelling, or closing the dialog with anything other than OK, ends the handler
            // before any service call.
            DialogResult dialogResult = CommonUI.ShowMessageBox("是否确定主动介入?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD)
            {
                // For HEAD users, the takeover call runs first, then ReComplaint(1), and only then
                // the returned message; the other paths show the message before ReComplaint. Both
                // buttons are disabled afterwards.
                string msg = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.ZhuDongJieRu(this.complaintProblemInfo), ModuleName.CRM);
                ReComplaint(1);
                CommonUI.ShowNoticeMessageBox(msg);
                this.btnJieRu.Enabled = false;
                this.btnSave.Enabled = false;
            }
            else
            {
                // Other users may take over only when they are the REGION_MANAGE or MANAGE_AREA
                // station above the complaint's accept station, found from that station's
                // '|'-separated WHOLE_ORG_ID.
                DataRowView drvDepInfo = OrgDataService.FindOrgByCode(complaintProblemInfo.AcceptStationCode);
                if (drvDepInfo != null)
                {
                    id = drvDepInfo["WHOLE_ORG_ID"].ToString();
                    if (!string.IsNullOrEmpty(id))
                    {
                        string[] wholeOrgIdArr = id.Split(new char[] { '|' });
                        // With four or more segments, the station at index 3 is checked as a
                        // region manager, and then the station at index 2 as a managed area. For
                        // example, segments a|b|c|d check d, then c.
                        if (wholeOrgIdArr.Length > 3)   //部分角色权限是二级区熊,大于3判断是否是大区经理
                        {
                            string regionManageGuid = wholeOrgIdArr[3];
                            DataRowView drvManageInfo = OrgDataService.FindOrgById(regionManageGuid);
                            if (drvManageInfo["TYPE"].ToString() == C5.Common.StationType.REGION_MANAGE
                                && AuthManager.AuthUserInfo.StationId == drvManageInfo["Code"].ToString())
                            {
                                string msg = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.ZhuDongJieRu(this.complaintProblemInfo), ModuleName.CRM);
                                CommonUI.ShowNoticeMessageBox(msg);
                                ReComplaint(1);
                                this.btnJieRu.Enabled = false;
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }

                        if (wholeOrgIdArr.Length > 3)
                        {
                            string manageAreaGuid = wholeOrgIdArr[2];
                            DataRowView drvManageInfo = OrgDataService.FindOrgById(manageAreaGuid);
                            if (drvManageInfo["TYPE"].ToString() == C5.Common.StationType.MANAGE_AREA
                                && AuthManager.AuthUserInfo.StationId == drvManageInfo["Code"].ToString())
                            {
                                string msg = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.ZhuDongJieRu(this.complaintProblemInfo), ModuleName.CRM);
                                CommonUI.ShowNoticeMessageBox(msg);
                                ReComplaint(1);
                                this.btnJieRu.Enabled = false;
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }
                        else if (wholeOrgIdArr.Length > 2)
                        {
                            string regionManageGuid = wholeOrgIdArr[1];
                            DataRowView drvManageInfo = OrgDataService.FindOrgById(regionManageGuid);
                            if (drvManageInfo["TYPE"].ToString() == C5.Common.StationType.REGION_MANAGE
                                && AuthManager.AuthUserInfo.StationId == drvManageInfo["Code"].ToString())
                            {
                                string msg = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.ZhuDongJieRu(this.complaintProblemInfo), ModuleName.CRM);
                                CommonUI.ShowNoticeMessageBox(msg);
                                ReComplaint(1);
                                this.btnJieRu.Enabled = false;
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }
                    }
                }
                // This is reached when the org lookup, WHOLE_ORG_ID or every ancestor check fails
                // to match the user's station.
                CommonUI.ShowNoticeMessageBox("您无法介入！");
            }
        }

        /// <summary>
        /// Designer container released in Dispose; the designer code here adds nothing to it, so it
        /// may stay null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a 385px left panel holding the editor, docked to the top, with
        /// buttons and the count at y 216, and the browser filling the remaining width. The editor
        /// starts with the default text that the handlers restore, and btnReply, btnJieRu and
        /// btnRevokeComplaint start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtReplayContent = new DevExpress.XtraEditors.MemoEdit();
            this.pclReply = new DevExpress.XtraEditors.PanelControl();
            this.btnJieRu = new DevExpress.XtraEditors.SimpleButton();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lklbTotalCount = new System.Windows.Forms.LinkLabel();
            this.btnRevokeComplaint = new DevExpress.XtraEditors.SimpleButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplayContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclReply)).BeginInit();
            this.pclReply.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(71, 216);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 29);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "重复投诉";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtReplayContent
            // 
            this.txtReplayContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtReplayContent.EditValue = "用户来电重复投诉";
            this.txtReplayContent.Location = new System.Drawing.Point(0, 0);
            this.txtReplayContent.Name = "txtReplayContent";
            this.txtReplayContent.Size = new System.Drawing.Size(385, 199);
            this.txtReplayContent.TabIndex = 3;
            // 
            // pclReply
            // 
            this.pclReply.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pclReply.Controls.Add(this.btnJieRu);
            this.pclReply.Controls.Add(this.btnReply);
            this.pclReply.Controls.Add(this.labelControl4);
            this.pclReply.Controls.Add(this.lklbTotalCount);
            this.pclReply.Controls.Add(this.btnRevokeComplaint);
            this.pclReply.Controls.Add(this.txtReplayContent);
            this.pclReply.Controls.Add(this.btnSave);
            this.pclReply.Dock = System.Windows.Forms.DockStyle.Left;
            this.pclReply.Location = new System.Drawing.Point(0, 0);
            this.pclReply.Name = "pclReply";
            this.pclReply.Size = new System.Drawing.Size(385, 443);
            this.pclReply.TabIndex = 1;
            // 
            // btnJieRu
            // 
            this.btnJieRu.Location = new System.Drawing.Point(222, 216);
            this.btnJieRu.Name = "btnJieRu";
            this.btnJieRu.Size = new System.Drawing.Size(55, 29);
            this.btnJieRu.TabIndex = 282;
            this.btnJieRu.Text = "主动介入";
            this.btnJieRu.Visible = false;
            this.btnJieRu.Click += new System.EventHandler(this.btnJieRu_Click);
            // 
            // btnReply
            // 
            this.btnReply.Location = new System.Drawing.Point(3, 216);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(55, 29);
            this.btnReply.TabIndex = 281;
            this.btnReply.Text = "回 复";
            this.btnReply.Visible = false;
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.LineColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(285, 216);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 280;
            this.labelControl4.Text = "投诉次数";
            // 
            // lklbTotalCount
            // 
            this.lklbTotalCount.Font = new System.Drawing.Font("黑体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lklbTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lklbTotalCount.LinkColor = System.Drawing.Color.Red;
            this.lklbTotalCount.Location = new System.Drawing.Point(349, 210);
            this.lklbTotalCount.Name = "lklbTotalCount";
            this.lklbTotalCount.Size = new System.Drawing.Size(30, 27);
            this.lklbTotalCount.TabIndex = 279;
            this.lklbTotalCount.TabStop = true;
            this.lklbTotalCount.Text = "0";
            // 
            // btnRevokeComplaint
            // 
            this.btnRevokeComplaint.Location = new System.Drawing.Point(149, 216);
            this.btnRevokeComplaint.Name = "btnRevokeComplaint";
            this.btnRevokeComplaint.Size = new System.Drawing.Size(67, 29);
            this.btnRevokeComplaint.TabIndex = 5;
            this.btnRevokeComplaint.Text = "撤销投诉";
            this.btnRevokeComplaint.Visible = false;
            this.btnRevokeComplaint.Click += new System.EventHandler(this.btnRevokeComplaint_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(385, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(23, 23);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(300, 443);
            this.webBrowser1.TabIndex = 7;
            // 
            // UcFrontReComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.pclReply);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcFrontReComplaint";
            this.Size = new System.Drawing.Size(685, 443);
            ((System.ComponentModel.ISupportInitialize)(this.txtReplayContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclReply)).EndInit();
            this.pclReply.ResumeLayout(false);
            this.pclReply.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.MemoEdit txtReplayContent;
        private DevExpress.XtraEditors.PanelControl pclReply;
        private DevExpress.XtraEditors.SimpleButton btnRevokeComplaint;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Holds the displayed complaint count; its text is what RefrashReplyCount passes to
        /// listeners.
        /// </summary>
        protected System.Windows.Forms.LinkLabel lklbTotalCount;
        private DevExpress.XtraEditors.SimpleButton btnReply;
        private DevExpress.XtraEditors.SimpleButton btnJieRu;
    }
}
