/*
 * Handles the button clicks, keys, tabs and focus events of a complaint-processing form, and the
 * background loaders and helpers behind them, all working on the shared complaint model
 * _ComplaintProblemInfo or the provisional provProblemInfo. Station-grid actions read the selected
 * row from bindingSource1 and call the server. After a successful change they rebuild
 * RelatedStationsCommonList through SetComplaintRelatedStations and rebind the grid.
 * LoadCustomerServiceReply and GetButtonPermissions share the counter i with other loaders, so
 * SetData runs once, when the fifth load has finished. GetButtonPermissions must fill
 * buttonPermissionsRespInfo before SetButtonPermissions reads it.
 */
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using CefSharp;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Utility;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmCompGeneralProcess : FrmBase
    {
        /// <summary>
        /// Changes the assist duty percentage of the selected grid row. The user's station must
        /// match the process station of every active assist, and the complaint must have at least
        /// one active assist. The selected row must then pass a per-row check and be an "Assist"
        /// row with an attached ComplaintStationAssist record.
        /// </summary>
        private void hbtnAssistPercentChange_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo.ActiveAssistList != null && _ComplaintProblemInfo.ActiveAssistList.Count > 0)
                {
                    foreach (var assistInfo in _ComplaintProblemInfo.ActiveAssistList)
                    {
                        // A single active assist from another station aborts the whole action, so
                        // if active assists come from two different stations, no logged-in station
                        // can pass this check.
                        if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId != assistInfo.ProcessStationCode)
                        {
                            CommonUI.ShowAlertSurcess(this, "当前登录网点不是介入网点,不能修改介入责任百分比");
                            return;
                        }
                    }
                }
                else
                {
                    // A null or empty active-assist list means the complaint was never assisted,
                    // so the action is refused before any row is looked at.
                    CommonUI.ShowAlertSurcess(this, "该投诉工单未被介入,不能修改介入责任百分比");
                    return;
                }

                // The rest of the handler runs only when CheckBindingSourceCurrent returns true;
                // otherwise the click does nothing and shows no message.
                if (CheckBindingSourceCurrent())
                {
                    ComplaintStationAssistCommon comStationAssistCommon = bindingSource1.Current as ComplaintStationAssistCommon;
                    if (_ComplaintProblemInfo.ActiveAssistList != null && _ComplaintProblemInfo.ActiveAssistList.Count > 0)
                    {
                        foreach (var activeAssistInfo in _ComplaintProblemInfo.ActiveAssistList)
                        {
                            // Refuses the row when its station code matches the complained station
                            // of any active assist while the row itself is flagged as an actively
                            // assisted station (IsActivedAssist == 1).
                            if (activeAssistInfo.ComplaintStationCode == comStationAssistCommon.ComplaintStationCode && comStationAssistCommon.IsActivedAssist == 1)
                            {
                                CommonUI.ShowAlertSurcess(this, "此网点不是介入网点,不能修改介入责任百分比");
                                return;
                            }
                        }
                    }
                    // Only rows tagged "Assist" that carry a ComplaintStationAssist record can be
                    // edited; every other row gets a message instead of the dialog.
                    if (comStationAssistCommon.DutyOrAssist == "Assist" && comStationAssistCommon.ComplaintStationAssist != null)
                    {
                        FrmUpdateAssistDutyPercent frmUpdateAssistDutyPercent = new FrmUpdateAssistDutyPercent();
                        if (DialogResult.OK == frmUpdateAssistDutyPercent.ShowDialog())
                        {
                            // The old value is read from the row before the new one is written to
                            // the nested assist record, so the history text can show both, e.g. 30
                            // becomes 50 reads "...30%调整为50%". A null old value concatenates as
                            // empty text.
                            int? oldAssistPercent = comStationAssistCommon.AssistPercent;
                            comStationAssistCommon.ComplaintStationAssist.AssistPercent = frmUpdateAssistDutyPercent.AssistDutyPercent;
                            // A fresh history object replaces any earlier one on the model, so the
                            // update call carries only the description of this change.
                            _ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                            _ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "修改介入责任百分比:将被介入网点" + comStationAssistCommon.ComplaintStationCode + "/" + comStationAssistCommon.ComplaintStationName + "介入责任百分比" + oldAssistPercent + "%调整为" + comStationAssistCommon.ComplaintStationAssist.AssistPercent + "%";
                            // When the server returns false, no message appears and the grid is
                            // not refreshed, although the new percent has already been written
                            // into the in-memory assist record.
                            if (complaintStataionBiz.UpdateAssistDutyPercent(comStationAssistCommon.ComplaintStationAssist, _ComplaintProblemInfo))
                            {
                                // The related stations are rebuilt first and then rebound, so the
                                // grid shows the server's saved values and not only the edited
                                // row.
                                SetComplaintRelatedStations(_ComplaintProblemInfo);
                                CommonUI.ShowAlertSurcess(this, "修改介入责任百分比成功");
                                bindingSource1.DataSource = RelatedStationsCommonList;
                            }
                        }
                    }
                    else
                    {
                        CommonUI.ShowMessageBox("不是介入网点，不允许修改介入百分比");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks, the dialog or the server call ends up as a plain
                // message box with the exception text.
                CommonUI.ShowMessageBox(ex.Message);
            }
        }

        private void hbtnUpdateAssistStatus_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Opens the register-error report dialog for the loaded complaint, passing type code 1 to
        /// the server check. The dialog opens only when that check returns true. A false result or
        /// a null complaint does nothing and shows no message.
        /// </summary>
        private void btnReportRegistError_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo != null)
                {
                    int typecode = 1;
                    bool result = ComplaintNetHelper.FindReportRegistError(_ComplaintProblemInfo.Id, typecode);
                    if (result)
                    {
                        FrmReportRegisterError fFrmReportRegisterError = new FrmReportRegisterError();
                        fFrmReportRegisterError.ComplaintProblemInfo = _ComplaintProblemInfo;
                        fFrmReportRegisterError.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// Pressing F2 anywhere in the form starts an outbound phone call. The key is still passed
        /// to the base handler afterwards, so normal key processing continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            KeyEventArgs e = new KeyEventArgs(keyData);
            if (keyData == Keys.F2)
            {
                CallPhoneManager.OutCall();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Sends a reply to the customer. The text is trimmed before every check, so a reply of
        /// only spaces counts as empty. A trimmed length of 1000 is accepted and 1001 is rejected.
        /// </summary>
        private void btnReplyCustomer_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ReplyCustomerContent.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请输入回复内容");
            }
            else if (ReplyCustomerContent.Text.Trim().Length > 1000)
            {
                CommonUI.ShowMessageBox("输入内容超过1000字符");
            }
            else
            {
                CustomerServiceReplyReqsInfo reqInfo = new CustomerServiceReplyReqsInfo();
                reqInfo.complaintId = _ComplaintProblemInfo.Id;
                reqInfo.replyContent = ReplyCustomerContent.Text.Trim();
                reqInfo.replyUserName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                var resp = HttpNetHelper.InsertReply(reqInfo);
                // Only a status of the string "0" counts as success. Success clears the box,
                // confirms and closes the page; any other status shows the server's message and
                // keeps the text for another try.
                if (resp.status.Equals("0"))
                {
                    ReplyCustomerContent.Text = string.Empty;
                    CommonUI.ShowAlertSurcess(this, "回复成功");
                    ClosePage();
                }
                else
                    CommonUI.ShowMessageBox("回复失败，失败原因：" + resp.message);
            }
        }

        /// <summary>
        /// 获取客户服务回复信息
        /// </summary>
        /// <param name="complaintProblemInfo">投诉信息</param>
        public void GetCustomerServiceReplay(ComplaintProblemInfo complaintProblemInfo)
        {
            // The result is stored in the customerServiceReplyHtml field rather than returned. On
            // failure the field holds an error prefix plus the exception message, so whatever
            // displays it still gets text, and the error is also logged.
            try
            {
                CustomerReplyListReqsInfo reqInfo = new CustomerReplyListReqsInfo();
                reqInfo.complaintId = complaintProblemInfo.Id;
                customerServiceReplyHtml = customerServiceReplyBiz.GetCustomerReplyList(reqInfo);
            }
            catch (Exception e)
            {
                NORRAREL.Framework.Core.Logger.Write("GetComplaintStationReplay Error:" + e.Message);
                customerServiceReplyHtml = "投诉详细信息查询错误" + e.Message;
            }
        }

        /// <summary>
        /// 加载客户服务回复信息
        /// </summary>
        private void LoadCustomerServiceReply(object obj)
        {
            // This loader reads provProblemInfo, not _ComplaintProblemInfo, so provProblemInfo
            // must be set before the background loaders start.
            GetCustomerServiceReplay(provProblemInfo);
            // The shared counter i is incremented atomically by each loader, and SetData runs only
            // when it reaches 5, so the form is filled once, after the fifth load has finished.
            if (Interlocked.Increment(ref i) == 5)
            {
                this.SetData(obj);
            }
        }
        /// <summary>
        /// Issues a compensation coupon for the complaint. The button is disabled first so repeated
        /// clicks can't start a second issue while the dialogs and server calls run. It is enabled
        /// again on each path that returns normally.
        /// </summary>
        private void btnSendCoupon_Click(object sender, EventArgs e)
        {
            btnSendCoupon.Enabled = false;
            // Requires both the complaint's stored phone number and the phone textbox to be
            // non-blank. Only the textbox value is trimmed before comparing.
            if (string.IsNullOrEmpty(_ComplaintProblemInfo.CustomerTel) || _ComplaintProblemInfo.CustomerTel == "" || txtCustomerPhone.Text.Trim() == "")
            {
                CommonUI.ShowMessageBox("客户电话不能为空！");
                btnSendCoupon.Enabled = true;
                return;
            }
            // The init call, given the complaint id and DelayLevel, supplies the phone number and
            // amount for the confirmation dialog. A null response skips the dialog, and the button
            // is enabled again at the end.
            var resp = ComplaintNetHelper.InitCouponInfo(_ComplaintProblemInfo.Id, DelayLevel);
            if (resp != null)
            {
                FrmComplaintCouponInfo fFrmComplaintCouponInfo = new FrmComplaintCouponInfo();
                // The dialog shows the phone number returned by the server in
                // DigestReceiveCustomerPhone, not the number in the form's textbox.
                fFrmComplaintCouponInfo.CustomerTel = resp.DigestReceiveCustomerPhone;
                fFrmComplaintCouponInfo.TicketAmount = resp.TicketAmount;
                if (fFrmComplaintCouponInfo.ShowDialog() == DialogResult.OK)
                {
                    // The same complaint id and DelayLevel used for the init call are sent again
                    // to actually issue the coupon.
                    var result = ComplaintNetHelper.SendCouponInfo(_ComplaintProblemInfo.Id, DelayLevel);
                    // The button is re-enabled before the send result is checked.
                    btnSendCoupon.Enabled = true;
                    // Only the exact string "success" produces the confirmation; any other result,
                    // including null, ends without a message.
                    if (!String.IsNullOrEmpty(result) && result == "success")
                    {
                        ShowAlertMessage("抵用券发放成功");
                    }
                }
            }
            btnSendCoupon.Enabled = true;
        }
        private void btnShowCaiNiaoInfo_Click(object sender, EventArgs e)
        {
            // Opens a separate view in the main frame by its route path instead of opening a modal
            // dialog.
            FrmMainBase fm = FrmMainParent.GetFrmMain;
            fm.LoadView("/ComplaintConsult/FrmCaiNiaoAllianceNotice");
        }
        private void LoadBlacklistLabel()
        {
            try
            {
                // The flag is reset before the lookup, so a failed or skipped lookup never keeps a
                // blacklist result from an earlier complaint.
                isBlacklist = false;
                // The lookup runs only when the isSearchBlacklist setting is exactly "Y" and the
                // complaint has a phone number.
                if (isSearchBlacklist == "Y")
                {
                    if (_ComplaintProblemInfo?.CustomerTel != null)
                    {
                        string url = hostIp + "/v1/crmCustomerBlacklist/getPage";
                        Dictionary<string, object> reqParam = new Dictionary<string, object>();
                        reqParam.Add("customerMobile", _ComplaintProblemInfo.CustomerTel);
                        var body = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<BlacklistRespInfo, Dictionary<string, object>>(url, reqParam);
                        // The null-conditional chain turns a missing Data or customerList into a
                        // false comparison, so only a non-empty customer list marks the number as
                        // blacklisted.
                        if (body != null && body.Data?.customerList?.Count > 0)
                        {
                            isBlacklist = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are both logged and shown to the user; isBlacklist stays false in that
                // case.
                NORRAREL.Framework.Core.Logger.Write("LoadBlacklist Error:" + ex.Message);
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// Loads the embedded browser the first time and each later time the third tab is selected.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage3)//当前选择页
            {
                // Encryption is turned on only when the "DevOrPro" setting, lowercased, equals
                // "pro". A missing setting yields null and so false.
                isEncrypt = C5.Common.Client.SystemData.GetStringValue("DevOrPro")?.ToLower()=="pro";
                var address = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ComplaintWorkOrderOtherAddress").ServiceAddress;
                if (_ComplaintProblemInfo != null)
                {
                    // Appends the complaint id, waybill number and customer phone as raw query
                    // values, e.g. base?id=12&waybillNo=W1&customerTel=T1. Nothing is loaded when
                    // no complaint is set.
                    address = address + "?id=" + _ComplaintProblemInfo.Id + "&waybillNo=" + _ComplaintProblemInfo.WaybillNo + "&customerTel=" + _ComplaintProblemInfo.CustomerTel;
                    // The helper receives the browser field by ref, so it can create or replace
                    // the control that is then added to the tab page.
                    chromiumWebBrowserHelper.InitChrominmWebBrowser(ref webBrowserOtherInfo, address,isEncrypt);
                    xtraTabPage3.Controls.Add(webBrowserOtherInfo);
                }
            }
        }
        /// <summary>
        /// Opens the station-type change dialog for the selected grid row. It subscribes
        /// FrmStationTypeChangeClosed, so the station list reloads when the dialog reports that it
        /// has closed.
        /// </summary>
        private void ComplaintTypeChange()
        {
            try
            {
                if (CheckBindingSourceCurrent())
                {
                    ComplaintStationAssistCommon comStationAssistCommon = bindingSource1.Current as ComplaintStationAssistCommon;
                    FrmComplaintStationTypeChange frmComplaintStationTypeChange = new FrmComplaintStationTypeChange();
                    frmComplaintStationTypeChange.complaintStationAssistCommon = comStationAssistCommon;
                    frmComplaintStationTypeChange.waybillNo = _ComplaintProblemInfo.WaybillNo;
                    frmComplaintStationTypeChange.FrmStationTypeChangeClosed += FrmStationTypeChangeClosed;
                    frmComplaintStationTypeChange.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the related-station list from the server and rebinds it, so type changes made
        /// in the dialog appear in the grid.
        /// </summary>
        private void FrmStationTypeChangeClosed()
        {
            SetComplaintRelatedStations(_ComplaintProblemInfo);
            bindingSource1.DataSource = RelatedStationsCommonList;
        }
        /// <summary>
        /// The big-type and small-type buttons open the same dialog; the dialog itself decides
        /// which type is edited.
        /// </summary>
        private void hbtnBigTypeChange_Click(object sender, EventArgs e)
        {
            ComplaintTypeChange();
        }

        private void hbtnSmallTypeChange_Click(object sender, EventArgs e)
        {
            ComplaintTypeChange();
        }

        /// <summary>
        /// Opens the platform reply dialog for this complaint. When that dialog reports that it has
        /// closed, this form closes too.
        /// </summary>
        private void btnWphReply_Click(object sender, EventArgs e)
        {
            FrmWeiPinHuiReply fFrmWeiPinHuiReply = new FrmWeiPinHuiReply();
            fFrmWeiPinHuiReply.complaintId = _ComplaintProblemInfo.Id;
            fFrmWeiPinHuiReply.FrmWeiPinHuiReplyClosed += FrmWeiPinHuiReplyClosed;
            fFrmWeiPinHuiReply.ShowDialog();
        }

        private void FrmWeiPinHuiReplyClosed()
        {
            this.Close();
        }
        /// <summary>
        /// A single click shows the prepared platform tooltip, if one was built; a double click
        /// copies the raw platformValue instead.
        /// </summary>
        private void btnPlateformValue_Click(object sender, EventArgs e)
        {
            if (toolTipPlatformValue != null)
            {
                toolTipController1.ShowHint(toolTipPlatformValue);
            }
        }
        private void btnPlateformValue_DoubleClick(object sender, EventArgs e)
        {
            // Nothing is copied and no message appears when platformValue is null or empty.
            if (!string.IsNullOrEmpty(platformValue))
            {
                Clipboard.SetText(platformValue);
                CommonUI.ShowAlertSurcess(this, "已复制到剪贴板！");
            }
        }

        /// <summary>
        /// Background loader for the button permissions. The previous result is cleared first, so a
        /// null response leaves buttonPermissionsRespInfo null, and SetButtonPermissions then
        /// disables everything.
        /// </summary>
        private void GetButtonPermissions(object obj)
        {
            buttonPermissionsRespInfo = null;
            Dictionary<string, object> reqParam = new Dictionary<string, object>();
            reqParam.Add("complaintId", provProblemInfo.Id);
            var body = HttpNetHelper.GetButtonPermissions(reqParam);
            if (body != null)
            {
                buttonPermissionsRespInfo = body;
            }
            // Counts this loader toward the shared total of five, so SetData runs only after the
            // last of the parallel loads has finished.
            if (Interlocked.Increment(ref i) == 5)
            {
                this.SetData(obj);
            }
        }

        /// <summary>
        /// Applies the loaded permissions to the station toolbar and grid. Header buttons are
        /// matched by their Tag string, and buttons whose tag is not listed keep their current
        /// state. A false permission removes the in-cell editor of the matching column.
        /// </summary>
        private void SetButtonPermissions()
        {
            if (buttonPermissionsRespInfo != null)
            {
                this.btnAddDuytStation.Enabled = buttonPermissionsRespInfo.btnStationAdd;//新增责任网点
                for (int i = 0; i < layoutControlGroup5.CustomHeaderButtons.Count; i++)
                {
                    // Tag values "agree", "reminders", "ToApply" and "delete" map to the
                    // declare-check, urgent, apply-assistance and station-delete permissions.
                    string customheaderbtnTag = layoutControlGroup5.CustomHeaderButtons[i].Properties.Tag.ToString();
                    if (customheaderbtnTag == "agree")//申报审核
                    {
                        layoutControlGroup5.CustomHeaderButtons[i].Properties.Enabled = buttonPermissionsRespInfo.btnDeclareCheck;
                    }
                    if (customheaderbtnTag == "reminders")//催促调查
                    {
                        layoutControlGroup5.CustomHeaderButtons[i].Properties.Enabled = buttonPermissionsRespInfo.btnUrgent;
                    }
                    if (customheaderbtnTag == "ToApply")
                    {
                        //申请协助
                        layoutControlGroup5.CustomHeaderButtons[i].Properties.Enabled = buttonPermissionsRespInfo.btnApplyAssistance;
                    }
                    if (customheaderbtnTag == "delete")//删除
                    {
                        layoutControlGroup5.CustomHeaderButtons[i].Properties.Enabled = buttonPermissionsRespInfo.btnStationDel;
                    }
                }
                // Editors are only ever removed here, never put back, so a later call with broader
                // permissions will not restore a column that an earlier call made read-only.
                if (!buttonPermissionsRespInfo.btnStationUpdTag)//投诉网点直接修改标签
                {
                    this.colComplaintFlag.ColumnEdit = this.gridColumn4.ColumnEdit = null;
                }
                if (!buttonPermissionsRespInfo.btnStationUpdAssist)//介入百分比修改
                {
                    this.colAssistPercent.ColumnEdit = null;
                }
                if (!buttonPermissionsRespInfo.btnStationUpdType)//投诉大小类型修改
                {
                    this.colComplaintBigType.ColumnEdit = this.colComplaintSmallType.ColumnEdit = null;
                }
            }
            else
            {
                // With no permission data, everything is locked down: the add-station button, all
                // header buttons and all four editable column groups.
                this.btnAddDuytStation.Enabled = false;//新增责任网点
                for (int i = 0; i < layoutControlGroup5.CustomHeaderButtons.Count; i++)
                {
                    layoutControlGroup5.CustomHeaderButtons[i].Properties.Enabled = false;
                }
                this.colComplaintFlag.ColumnEdit = this.gridColumn4.ColumnEdit = null;
                this.colAssistPercent.ColumnEdit = null;
                this.colComplaintBigType.ColumnEdit = this.colComplaintSmallType.ColumnEdit = null;
            }
        }

        private void btnGroupChat_Click(object sender, EventArgs e)
        {
            // Starts a group chat for this complaint through the shared business helper. It passes
            // type "2", the complaint label, the MDI main form and the current big-problem text.
            ComplaintProccessBiz.GroupChat(_ComplaintProblemInfo, Convert.ToString(2), "投诉", (FrmMainBase)this.MdiParent,cbbBigProblem.Text);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Shows the guidebook page without opening it as a modal dialog.
            FrmGuidebook fGuidebook = new FrmGuidebook();
            fGuidebook.showPage();
        }

        /// <summary>
        /// Shows the reply-standard tips as greyed placeholder text when the box is left empty.
        /// Nothing is shown when there are no tips.
        /// </summary>
        private void mtxtReplyContent_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(replyStandardTips) && string.IsNullOrEmpty(mtxtReplyContent.Text))
            {
                mtxtReplyContent.ForeColor = System.Drawing.Color.DarkGray;
                mtxtReplyContent.MaskBox.AppendText(replyStandardTips);
            }
        }

        private void mtxtReplyContent_Enter(object sender, EventArgs e)
        {
            // Clears the box when it contains the tips. Any text that contains the tips is cleared
            // in full, including text the user typed around them.
            if (!string.IsNullOrEmpty(replyStandardTips) && mtxtReplyContent.Text.Contains(replyStandardTips))
            {
                mtxtReplyContent.ForeColor = System.Drawing.Color.Black;
                mtxtReplyContent.Text = "";
            }
        }

        /// <summary>
        /// The required-reply-time field can be edited only while the update button is disabled,
        /// and it becomes read-only as soon as the button is enabled.
        /// </summary>
        private void btnUpdate_EnabledChanged(object sender, EventArgs e)
        {
            if (btnUpdate.Enabled)
            {
                txtCustomerRequireReplyTime.ReadOnly = true;
            }
            else
            {
                txtCustomerRequireReplyTime.ReadOnly = false;
            }
        }

        /// <summary>
        /// Visibility and checked changes both call the same method, so the end-type field follows
        /// the checkbox whichever of them changes.
        /// </summary>
        private void chkApplyComplete_VisibleChanged(object sender, EventArgs e)
        {
            ApplyEndTypeVisible();
        }

        private void chkApplyComplete_CheckedChanged(object sender, EventArgs e)
        {
            ApplyEndTypeVisible();
        }

        /// <summary>
        /// Recomputes which apply-complete extras are shown. The end-type lookup is rebound and
        /// hidden on every call. It is shown again only when either complaint object has big
        /// problem id 542 and the apply-complete item, the checkbox and its checked state are all
        /// true.
        /// </summary>
        private void ApplyEndTypeVisible()
        {
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueApplyEndType, typeof(UnRealReceiptApplyEndType), false);
            lciApplyEndType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (provProblemInfo?.BigProblemId == 542 || _ComplaintProblemInfo?.BigProblemId == 542)
            {
                if (lciApplyComplete.ContentVisible && chkApplyComplete.Visible && chkApplyComplete.Checked)
                {
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueApplyEndType, typeof(UnRealReceiptApplyEndType), false);
                    lciApplyEndType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            // The reply-phone item needs the box checked, complaint type 1, an exact source-name
            // match and a head, managing-area or regional-management station. This block can only
            // show the item and never hides it again.
            if (chkApplyComplete.Checked && _ComplaintProblemInfo.ComplaintType == 1 && _ComplaintProblemInfo.ComplaintSourceName == "云集微店")
            {
                if ((NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD || NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA || NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE)
               )
                {
                    layoutReplyPhone.ContentVisible = true;
                }
            }
        }

        private void GetCommonWords()
        {
            // Common reply phrases are loaded only for complaints whose source name contains a
            // fixed platform text. Every other source leaves the combo box untouched.
            if (_ComplaintProblemInfo?.ComplaintSourceName != null && _ComplaintProblemInfo.ComplaintSourceName.Contains("拼多多"))
            {
                Dictionary<string, object> reqParam = new Dictionary<string, object>();
                reqParam.Add("complaintId", _ComplaintProblemInfo.Id);
                reqParam.Add("typeCode", 1);
                List<CommonWordsRespInfo> comList = HttpNetHelper.GetCommonWords(reqParam);
                BandingHelper.InitCommonWords(cbbCommonInfo, comList);
            }
        }

        /// <summary>
        /// Starts a customer chat. It first registers a track-problem record, which reports whether
        /// this is the agent's first chat of the day, and then checks whether the complaint can be
        /// chatted over a window from the complaint time to now.
        /// </summary>
        private void btnStartChat_Click(object sender, EventArgs e)
        {

            CrmTrackProblemRequest request = new CrmTrackProblemRequest();
            request.BusinessId = _ComplaintProblemInfo.Id;
            request.WaybillNo = _ComplaintProblemInfo.WaybillNo;
            request.OrderNo = _ComplaintProblemInfo.OrderNo;
            request.CreateUserCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
            request.CreateOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            request.SourceTypeId = _ComplaintProblemInfo.Id;
            request.OrderNo = _ComplaintProblemInfo.OrderNo;
            var data = ComplaintNetHelper.GetTrackProblemInfo(request);
            // The notice that the session request was sent appears only when the server's remark
            // equals the exact first-chat text.
            if (data != null && data.IsFirstChatRemark == "客服当天首次发起聊天")
            {
                ShowAlertMessage("客户会话申请发送成功,请致电客户微信查看通知进行会话");
            }

            CrmComplaintVipImPageRequest request1 = new CrmComplaintVipImPageRequest();
            request1.ComplaintId = _ComplaintProblemInfo.Id;
            request1.CustomerTel = _ComplaintProblemInfo.CustomerTel;
            // Both ends of the window use the "yyyy-MM-dd HH:mm:ss" format; the end is the current
            // local time.
            request1.CreateTimeBeginStr = Convert.ToDateTime(_ComplaintProblemInfo.ComplaintTime).ToString("yyyy-MM-dd HH:mm:ss");
            request1.CreateTimeEndStr = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
            var resp = ComplaintNetHelper.ValidateComplaintCanChat(request1);
            // A null validation result ends the click silently, without any message.
            if (resp == null)
            {
                return;
            }
            else
            {
                if (!String.IsNullOrEmpty(resp.ImGroupId))
                {
                    // An existing chat group opens only for the agent whose login name matches the
                    // group's user code. The chat key is the group id and waybill number joined by
                    // "@", e.g. G1@W1.
                    if (resp.UserCode == NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName)
                    {
                        FrmMainBase fm = (FrmMainBase)this.MdiParent;
                        fm.CreateNewTeamChatForm(resp.ImGroupId + "@" + _ComplaintProblemInfo.WaybillNo);
                    }
                    else
                    {
                        ShowAlertMessage("该工单已被其他客服处理，暂无聊天权限");
                    }
                }
                else
                {
                    // Without a group, the server's return message explains why no chat can start,
                    // if it sent one.
                    if (!String.IsNullOrEmpty(resp.ReturnMessage))
                    {
                        ShowAlertMessage(resp.ReturnMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the complaint's customer phone on demand. The three lookup buttons share one
        /// request shape: the complaint id, type code 1 and a single query flag set to 1 that
        /// chooses which number is returned.
        /// </summary>
        private void btnFindCustomerTel_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关投诉信息");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = _ComplaintProblemInfo.Id;
                request.TypeCode = 1;
                request.IsQueryCustomerTel = 1;
                CheckPhoneResponse phoneResp = ComplaintNetHelper.getComplaintCustomerTel(request);
                // The model and the textbox are updated only when a non-empty number comes back;
                // otherwise both keep their current values.
                if (phoneResp != null && !string.IsNullOrEmpty(phoneResp.CustomerTel))
                {
                    _ComplaintProblemInfo.CustomerTel = phoneResp.CustomerTel;
                    txtCustomerPhone.Text = phoneResp.CustomerTel;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        private void btnFindOtherPhone_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关投诉信息");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = _ComplaintProblemInfo.Id;
                request.TypeCode = 1;
                request.IsQueryCustomerOtherPhone = 1;
                CheckPhoneResponse phoneResp = ComplaintNetHelper.getComplaintCustomerTel(request);
                if (phoneResp != null && !string.IsNullOrEmpty(phoneResp.CustomerOtherPhone))
                {
                    // The other phone number is stored in the model's Extend5 field, so anything
                    // that later reads Extend5 sees the fetched value.
                    _ComplaintProblemInfo.Extend5 = phoneResp.CustomerOtherPhone;
                    txtOtherPhone.Text = phoneResp.CustomerOtherPhone;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }


        }

        /// <summary>
        /// Same lookup as the customer-phone button, but with the receiver-mobile flag. The fetched
        /// number goes into ReceiveMobile and the receiver textbox.
        /// </summary>
        private void btnFindReceiveTel_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关投诉信息");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = _ComplaintProblemInfo.Id;
                request.TypeCode = 1;
                request.IsQueryReceiveMobile = 1;
                CheckPhoneResponse phoneResp = ComplaintNetHelper.getComplaintCustomerTel(request);
                if (phoneResp != null && !string.IsNullOrEmpty(phoneResp.ReceiverUserMobile))
                {
                    _ComplaintProblemInfo.ReceiveMobile = phoneResp.ReceiverUserMobile;
                    txtReceiverTel.Text = phoneResp.ReceiverUserMobile;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
