/*
 * Drives the Taobao complaint processing form: it loads related stations, reply HTML, button
 * permissions and the blacklist flag, and it handles replying, completing, claims, chat, coupons,
 * evidence files and edits to the responsible stations. Most handlers read the shared
 * _ComplaintProblemInfo and hand the work to complaintProccessBiz, complaintStataionBiz,
 * ProcessFormHelper or the net helpers. Any station change that succeeds ends in RefreshStations,
 * which reloads the station list and the reply HTML and then rebinds bindingSource1 and
 * webReplyList. Row-level station actions first pass CheckBindingSourceCurrent and then cast
 * bindingSource1.Current to ComplaintStationAssistCommon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.Config;
using C5.CRM.Client.PrePayment;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 淘宝投诉处理：加载、责任网点、处理按钮
    /// </summary>
    public partial class FrmComTaoBaoProcess
    {
        #region 加载

        private void SetComplaintRelatedStations(ComplaintProblemInfo complaintProblemInfo)
        {
            // A new display list is created on every call and filled by the helper, which also
            // returns the combined duty/assist list that becomes the grid's data source in
            // RefreshStations.
            ShowRelatedStationsList = new List<ComplaintStationInfo>();
            RelatedStationsCommonList = ProcessFormHelper.LoadRelatedStations(complaintProblemInfo, ShowRelatedStationsList);
        }

        public void GetComplaintStationReplay(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                // The result is only stored in complaintStationReplayHtml; it is rendered into
                // webReplyList later, for example by RefreshStations.
                complaintStationReplayHtml = stationReplyBiz.GetComplaintStationExceptCustomerReply(complaintProblemInfo);
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                // On failure the field holds readable error text plus the exception message, so
                // the reply pane shows the error rather than stale or empty HTML.
                complaintStationReplayHtml = "投诉详细信息查询错误" + ex.Message;
            }
        }

        /// <summary>
        /// 后台取按钮权限（ShowEdit 排队的第四个加载）
        /// </summary>
        private void GetButtonPermissions(object obj)
        {
            Dictionary<string, object> reqParam = new Dictionary<string, object>();
            reqParam.Add("complaintId", provProblemInfo.Id);
            buttonPermissionsRespInfo = HttpNetHelper.GetButtonPermissions(reqParam);
            // Interlocked makes the shared counter i safe when several background loads finish at
            // once; only the call that raises it to exactly 4 runs SetData, so SetData runs once,
            // after the last of the four.
            if (Interlocked.Increment(ref i) == 4)
            {
                SetData(obj);
            }
        }

        private void SetButtonPermissions()
        {
            // A missing permission response counts as no permission, so the tag-edit check below
            // also removes the column editors.
            bool tagEditable = buttonPermissionsRespInfo != null && buttonPermissionsRespInfo.btnStationUpdTag;
            for (int n = 0; n < layoutControlGroup5.CustomHeaderButtons.Count; n++)
            {
                var properties = layoutControlGroup5.CustomHeaderButtons[n].Properties;
                string tag = Convert.ToString(properties.Tag);
                // Buttons are matched by their Tag text, which must match the tags
                // StationOperation handles ("add", "agree", "delete"); buttons with any other tag
                // keep their current state unless the response is null, in which case every header
                // button is disabled.
                if (buttonPermissionsRespInfo == null)
                    properties.Enabled = false;
                else if (tag == "add")//新增责任网点
                    properties.Enabled = buttonPermissionsRespInfo.btnStationAdd;
                else if (tag == "agree")//申报审核
                    properties.Enabled = buttonPermissionsRespInfo.btnDeclareCheck;
                else if (tag == "delete")//删除
                    properties.Enabled = buttonPermissionsRespInfo.btnStationDel;
            }
            if (!tagEditable)//投诉网点直接修改标签
            {
                // Clearing ColumnEdit on both columns removes their in-cell editors, so the
                // complaint flag cannot be edited in the grid.
                this.colComplaintFlag.ColumnEdit = this.gridColumn4.ColumnEdit = null;
            }
        }

        private void LoadBlacklistLabel()
        {
            // The blacklist lookup is only made when the isSearchBlacklist setting is "Y";
            // otherwise the && short-circuits and no request is sent for the customer phone.
            isBlacklist = isSearchBlacklist == "Y" && ProcessFormHelper.IsBlacklistCustomer(hostIp, _ComplaintProblemInfo?.CustomerTel);
        }

        private void HideComplaintContent()
        {
            // Locks every complaint detail editor at once; toggleSex has no ReadOnly property
            // here, so it is disabled instead.
            txtOtherPhone.Properties.ReadOnly = true;
            cbbBigProblem.Properties.ReadOnly = true;
            cbbSmallProblem.Properties.ReadOnly = true;
            cbbComplaintSource.Properties.ReadOnly = true;
            cbbCommonInfo.Properties.ReadOnly = true;
            searchTxtWaybillNo.Properties.ReadOnly = true;
            SearchOrderNo.Properties.ReadOnly = true;
            txtCustomerName.Properties.ReadOnly = true;
            toggleSex.Enabled = false;
            txtCustomerPhone.Properties.ReadOnly = true;
            txtSendAddress.Properties.ReadOnly = true;
            txtReceiveAddress.Properties.ReadOnly = true;
            txtComplaintContent.Properties.ReadOnly = true;
            txtRemark.Properties.ReadOnly = true;
            cbbCustomerType.Properties.ReadOnly = true;
            cbbGoodsName.Properties.ReadOnly = true;
            txtGoodsValue.Properties.ReadOnly = true;
            cbbLevel.Properties.ReadOnly = true;
            txtReceiverName.Properties.ReadOnly = true;
            txtReceiverTel.Properties.ReadOnly = true;
        }

        /// <summary>
        /// 虚假签收（大类 542）申请完结时选择完结类型
        /// </summary>
        private void ApplyEndTypeVisible()
        {
            // The end-type field is hidden first, so it disappears again whenever any of the
            // conditions below stops holding.
            lciApplyEndType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Either the stored problem or the loaded problem may carry big category 542, and the
            // apply-complete box must be shown, visible and checked; the lookup is filled again
            // each time the field is shown.
            if ((provProblemInfo?.BigProblemId == 542 || _ComplaintProblemInfo?.BigProblemId == 542)
                && lciApplyComplete.ContentVisible && chkApplyComplete.Visible && chkApplyComplete.Checked)
            {
                C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueApplyEndType, typeof(UnRealReceiptApplyEndType), false);
                lciApplyEndType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void chkApplyComplete_CheckedChanged(object sender, EventArgs e)
        {
            // Checking and showing the apply-complete box both re-run the same visibility rule.
            ApplyEndTypeVisible();
        }

        private void chkApplyComplete_VisibleChanged(object sender, EventArgs e)
        {
            ApplyEndTypeVisible();
        }

        private void webReplyList_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // 回复列表中的“听录音”按钮
            if (webReplyList.Document == null)
                return;
            // Every input element with Id "ListenTape" in the loaded reply HTML gets the
            // ListenTape handler.
            foreach (HtmlElement element in webReplyList.Document.GetElementsByTagName("input"))
            {
                if (element.Id == "ListenTape")
                {
                    // Removing the handler before adding it keeps one handler per element when
                    // DocumentCompleted fires more than once for the same document, so one click
                    // opens one recording window.
                    element.Click -= ListenTape;
                    element.Click += ListenTape;
                }
            }
        }

        private void ListenTape(object sender, HtmlElementEventArgs e)
        {
            // Clicks are ignored until a complaint has been loaded.
            if (_ComplaintProblemInfo != null)
                new FrmRecordingQuery(_ComplaintProblemInfo).ShowEdit();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The other-info browser is built each time this tab is selected and a complaint is
            // loaded.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage3 && _ComplaintProblemInfo != null)//其他信息
            {
                // Encryption is on only when the "DevOrPro" system value is "pro" in any letter
                // case; a missing value gives null and so false.
                isEncrypt = C5.Common.Client.SystemData.GetStringValue("DevOrPro")?.ToLower() == "pro";
                var address = ServiceConfigs.GetServiceElement("ComplaintWorkOrderOtherAddress").ServiceAddress;
                // The query string carries the complaint id, waybill number and customer phone as
                // plain concatenated values.
                address = address + "?id=" + _ComplaintProblemInfo.Id + "&waybillNo=" + _ComplaintProblemInfo.WaybillNo + "&customerTel=" + _ComplaintProblemInfo.CustomerTel;
                chromiumWebBrowserHelper.InitChrominmWebBrowser(ref webBrowserOtherInfo, address, isEncrypt);
                xtraTabPage3.Controls.Add(webBrowserOtherInfo);
            }
        }

        private void FrmCompGeneralProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The image viewer form lives on its own, so it is closed with this form unless it is
            // already disposed.
            if (showImageForm != null && !showImageForm.IsDisposed)
                showImageForm.Close();
        }

        public void ShowAlertMessage(string Alert)
        {
            CommonUI.ShowAlertSurcess(this, Alert);
        }

        public void ShowStationOnlineForm(string stationCodes, string waybillNo)
        {
            ShowIMBiz.ShowStationOnlineForm(stationCodes, waybillNo);
        }

        private void ClosePage()
        {
            // The form closes first; when "load next" is checked, the business object then opens
            // the next complaint.
            this.Close();
            if (chkLoadNext.Checked)
                complaintProccessBiz.LoadNext();
        }

        #endregion

        #region 回复、完结

        private void btnReply_Click(object sender, EventArgs e)
        {
            // Nothing happens before a complaint is loaded.
            if (_ComplaintProblemInfo == null)
                return;
            string content = mtxtReplyContent.Text.Trim();
            // Text that equals the gray reply tip counts as empty, so the guidance text cannot be
            // sent as a reply.
            if (string.IsNullOrEmpty(content) || content == replyStandardTips?.Trim())
            {
                CommonUI.ShowMessageBox("请填写回复内容");
                return;
            }
            // Only the fields to change are set on a fresh object; the business call merges them
            // with the loaded complaint.
            ComplaintProblemInfo reply = new ComplaintProblemInfo();
            // The Cainiao reply flag is the string "1" and is set only when its box is both
            // visible and checked.
            if (chkReplyCaiNiao.Visible && chkReplyCaiNiao.Checked)
                reply.ReplyToCaiNiao = "1";
            // Checking apply-complete turns the reply into a request to move the complaint to
            // ApplyFinish.
            if (lciApplyComplete.ContentVisible && chkApplyComplete.Checked)
                reply.StateId = (int)ComplaintProcessStatus.ApplyFinish;
            reply.StationReplyPhone = txtReplyPhone.Text.Trim();
            if (complaintProccessBiz.Replay(_ComplaintProblemInfo, reply, content))
            {
                CommonUI.ShowAlertSurcess(this, "回复成功");
                ClosePage();
            }
        }

        private void btnComplete_Click(object sender, EventArgs e)
        {
            // Completion sends the trimmed reply box text; the form closes only when the business
            // call reports success.
            if (complaintProccessBiz.Complete(_ComplaintProblemInfo, mtxtReplyContent.Text.Trim()))
            {
                CommonUI.ShowAlertSurcess(this, "完结成功");
                ClosePage();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            complaintProccessBiz.LoadNext();
        }

        private void cbbCommonInfo_EditValueChanged(object sender, EventArgs e)
        {
            // A chosen common phrase replaces the whole reply and is shown in black as real
            // content, not as the gray tip.
            mtxtReplyContent.ForeColor = Color.Black;
            mtxtReplyContent.Text = Convert.ToString(cbbCommonInfo.EditValue);
        }

        private void ReplyTips()
        {
            try
            {
                // The tip is cleared first, so a category with no tips leaves no stale tip for the
                // Enter/Leave handlers to restore.
                replyStandardTips = string.Empty;
                // No tips are loaded for state ids 65 or 60; otherwise the category text is looked
                // up as a substring of the pipe-joined list, so "破损" matches.
                if (_ComplaintProblemInfo?.StateId != 65 && _ComplaintProblemInfo?.StateId != 60 && cbbBigProblem.EditValue != null
                    && "服务态度|时效延误|破损|遗失|短少|错发|费用问题|虚假签收|超区无网点|其他|短信投诉".Contains(cbbBigProblem.Text))
                {
                    Dictionary<string, object> dictRequestParams = new Dictionary<string, object>();
                    // The tip key is the category id with a prefix, e.g. EditValue 542 gives
                    // "ComplaintBigProblem_542".
                    dictRequestParams.Add("key", "ComplaintBigProblem_" + cbbBigProblem.EditValue);
                    ReplyTipsResponse response = ComplaintNetHelper.GetReplyTips(dictRequestParams);
                    if (!string.IsNullOrEmpty(response?.replyTips?.Trim()))
                    {
                        // Full-width semicolons become line breaks, so "A；B" shows as two lines;
                        // the tip goes in gray to act as a placeholder.
                        replyStandardTips = response.replyTips.Replace("；", Environment.NewLine);
                        mtxtReplyContent.ForeColor = Color.DarkGray;
                        mtxtReplyContent.Text = replyStandardTips;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void mtxtReplyContent_Enter(object sender, EventArgs e)
        {
            // When the box holds the tip, entering it clears the box for typing and switches the
            // text to black.
            if (!string.IsNullOrEmpty(replyStandardTips) && mtxtReplyContent.Text.Contains(replyStandardTips))
            {
                mtxtReplyContent.ForeColor = Color.Black;
                mtxtReplyContent.Text = "";
            }
        }

        private void mtxtReplyContent_Leave(object sender, EventArgs e)
        {
            // If the user leaves the box empty, the gray tip comes back; btnReply treats that text
            // as empty.
            if (!string.IsNullOrEmpty(replyStandardTips) && string.IsNullOrEmpty(mtxtReplyContent.Text))
            {
                mtxtReplyContent.ForeColor = Color.DarkGray;
                mtxtReplyContent.Text = replyStandardTips;
            }
        }

        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The small-category list depends on the big category, so it is rebuilt before the
            // reply tips are reloaded.
            if (cbbBigProblem.EditValue != null)
                CrmComboBoxHelper.InitSmallType(this.cbbSmallProblem, (int)cbbBigProblem.EditValue, false);
            ReplyTips();
        }

        #endregion

        #region 修改、其他按钮

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            EditData();
        }

        private void btnUpdate_EnabledChanged(object sender, EventArgs e)
        {
            // 修改按钮可用时，要求回复时间不能改
            txtCustomerRequireReplyTime.ReadOnly = btnUpdate.Enabled;
        }

        private void btnCollection_Click(object sender, EventArgs e)
        {
            // The null check stops the collection request when no complaint is loaded.
            if (_ComplaintProblemInfo != null && complaintProccessBiz.Collection(_ComplaintProblemInfo))
                CommonUI.ShowAlertSurcess(this, "收藏成功");
        }

        private void btnSetMyPhone_Click(object sender, EventArgs e)
        {
            new FrmSetPorccessUserPhone().ShowDialog();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            new FrmGuidebook().showPage();
        }

        private void btnGroupChat_Click(object sender, EventArgs e)
        {
            // The cast assumes this form is hosted in a FrmMainBase MDI parent; any other parent
            // throws InvalidCastException.
            ComplaintProccessBiz.GroupChat(_ComplaintProblemInfo, Convert.ToString(2), "投诉", (FrmMainBase)MdiParent, this.cbbBigProblem.Text);
        }

        private void btnProcessError_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo != null && ComplaintNetHelper.FindReportRegistError(_ComplaintProblemInfo.Id, 1))
                {
                    FrmReportRegisterError frm = new FrmReportRegisterError();
                    frm.ComplaintProblemInfo = _ComplaintProblemInfo;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo == null)
                return;
            FrmTaoBaoComplaintSendMessage frm = new FrmTaoBaoComplaintSendMessage();
            frm.WaybillNo = _ComplaintProblemInfo.WaybillNo;
            frm.ComplaintId = _ComplaintProblemInfo.Id;
            frm.CustomerTel = _ComplaintProblemInfo.CustomerTel;
            frm.ComplaintProblemInfo = _ComplaintProblemInfo;
            frm.ShowDialog();
        }

        private void btnPlateformValue_Click(object sender, EventArgs e)
        {
            // A single click shows the platform value hint only after the tooltip has been built.
            if (toolTipPlatformValue != null)
                toolTipController1.ShowHint(toolTipPlatformValue);
        }

        private void btnPlateformValue_DoubleClick(object sender, EventArgs e)
        {
            // A double-click copies the raw platform value; an empty value copies nothing.
            if (!string.IsNullOrEmpty(platformValue))
            {
                Clipboard.SetText(platformValue);
                CommonUI.ShowAlertSurcess(this, "已复制到剪贴板！");
            }
        }

        private void btnShowCaiNiaoInfo_Click(object sender, EventArgs e)
        {
            FrmMainParent.GetFrmMain.LoadView("/ComplaintConsult/FrmCaiNiaoAllianceNotice");
        }

        private void btnSendCoupon_Click(object sender, EventArgs e)
        {
            // Both the stored customer phone and the phone box must be non-blank before any coupon
            // request is sent.
            if (string.IsNullOrEmpty(_ComplaintProblemInfo?.CustomerTel) || txtCustomerPhone.Text.Trim() == "")
            {
                CommonUI.ShowMessageBox("客户电话不能为空！");
                return;
            }
            // The coupon is first set up for this complaint and DelayLevel; a null response ends
            // here with no dialog.
            var resp = ComplaintNetHelper.InitCouponInfo(_ComplaintProblemInfo.Id, DelayLevel);
            if (resp == null)
                return;
            FrmComplaintCouponInfo frm = new FrmComplaintCouponInfo();
            frm.CustomerTel = resp.DigestReceiveCustomerPhone;
            frm.TicketAmount = resp.TicketAmount;
            // The coupon is sent only after the user confirms the dialog, and success is shown
            // only for the exact "success" reply.
            if (frm.ShowDialog() == DialogResult.OK && ComplaintNetHelper.SendCouponInfo(_ComplaintProblemInfo.Id, DelayLevel) == "success")
                ShowAlertMessage("抵用券发放成功");
        }

        private void btnCliamApprove_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo == null)
                return;
            // Claim state 11 or higher opens the existing prepayment record; lower states start a
            // new prepayment.
            if (_ComplaintProblemInfo.ClaimState >= 11)
            {
                PrePaymentRequestInfo request = new PrePaymentRequestInfo();
                request.ComplaintId = _ComplaintProblemInfo.Id;
                var model = PrePaymentHttpHelper.GetInfoByComplaintId(request);
                if (model != null)
                    new FrmClaimProcess(model).ShowEdit(model, "front");
            }
            else
            {
                // Complaints more than a year old are refused, e.g. one registered 13 months ago;
                // a null complaint time skips this check.
                if (_ComplaintProblemInfo.ComplaintTime != null && _ComplaintProblemInfo.ComplaintTime.Value.AddYears(1) < DateTime.Now)
                {
                    CommonUI.ShowNoticeMessageBox("投诉时间超过一年的工单不可发起先行赔付");
                    return;
                }
                // The form closes, and may load the next complaint, only when the payment dialog
                // returns OK.
                if (new FrmPayment(_ComplaintProblemInfo).ShowDialog() == DialogResult.OK)
                    ClosePage();
            }
        }

        private void btnClaims_Click(object sender, EventArgs e)
        {
            // 理赔：处理窗体，关闭后刷新回复
            FrmComplaintClaimProcess frm = new FrmComplaintClaimProcess();
            frm.ComplaintProblemInfo = _ComplaintProblemInfo;
            // When the claim window closes, the reply HTML field is reloaded; the browser shows it
            // on its next render.
            frm.FrmBNetClaimProcessClosing += () => GetComplaintStationReplay(_ComplaintProblemInfo);
            frm.ShowDialog();
        }

        private void btnStartChat_Click(object sender, EventArgs e)
        {
            CrmTrackProblemRequest request = new CrmTrackProblemRequest();
            request.BusinessId = _ComplaintProblemInfo.Id;
            request.SourceTypeId = _ComplaintProblemInfo.Id;
            request.WaybillNo = _ComplaintProblemInfo.WaybillNo;
            request.OrderNo = _ComplaintProblemInfo.OrderNo;
            request.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
            request.CreateOrgCode = AuthManager.AuthUserInfo.StationId;
            var data = ComplaintNetHelper.GetTrackProblemInfo(request);
            // This alert appears only when the server returns exactly this first-chat remark.
            if (data != null && data.IsFirstChatRemark == "客服当天首次发起聊天")
                ShowAlertMessage("客户会话申请发送成功,请致电客户微信查看通知进行会话");

            CrmComplaintVipImPageRequest imRequest = new CrmComplaintVipImPageRequest();
            imRequest.ComplaintId = _ComplaintProblemInfo.Id;
            imRequest.CustomerTel = _ComplaintProblemInfo.CustomerTel;
            // A null complaint time converts to DateTime.MinValue, so the query range then starts
            // at 0001-01-01 00:00:00.
            imRequest.CreateTimeBeginStr = Convert.ToDateTime(_ComplaintProblemInfo.ComplaintTime).ToString("yyyy-MM-dd HH:mm:ss");
            imRequest.CreateTimeEndStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var resp = ComplaintNetHelper.ValidateComplaintCanChat(imRequest);
            if (resp == null)
                return;
            // With no IM group the server message, if any, is shown; a group is opened only when
            // its handler is the current login, and the chat key is "groupId@waybillNo".
            if (string.IsNullOrEmpty(resp.ImGroupId))
            {
                if (!string.IsNullOrEmpty(resp.ReturnMessage))
                    ShowAlertMessage(resp.ReturnMessage);
            }
            else if (resp.UserCode == AuthManager.AuthUserInfo.LoginName)
                ((FrmMainBase)this.MdiParent).CreateNewTeamChatForm(resp.ImGroupId + "@" + _ComplaintProblemInfo.WaybillNo);
            else
                ShowAlertMessage("该工单已被其他客服处理，暂无聊天权限");
        }

        private void searchTxtWaybillNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ShowWaybillTrack(searchTxtWaybillNo.Text.Trim());
        }

        private void SearchOrderNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // 订单号同样按走件流程查询
            ShowWaybillTrack(SearchOrderNo.Text.Trim());
        }

        /// <summary>
        /// 打开（新）走件流程查询并查询该单号
        /// </summary>
        private void ShowWaybillTrack(string billNo)
        {
            if (string.IsNullOrEmpty(billNo))
                return;
            // Only 9 to 18 ASCII letters or digits pass, e.g. "JT1234567890" (12 characters) is
            // accepted and "AB12" is rejected.
            if (!Regex.IsMatch(billNo, @"^[A-Za-z0-9]+$") || billNo.Length > 18 || billNo.Length < 9)
            {
                CommonUI.ShowNoticeMessageBox("运单号【" + billNo + "】格式错误！");
                return;
            }
            try
            {
                // This opens the track-query view in the main window and then drives it through
                // its public OutSelect method by reflection.
                FrmMainParent.GetFrmMain.LoadView("/InformationSearch/FrmManyNumberQueryNew", "C5.CRM.Client.InformationSearch", "（新）走件流程查询");
                var view = FrmMainParent.GetFrmMain.CurrentView;
                var method = view?.GetType().GetMethod("OutSelect", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                // If the opened view has no public OutSelect, the query view stays open without a
                // search; the number is passed upper-cased in a one-element string array.
                if (method != null)
                    method.Invoke(view, new object[] { new[] { billNo.ToUpper() } });
            }
            catch (Exception ex)
            {
                // Only the exception message is logged before the generic error box is shown.
                Logger.Write(ex.Message);
                CommonUI.ShowMessageBox("查询走件流程信息失败");
            }
        }

        #endregion

        #region 电话

        private void CallTel(DevExpress.XtraEditors.ButtonEdit buttonEdit)
        {
            // Every phone field's dial button goes through this one helper, which takes the button
            // edit itself.
            ProcessFormHelper.CallTel(this, buttonEdit);
        }

        private void txtCustomerPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CallTel(txtCustomerPhone);
        }

        private void txtOtherPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CallTel(txtOtherPhone);
        }

        private void txtReceiverTel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CallTel(txtReceiverTel);
        }

        #endregion

        #region 责任网点

        public bool CheckBindingSourceCurrent()
        {
            // Row actions run only when this helper confirms that a station row is selected for
            // the loaded complaint.
            return ProcessFormHelper.CheckCurrentStation(this, bindingSource1, _ComplaintProblemInfo);
        }

        private void RefreshStations()
        {
            // Both loads must finish before rebinding, because the binding and the browser read
            // the fields they fill.
            SetComplaintRelatedStations(_ComplaintProblemInfo);
            GetComplaintStationReplay(_ComplaintProblemInfo);
            bindingSource1.DataSource = RelatedStationsCommonList;
            WebBrowseHelper.ShowHtml(webReplyList, complaintStationReplayHtml);
        }

        private void gvComplaintStation_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // The status, flag and reminder columns are styled by name on gridView1.
                ColorHelper.SetNewRowCellStyle(e, "colAppealStatus", "colComplaintFlag", "colReminders", null, gridView1);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void hbtnStationIM_Click(object sender, EventArgs e)
        {
            if (CheckBindingSourceCurrent())
            {
                var common = (ComplaintStationAssistCommon)bindingSource1.Current;
                // The liable station's own code is used; rows without one open no IM window.
                if (!string.IsNullOrEmpty(common.LiablityStationCode))
                    ShowStationOnlineForm(common.LiablityStationCode, _ComplaintProblemInfo.WaybillNo);
            }
        }

        private void hbtnProviceStationIM_Click(object sender, EventArgs e)
        {
            if (CheckBindingSourceCurrent())
            {
                var common = (ComplaintStationAssistCommon)bindingSource1.Current;
                // The parent (father) station code is used instead of the liable station code.
                if (!string.IsNullOrEmpty(common.FatherStationCode))
                    ShowStationOnlineForm(common.FatherStationCode, _ComplaintProblemInfo.WaybillNo);
            }
        }

        private void hbtnDutyChange_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckBindingSourceCurrent())
                    return;
                var current = (ComplaintStationAssistCommon)bindingSource1.Current;
                // Only duty rows that have station details can change status, after confirmation;
                // the update gets just the duty stations filtered from the combined list.
                if (current.DutyOrAssist == "Duty" && current.ComplaintStationInfo != null && CommonUI.ShowQuestionMessageBox("是否修改责任网点状态？") == DialogResult.Yes
                    && UpdateComplaintRelated(ProcessFormHelper.DutyStations(RelatedStationsCommonList), current.ComplaintStationInfo, _ComplaintProblemInfo, "duty"))
                {
                    RefreshStations();
                    CommonUI.ShowAlertSurcess(this, "修改责任网点成功");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void hbtnAssistPercentChange_Click(object sender, EventArgs e)
        {
            // The percentage can only change when the complaint has active assists.
            if (_ComplaintProblemInfo.ActiveAssistList == null || _ComplaintProblemInfo.ActiveAssistList.Count == 0)
            {
                CommonUI.ShowAlertSurcess(this, "该投诉工单未被介入,不能修改介入责任百分比");
                return;
            }
            // A single active assist handled by a station other than the login station blocks the
            // change.
            if (_ComplaintProblemInfo.ActiveAssistList.Exists(a => a.ProcessStationCode != AuthManager.AuthUserInfo.StationId))
            {
                CommonUI.ShowAlertSurcess(this, "当前登录网点不是介入网点,不能修改介入责任百分比");
                return;
            }
            if (!CheckBindingSourceCurrent())
                return;
            var current = (ComplaintStationAssistCommon)bindingSource1.Current;
            // The selected row must be an assist row with assist data, since the new percentage is
            // written into that object.
            if (current.DutyOrAssist != "Assist" || current.ComplaintStationAssist == null)
            {
                CommonUI.ShowMessageBox("不是介入网点，不允许修改介入百分比");
                return;
            }
            FrmUpdateAssistDutyPercent frm = new FrmUpdateAssistDutyPercent();
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            // The old percentage is kept before it is overwritten, so the history reads e.g.
            // "30%调整为50%".
            int? oldPercent = current.AssistPercent;
            current.ComplaintStationAssist.AssistPercent = frm.AssistDutyPercent;
            _ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
            _ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "修改介入责任百分比:将被介入网点" + current.ComplaintStationCode + "/" + current.ComplaintStationName + "介入责任百分比" + oldPercent + "%调整为" + frm.AssistDutyPercent + "%";
            // The new value is already in the row's assist object; the list is reloaded only when
            // the update succeeds.
            if (complaintStataionBiz.UpdateAssistDutyPercent(current.ComplaintStationAssist, _ComplaintProblemInfo))
            {
                RefreshStations();
                CommonUI.ShowAlertSurcess(this, "修改介入责任百分比成功");
            }
        }

        private void hbtnBigTypeChange_Click(object sender, EventArgs e)
        {
            ComplaintTypeChange();
        }

        private void hbtnSmallTypeChange_Click(object sender, EventArgs e)
        {
            ComplaintTypeChange();
        }

        /// <summary>
        /// 修改网点的投诉大小类
        /// </summary>
        private void ComplaintTypeChange()
        {
            if (!CheckBindingSourceCurrent())
                return;
            FrmComplaintStationTypeChange frm = new FrmComplaintStationTypeChange();
            frm.complaintStationAssistCommon = (ComplaintStationAssistCommon)bindingSource1.Current;
            frm.waybillNo = _ComplaintProblemInfo.WaybillNo;
            // Closing the type-change dialog always reloads the stations and the reply HTML.
            frm.FrmStationTypeChangeClosed += RefreshStations;
            frm.ShowDialog();
        }

        private void rBtnStationOper_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            StationOperation(e.Button.Tag as string);
        }

        private void layoutControlGroup5_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Header buttons and grid row buttons both send their Tag text into the same
            // dispatcher.
            StationOperation(e.Button.Properties.Tag as string);
        }

        /// <summary>
        /// 责任网点操作：add 添加，agree 申报审核，undo 驳回申诉，ToApply 申请协助，delete 删除（介入网点为取消介入）
        /// </summary>
        private void StationOperation(string tag)
        {
            // Adding needs no selected row, so it is handled before the selection check and always
            // returns here.
            if (tag == "add")
            {
                FrmAddComplaintStation frmAdd = new FrmAddComplaintStation();
                frmAdd.ProblemComplaintType = _ComplaintProblemInfo.ComplaintType;
                if (frmAdd.ShowDialog() == DialogResult.OK && complaintStataionBiz.AddComplaintRelated(frmAdd.ComplaintStationInfo, _ComplaintProblemInfo, gridView1))
                {
                    RefreshStations();
                    CommonUI.ShowAlertSurcess(this, "保存成功");
                }
                return;
            }
            if (!CheckBindingSourceCurrent())
                return;
            var current = (ComplaintStationAssistCommon)bindingSource1.Current;
            ComplaintStationInfo station = current.ComplaintStationInfo;
            bool done = false;
            // Assist rows only react to "delete", which removes the assist and records a history
            // line; other tags do nothing on them.
            if (current.DutyOrAssist == "Assist" && current.ComplaintStationAssist != null)
            {
                if (tag == "delete" && CommonUI.ShowQuestionMessageBox("是否要删除被介入网点？") == DialogResult.Yes)
                {
                    _ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                    _ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "删除被介入网点" + current.ComplaintStationCode + "/" + current.ComplaintStationName;
                    done = complaintStataionBiz.UpdateActiveAssistDutyStatus(current.ComplaintStationAssist, _ComplaintProblemInfo);
                }
            }
            else if (station != null)
            {
                // Duty rows with station details map each remaining tag to one business call; an
                // unknown tag leaves done false.
                if (tag == "delete")
                    done = complaintStataionBiz.DeleteComplaintRelatedStation(station, _ComplaintProblemInfo);
                else if (tag == "undo")
                    done = complaintStataionBiz.UnDoAppeal(station, _ComplaintProblemInfo);
                else if (tag == "ToApply")
                    done = complaintStataionBiz.ApplyUpAssist(station, _ComplaintProblemInfo);
                else if (tag == "agree")
                    done = AppealAudit(station);
            }
            // The station list reloads only after an operation reports success.
            if (done)
                RefreshStations();
        }

        /// <summary>
        /// 审核网点的问题申报（申诉）
        /// </summary>
        private bool AppealAudit(ComplaintStationInfo station)
        {
            // Only stations that have declared an appeal and have no approval status yet can be
            // audited, so an audit cannot be repeated.
            if (string.IsNullOrEmpty(station.DeclareState))
            {
                CommonUI.ShowMessageBox("该网点未申诉，不能审核该网点！");
                return false;
            }
            if (station.ApproveStatus.HasValue)
            {
                CommonUI.ShowMessageBox("该网点已经审核过，不能重复审核！");
                return false;
            }
            FrmComplaintAppealProcess frm = new FrmComplaintAppealProcess();
            if (frm.ShowDialog() != DialogResult.OK)
                return false;
            CrmComplaintStationRequest request = new CrmComplaintStationRequest();
            request.ApproveDesc = frm.ApproveDesc;
            request.ApproveStatus = frm.ApproveStatus;
            request.ComplaintId = _ComplaintProblemInfo.Id;
            request.Id = station.Id;
            // The request carries the complaint, the station record id and its parent level,
            // together with the decision from the dialog.
            request.FatherLevelId = station.FatherLevelId;
            string result = ComplaintNetHelper.ComplaintAppealProcess(request);
            // Success is judged by the reply text containing "审核成功"; any other text, or none,
            // counts as failure and shows nothing.
            if (string.IsNullOrEmpty(result) || !result.Contains("审核成功"))
                return false;
            ShowAlertMessage(result);
            return true;
        }

        private void btnManualAssist_Click(object sender, EventArgs e)
        {
            // 手动介入：选择介入网点和介入原因
            FrmActiveAssistProcess frm = new FrmActiveAssistProcess();
            frm.InitComplaintStation(_ComplaintProblemInfo);
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            ComplaintStationReplayInfo replay = new ComplaintStationReplayInfo();
            replay.ComplaintId = _ComplaintProblemInfo.Id;
            replay.ReplyContent = frm.ReplyContent;
            replay.RegisterStationCode = _ComplaintProblemInfo.RegisterStationCode;
            // The service returns an error string; null or empty means the assist was saved, and
            // then the stations are reloaded.
            string error = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.ActiveAssistProcess(frm.ActiveAssistList, replay, _ComplaintProblemInfo), ModuleName.CRM);
            if (!string.IsNullOrEmpty(error))
                CommonUI.ShowMessageBox(error);
            else
                RefreshStations();
        }

        private void btnUpdateAssistReason_Click(object sender, EventArgs e)
        {
            // 修改介入原因，完结后不允许修改
            FrmNewActiveAssistProcess frm = new FrmNewActiveAssistProcess();
            frm.InitComplaintStation(_ComplaintProblemInfo);
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            // Same contract as manual assist: a non-empty string is shown as the error, and only
            // an empty result reloads the stations.
            string error = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.UpdateComplaintActiveAssist(frm.StationAssistList, _ComplaintProblemInfo), ModuleName.CRM);
            if (!string.IsNullOrEmpty(error))
                CommonUI.ShowMessageBox(error);
            else
                RefreshStations();
        }

        #endregion

        #region 证明材料（图片、语音）

        private void btnUploadPic_Click(object sender, EventArgs e)
        {
            // Chosen pictures go into the list view, its image list and the shared _imageArry,
            // which the picture menu later reads.
            ProcessFormHelper.AddPictures(lvPic, imgListPic, _imageArry);
        }

        private void btnUploadVoice_Click(object sender, EventArgs e)
        {
            // Voice files are kept in _voiceDictionary, which the voice menu later uses.
            ProcessFormHelper.AddVoices(lvVoice, _voiceDictionary);
        }

        private void lvPic_MouseClick(object sender, MouseEventArgs e)
        {
            // The context menu is shown by the helper, based on the mouse event for that list
            // view.
            ProcessFormHelper.ShowItemMenu(lvPic, cmsPic, e);
        }

        private void lvVoice_MouseClick(object sender, MouseEventArgs e)
        {
            ProcessFormHelper.ShowItemMenu(lvVoice, cmsVoice, e);
        }

        private void cmsPic_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The helper matches the clicked item against the view, delete and clear-all menu
            // items to act on _imageArry.
            ProcessFormHelper.PicMenuClicked(e.ClickedItem, lvPic, _imageArry, smiLookPic, smiDeletePic, smiClearAllPic);
        }

        private void cmsVoice_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The voice menu follows the same pattern, with the listen, delete and clear-all items
            // acting on _voiceDictionary.
            ProcessFormHelper.VoiceMenuClicked(e.ClickedItem, lvVoice, _voiceDictionary, smiListenVoice, smiDeleteVoice, smiClearAllVoice);
        }

        #endregion
    }
}
