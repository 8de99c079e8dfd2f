/*
 * Drives the station-side view of an upgraded complaint. Load locks the complaint fields and fills
 * the pick lists. ShowEdit starts four background loads whose results land in shared fields, and
 * the shared counter starts ShowLoadedData on the UI thread once all four report back. Most
 * handlers then act on _ComplaintProblemInfo and return early while it is still null. Replies,
 * local notes, station appeals and phone lookups go to server helpers and then refresh parts of
 * the form; a successful reply closes the form, which raises FrmUpgradeProcessClosing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.Config;
using C5.CRM.Client.PrePayment;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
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
    /// 站部投诉处理流程：打开、加载、回复和各按钮
    /// </summary>
    public partial class FrmStationCompUpgradeProcess
    {
        /// <summary>
        /// Summary record handed to ShowEdit. The four loaders read its Id from here, not from
        /// their object argument.
        /// </summary>
        private ComplaintProblemInfo provProblemInfo;
        private StationReplyBiz stationReplyBiz = new StationReplyBiz();
        private ComplaintStationBiz complaintStataionBiz = new ComplaintStationBiz();
        /// <summary>
        /// Read once when the form is built, with "N" as the default. Only "Y" turns on the
        /// blacklist lookup in LoadBlacklistLabel.
        /// </summary>
        private string isSearchBlacklist = SystemData.GetStringValue("IsSearchBlacklist", "N");
        private ChromiumWebBrowserHelper chromiumWebBrowserHelper = new ChromiumWebBrowserHelper();
        /// <summary>
        /// Created by the helper through a ref argument when the other-info tab is selected.
        /// </summary>
        private CefSharp.WinForms.ChromiumWebBrowser webBrowserOtherInfo;
        /// <summary>
        /// Grey placeholder tip for the reply box. While it is null or empty, the enter and leave
        /// placeholder handling does nothing.
        /// </summary>
        private string replyStandardTips;
        /// <summary>
        /// Evidence collected by the upload and menu helpers, which receive these collections
        /// together with the matching list views.
        /// </summary>
        private readonly List<string> _imageArry = new List<string>();
        private readonly IDictionary<string, byte[]> _voiceDictionary = new Dictionary<string, byte[]>();

        #region 打开、加载

        private void FrmStationCompUpgradeProcess_Load(object sender, EventArgs e)
        {
            // The designer can also raise Load; returning in DesignMode keeps it from calling the
            // data and settings helpers.
            if (DesignMode)
                return;
            try
            {
                // SetComplaintData later only assigns EditValue on these controls and relies on
                // the lists built here.
                CrmComboBoxHelper.InitComplaintSource(this.cbbComplaintSource, ComplaintType.UpgradeToytInput, false);
                CrmComboBoxHelper.InitBigType(this.cbbBigProblem, BusinessType.Complaint, ComplaintType.UpgradeToytInput, false);
                EnumBindHelper.InitLookUpEdit(this.cbbGoodsName, typeof(C5.CRM.Common.GoodsType), false);
                EnumBindHelper.InitLookUpEdit(this.cbbLevel, typeof(PriorLevel), false);
                EnumBindHelper.InitLookUpEdit(this.cbbCustomerType, typeof(ComplaintCustomerType), false);
                MdmAutoCompleteHelper.InitProvinceAutoComplete(this.atxtOfficeCode);
                CrmComboBoxHelper.InitOftenLanguageConfig(this.cbbCommonInfo, AuthManager.AuthUserInfo.StationId, 20);
                // 网点只能看、不能改投诉内容
                HideComplaintContent();
                // No duty is the default choice; btnReply sends IsHaveDuty 0 unless the have-duty
                // button is picked.
                this.rbtnNoDuty.Checked = true;
                this.layoutBlacklist.ContentVisible = false;
                this.layoutOrderSource.ContentVisible = false;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 加载详情：后台取投诉单、责任网点、网点回复、工单备注，四项都完成后显示
        /// </summary>
        public void ShowEdit(ComplaintProblemInfo thisInfo)
        {
            try
            {
                // Stored before queuing because every loader reads provProblemInfo rather than its
                // object argument.
                provProblemInfo = thisInfo;
                stopwatchTest.Start();
                FrmMainParent.GetFrmMain.LoadView(this, thisInfo.WaybillNo, ComplaintConsultStyle.ProblemEdit);
                // With an empty Id nothing is queued, the counter never reaches 4 and
                // ShowLoadedData is never invoked.
                if (!string.IsNullOrEmpty(thisInfo.Id))
                {
                    // The four loaders run in parallel on pool threads. Each writes its own field
                    // and then calls LoadFinished exactly once, so the order in which they finish
                    // does not matter.
                    ThreadPool.QueueUserWorkItem(GetComplaintById, thisInfo);
                    ThreadPool.QueueUserWorkItem(LoadComplaintRelatedStations, thisInfo);
                    ThreadPool.QueueUserWorkItem(LoadComplaintStationReplay, thisInfo);
                    ThreadPool.QueueUserWorkItem(LoadComplaintLocalNote, thisInfo);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void GetComplaintById(object obj)
        {
            try
            {
                _ComplaintProblemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(
                    service => service.GetComplaintProblemById(provProblemInfo.Id), ModuleName.CRM);
                // A null result shows an error and leaves otherInfoHtml unset.
                if (_ComplaintProblemInfo == null)
                    CommonUI.ShowErrorMessageBox("没有获取到任何投诉信息");
                else
                    otherInfoHtml = complaintProccessBiz.GetUpgradeOtherInfo(_ComplaintProblemInfo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Called outside the try so that a failed load still counts toward the four.
            LoadFinished();
        }

        private void LoadComplaintRelatedStations(object obj)
        {
            try
            {
                // On failure the message is kept in LoadStationErrorMessage, and
                // RelatedStationsCommonList keeps its previous value (null on first load).
                RelatedStationsCommonList = ProcessFormHelper.LoadRelatedStations(provProblemInfo, new List<ComplaintStationInfo>());
            }
            catch (Exception ex)
            {
                LoadStationErrorMessage = "查询责任网点信息失败:" + ex.Message;
                Logger.Write(ex);
            }
            LoadFinished();
        }

        private void LoadComplaintStationReplay(object obj)
        {
            try
            {
                complaintStationReplayHtml = stationReplyBiz.GetComplaintStationReplay(provProblemInfo);
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                // On failure the error text itself becomes the reply HTML.
                complaintStationReplayHtml = "投诉详细信息查询错误" + ex.Message;
            }
            LoadFinished();
        }

        private void LoadComplaintLocalNote(object obj)
        {
            try
            {
                complaintLocalNoteHtml = stationReplyBiz.GetComplaintLocalNote(provProblemInfo);
            }
            catch (Exception ex)
            {
                // Errors are only logged; complaintLocalNoteHtml keeps its previous value, which
                // is an empty string on first load.
                Logger.Write(ex);
            }
            LoadFinished();
        }

        /// <summary>
        /// 一项后台加载完成；第四项完成时在界面线程上显示
        /// </summary>
        private void LoadFinished()
        {
            // 窗体已关闭时不再显示
            if (Interlocked.Increment(ref i) == 4 && !IsDisposed)
                this.BeginInvoke(new Action(ShowLoadedData));
        }

        private void SetComplaintData()
        {
            // Dereferences _ComplaintProblemInfo throughout, so callers need the loaded record.
            searchTxtWaybillNo.Text = _ComplaintProblemInfo.WaybillNo;
            txtRegisterCode.Text = _ComplaintProblemInfo.RegisterCode;
            txtUpgradeToNorrarelTime.EditValue = _ComplaintProblemInfo.UpgradeToNorrarelTime;
            atxtOfficeCode.Text = _ComplaintProblemInfo.OfficeName;
            lblComplaintType.Text = "升级投诉";
            // ComplaintTime is nullable; a missing time leaves the label text null instead of
            // throwing.
            lblComplaintTime.Text = _ComplaintProblemInfo.ComplaintTime?.ToString("yyyy-MM-dd HH:mm:ss");
            // The aging tag row is shown only when AgingTag equals 1.
            lciAgingTag.ContentVisible = _ComplaintProblemInfo.AgingTag == 1;
            cbbComplaintSource.EditValue = _ComplaintProblemInfo.ComplaintSourceId;
            // The big problem must be set before the small one. Its change handler reloads
            // cbbSmallProblem for the new big type, and only then can SmallProblemId be selected.
            cbbBigProblem.EditValue = _ComplaintProblemInfo.BigProblemId;
            cbbSmallProblem.EditValue = _ComplaintProblemInfo.SmallProblemId;
            cbbLevel.EditValue = _ComplaintProblemInfo.PriorLevel;
            cbbCustomerType.EditValue = _ComplaintProblemInfo.ComplaintUserRole;
            cbbGoodsName.EditValue = _ComplaintProblemInfo.GoodsType;
            txtCustomerName.Text = _ComplaintProblemInfo.CustomerName;
            // The toggle is on when CustomerSex equals the female value of SexType.
            toggleSex.EditValue = _ComplaintProblemInfo.CustomerSex == (int)SexType.Female;
            txtCustomerPhone.Text = _ComplaintProblemInfo.CustomerTel;
            txtOtherPhone.Text = _ComplaintProblemInfo.Extend5;
            txtSendAddress.Text = _ComplaintProblemInfo.SendAddress;
            txtReceiveAddress.Text = _ComplaintProblemInfo.ReceiveAddress;
            txtReceiverName.Text = _ComplaintProblemInfo.ReceiveUserName;
            txtReceiverTel.Text = _ComplaintProblemInfo.ReceiveUserTel;
            // Convert.ToString turns a null GoodsValue into an empty string.
            txtGoodsValue.Text = Convert.ToString(_ComplaintProblemInfo.GoodsValue);
            txtComplaintContent.Text = _ComplaintProblemInfo.ComplaintContent;
            txtRemark.Text = _ComplaintProblemInfo.Remark;
            txtCustomerRequireReplyTime.EditValue = _ComplaintProblemInfo.CustomerRequireReplyTime;
            // 先行赔付已处理（ClaimState 11 起）时可以查看
            layApply.ContentVisible = _ComplaintProblemInfo.ClaimState >= 11;
        }

        private void LoadBlacklistLabel()
        {
            // The service lookup runs only when the setting is "Y". A null record passes a null
            // phone to the helper through ?.
            isBlacklist = isSearchBlacklist == "Y" && ProcessFormHelper.IsBlacklistCustomer(hostIp, _ComplaintProblemInfo?.CustomerTel);
        }

        /// <summary>
        /// 未完结且不是总部时可以上传证明材料
        /// </summary>
        public void SetEnable(ComplaintProblemInfo info)
        {
            // Both upload buttons share one flag, which is recomputed from StateId and the
            // logged-in station type each time this is called.
            btnUploadPic.Enabled = btnUploadVoice.Enabled = info.StateId != 60 && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD;
        }

        private void ShowIsComplaint(IList<ComplaintProblemInfo> noPageData)
        {
            // 同一运单已登记的其他类型投诉（本单为升级投诉）
            string isExistText = "";
            // Only records with TypeCode 1 count, and the Contains checks keep each label once.
            // For example, ComplaintType values 1, 1, 2 give "已登记普通投诉淘宝投诉".
            foreach (ComplaintProblemInfo temp in noPageData)
            {
                if (temp.TypeCode != 1)
                    continue;
                if (temp.ComplaintType == 1 && !isExistText.Contains("普通投诉"))
                    isExistText += "普通投诉";
                if (temp.ComplaintType == 2 && !isExistText.Contains("淘宝投诉"))
                    isExistText += "淘宝投诉";
            }
            // The label is left unchanged when nothing matches.
            if (!string.IsNullOrEmpty(isExistText))
                lblIsComplaint.Text = "已登记" + isExistText;
        }

        private void lblIsComplaint_Click(object sender, EventArgs e)
        {
            // 打开同运单最近的普通投诉
            ComplaintProblemInfo general = OtherComplaintProblemInfoList?.Where(p => p.ComplaintType == 1).OrderByDescending(p => p.ComplaintTime).FirstOrDefault();
            // Opens the newest ordinary complaint by ComplaintTime. Nothing opens if the list is
            // null, holds no ordinary complaint, or the label does not mention one.
            if (general != null && lblIsComplaint.Text.Contains("普通投诉"))
                new FrmUpgradeComplaintProcess(C5.CRM.Common.ComplaintType.Ordinary, UserControls.UsePosition.Station).ShowEdit(general.Id);
        }

        private void HideComplaintContent()
        {
            // The reply inputs, duty choice and common-phrase box are not touched here and stay
            // editable.
            txtOtherPhone.Properties.ReadOnly = true;
            cbbBigProblem.Properties.ReadOnly = true;
            cbbSmallProblem.Properties.ReadOnly = true;
            cbbComplaintSource.Properties.ReadOnly = true;
            searchTxtWaybillNo.Properties.ReadOnly = true;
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
            // Reset to hidden first, so unchecking or hiding chkApplyComplete hides the end-type
            // picker again.
            lciApplyEndType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Checks both the summary passed in and the loaded record, so this works before the
            // background load has filled _ComplaintProblemInfo.
            if ((provProblemInfo?.BigProblemId == 542 || _ComplaintProblemInfo?.BigProblemId == 542) && chkApplyComplete.Visible && chkApplyComplete.Checked)
            {
                // The lookup is rebound each time the picker is shown.
                EnumBindHelper.InitLookUpEdit(lueApplyEndType, typeof(UnRealReceiptApplyEndType), false);
                lciApplyEndType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void chkApplyComplete_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the appeal box raises its own handler, which acts only when Checked becomes
            // true, so the two handlers cannot call each other in a loop.
            if (chkApplyComplete.Checked)
                chkComplaintAppeal.Checked = false;
            ApplyEndTypeVisible();
        }

        private void chkApplyComplete_VisibleChanged(object sender, EventArgs e)
        {
            // Visibility also decides whether the end-type picker is shown, so it is re-evaluated
            // when the box is shown or hidden.
            ApplyEndTypeVisible();
        }

        private void chkComplaintAppeal_CheckedChanged(object sender, EventArgs e)
        {
            // 申诉与申请完结只能选一个
            if (chkComplaintAppeal.Checked)
                chkApplyComplete.Checked = false;
        }

        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Runs each time this page is selected, and only after the record has loaded.
            if (xtraTabControl2.SelectedTabPage == xtraTabPage5 && _ComplaintProblemInfo != null)
            {
                // Encryption is on only when DevOrPro equals "pro" in any letter case; a missing
                // setting gives null and so false.
                bool isEncrypt = SystemData.GetStringValue("DevOrPro")?.ToLower() == "pro";
                string url = ServiceConfigs.GetServiceElement("ComplaintWorkOrderOtherAddress").ServiceAddress;
                // For an address X, Id 7 and waybill W1, the URL becomes
                // X?id=7&waybillNo=W1&customerTel= followed by the record's phone.
                url = $"{url}?id={_ComplaintProblemInfo.Id}&waybillNo={_ComplaintProblemInfo.WaybillNo}&customerTel={_ComplaintProblemInfo.CustomerTel}";
                // InitChrominmWebBrowser receives the field by ref and assigns the browser, which
                // is then placed on the tab page.
                chromiumWebBrowserHelper.InitChrominmWebBrowser(ref webBrowserOtherInfo, url, isEncrypt);
                this.xtraTabPage5.Controls.Add(webBrowserOtherInfo);
            }
        }

        private void FrmStationCompUpgradeProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raised on every close, including the Close after a successful reply, so subscribers
            // can refresh their list.
            FrmUpgradeProcessClosing?.Invoke();
        }

        #endregion

        #region 回复

        private void btnReply_Click(object sender, EventArgs e)
        {
            // Nothing happens until the background load has produced the record.
            if (_ComplaintProblemInfo == null)
                return;
            string content = mtxtReplyContent.Text.Trim();
            // The grey placeholder counts as empty: text equal to replyStandardTips is rejected
            // like blank text.
            if (string.IsNullOrEmpty(content) || content == replyStandardTips?.Trim())
            {
                CommonUI.ShowMessageBox("请填写回复内容");
                return;
            }
            // 挽回金额、收派人姓名、身份证号随回复内容一起提交
            if (!string.IsNullOrEmpty(txtEconomicLoss.Text.Trim()))
                content += "；挽回金额：" + txtEconomicLoss.Text.Trim();
            if (!string.IsNullOrEmpty(txtPersonName.Text.Trim()))
                content += "；收派人姓名：" + txtPersonName.Text.Trim();
            if (!string.IsNullOrEmpty(txtPersonIdcardno.Text.Trim()))
                content += "；身份证号：" + txtPersonIdcardno.Text.Trim();
            // Only IsHaveDuty, StationOftenLanguage and, when applying to finish, StateId are
            // filled in; Replay gets this object along with the loaded record and the assembled
            // text. For example, reply "已联系" with 挽回金额 12.5 and no name or ID becomes
            // "已联系；挽回金额：12.5".
            ComplaintProblemInfo reply = new ComplaintProblemInfo();
            reply.IsHaveDuty = rbtnHaveDuty.Checked ? 1 : 0;
            reply.StationOftenLanguage = cbbCommonInfo.Text;
            // ApplyFinish is requested only when the box is both visible and checked; otherwise
            // StateId keeps the default of a new object.
            if (chkApplyComplete.Visible && chkApplyComplete.Checked)
                reply.StateId = (int)ComplaintProcessStatus.ApplyFinish;
            if (complaintProccessBiz.Replay(_ComplaintProblemInfo, reply, content))
            {
                CommonUI.ShowAlertSurcess(this, "回复成功");
                // Closing raises FormClosing and with it FrmUpgradeProcessClosing.
                this.Close();
            }
        }

        private void cbbCommonInfo_EditValueChanged(object sender, EventArgs e)
        {
            // Replaces the whole reply with the chosen phrase in black, which overrides the grey
            // placeholder colour.
            mtxtReplyContent.ForeColor = Color.Black;
            mtxtReplyContent.Text = Convert.ToString(cbbCommonInfo.EditValue);
        }

        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The cast needs EditValue to hold an int; a null value leaves the small-problem list
            // as it was.
            if (cbbBigProblem.EditValue != null)
                CrmComboBoxHelper.InitSmallType(this.cbbSmallProblem, (int)cbbBigProblem.EditValue, false);
        }

        private void mtxtReplyContent_Enter(object sender, EventArgs e)
        {
            // Clears the box on entry only while it still shows the placeholder, so typed text is
            // kept.
            if (!string.IsNullOrEmpty(replyStandardTips) && mtxtReplyContent.Text.Contains(replyStandardTips))
            {
                mtxtReplyContent.ForeColor = Color.Black;
                mtxtReplyContent.Text = "";
            }
        }

        private void mtxtReplyContent_Leave(object sender, EventArgs e)
        {
            // Puts the grey placeholder back when the user leaves the box empty.
            if (!string.IsNullOrEmpty(replyStandardTips) && string.IsNullOrEmpty(mtxtReplyContent.Text))
            {
                mtxtReplyContent.ForeColor = Color.DarkGray;
                mtxtReplyContent.Text = replyStandardTips;
            }
        }

        private void chkCallOk_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box adds text; unchecking leaves the reply as it is.
            if (chkCallOk.Checked)
                AppendCallRecord("表示歉意，经核实：", "  ，解释说明，客户表示无异议");
        }

        private void chkCallNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCallNo.Checked)
                AppendCallRecord("未接听，需核实：", "  ，请责任公司务必尽快落实，处理结果及时反馈。我方后续继续跟进");
        }

        /// <summary>
        /// 回复内容加上联系客户的记录（已含电话号码时不再加）
        /// </summary>
        private void AppendCallRecord(string result, string conclusion)
        {
            // The appended record itself contains "电话号码". Once one record is present, checking
            // either box again adds nothing.
            if (mtxtReplyContent.Text.Contains("电话号码"))
                return;
            string sexalias = toggleSex.IsOn ? "先生" : "女士";
            // The handler's own phone comes from the ProccessUserPhone setting that
            // FrmSetPorccessUserPhone saves.
            mtxtReplyContent.Text = mtxtReplyContent.Text + "联系" + txtCustomerName.Text + "（" + sexalias + "）：" +
                                    "电话号码:" + txtCustomerPhone.Text.Trim() + "，" + result +
                                    "内件:" + cbbGoodsName.Text + "，" + "价值:" + txtGoodsValue.Text + "，" + conclusion +
                                    "，处理人:" + AuthManager.AuthUserInfo.UserName + "  电话:" + CRMSettings.Instance().GetString("ProccessUserPhone");
        }

        private void txtEconomicLoss_EditValueChanged(object sender, EventArgs e)
        {
            // 挽回金额为数字
            string text = txtEconomicLoss.Text.Trim();
            // Accepts digits with at most two decimals: "12", "12.5" and "12.34" pass, "12.345" or
            // "1,000" show the error, and empty input clears it.
            errorProvider1.SetError(txtEconomicLoss, text.Length == 0 || Regex.IsMatch(text, @"^\d+(\.\d{1,2})?$") ? "" : "请输入金额");
        }

        #endregion

        #region 其他按钮

        private void btnApply_Click(object sender, EventArgs e)
        {
            // 查看先行赔付
            PrePaymentRequestInfo request = new PrePaymentRequestInfo();
            // Reads _ComplaintProblemInfo directly, so the record must already be loaded; if no
            // prepayment is found, nothing opens.
            request.ComplaintId = _ComplaintProblemInfo.Id;
            var model = PrePaymentHttpHelper.GetInfoByComplaintId(request);
            if (model != null)
                new FrmClaimProcess(model).ShowEdit(model, "front");
        }

        private void btnCollection_Click(object sender, EventArgs e)
        {
            // Skipped while the record is still loading; the alert appears only when Collection
            // returns true.
            if (_ComplaintProblemInfo != null && complaintProccessBiz.Collection(_ComplaintProblemInfo))
                CommonUI.ShowAlertSurcess(this, "收藏成功");
        }

        private void btnSetMyPhone_Click(object sender, EventArgs e)
        {
            // The dialog stores the phone in local settings, and AppendCallRecord reads it
            // afterwards.
            new FrmSetPorccessUserPhone().ShowDialog();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            new FrmGuidebook().showPage();
        }

        private void btnGroupChat_Click(object sender, EventArgs e)
        {
            ComplaintProccessBiz.GroupChat(_ComplaintProblemInfo, Convert.ToString(2), "投诉", (FrmMainBase)MdiParent, this.cbbBigProblem.Text);
        }

        private void searchTxtWaybillNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The number is trimmed and uppercased; an empty box does nothing.
            string billNo = searchTxtWaybillNo.Text.Trim().ToUpper();
            if (billNo.Length == 0)
                return;
            // Opens the tracking query view, then calls that view's public OutSelect method by
            // reflection with a one-element string array. If the view or the method is absent, the
            // ?. chain does nothing.
            FrmMainParent.GetFrmMain.LoadView("/InformationSearch/FrmManyNumberQueryNew", "C5.CRM.Client.InformationSearch", "（新）走件流程查询");
            var view = FrmMainParent.GetFrmMain.CurrentView;
            view?.GetType().GetMethod("OutSelect")?.Invoke(view, new object[] { new[] { billNo } });
        }

        #endregion

        #region 工单备注

        private void btnLocalNote_Click(object sender, EventArgs e)
        {
            // The note text is taken from the reply box, so a blank reply or a record that has not
            // loaded stops here.
            if (_ComplaintProblemInfo == null || string.IsNullOrEmpty(mtxtReplyContent.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请在回复内容中填写备注");
                return;
            }
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            dicParam.Add("complaintId", _ComplaintProblemInfo.Id);
            dicParam.Add("replyContent", mtxtReplyContent.Text.Trim());
            dicParam.Add("syncState", 0);
            // A non-empty return value is an error message; empty or null means success, and the
            // notes are reloaded.
            string error = ComplaintNetHelper.LocalNoteInsert(dicParam);
            if (!string.IsNullOrEmpty(error))
            {
                CommonUI.ShowErrorMessageBox(error);
                return;
            }
            ReloadLocalNote();
        }

        private void ReloadLocalNote()
        {
            // Fetches on the UI thread and shows the new HTML; the new page's DocumentCompleted
            // then rewires the delete buttons.
            complaintLocalNoteHtml = stationReplyBiz.GetComplaintLocalNote(_ComplaintProblemInfo);
            WebBrowseHelper.ShowHtml(webLocalNoteList, complaintLocalNoteHtml);
        }

        private void webLocalNoteList_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // 备注列表中的删除按钮（name 为备注编号）
            if (webLocalNoteList.Document == null)
                return;
            foreach (HtmlElement element in webLocalNoteList.Document.GetElementsByTagName("input"))
            {
                // Removing before adding keeps exactly one DeleteLocalNote handler per element,
                // even if DocumentCompleted fires more than once for the same page.
                if (element.Id == "DeleteLocalNote")
                {
                    element.Click -= DeleteLocalNote;
                    element.Click += DeleteLocalNote;
                }
            }
        }

        private void DeleteLocalNote(object sender, HtmlElementEventArgs e)
        {
            HtmlElement element = (HtmlElement)sender;
            if (CommonUI.ShowQuestionMessageBox("是否删除该备注？") != DialogResult.Yes)
                return;
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            // The element's Name carries the note id that is sent for deletion.
            dicParam.Add("id", element.Name);
            string error = UrgeExpressNetHelper.LocalNoteDelete(dicParam);
            if (!string.IsNullOrEmpty(error))
                CommonUI.ShowErrorMessageBox(error);
            else
                ReloadLocalNote();
        }

        #endregion

        #region 电话

        private void txtCustomerPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // CallTel receives the form and the text box that holds the number to call.
            ProcessFormHelper.CallTel(this, txtCustomerPhone);
        }

        private void txtOtherPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ProcessFormHelper.CallTel(this, txtOtherPhone);
        }

        private void txtReceiverTel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ProcessFormHelper.CallTel(this, txtReceiverTel);
        }

        private void btnFindCustomerTel_Click(object sender, EventArgs e)
        {
            // Each lookup sets one flag in the request, reads the matching field from the reply,
            // and writes it to both the text box and the loaded record, so later call records use
            // the number it found.
            ProcessFormHelper.FindPhone(_ComplaintProblemInfo, 1, r => r.IsQueryCustomerTel = 1, r => r.CustomerTel,
                v => txtCustomerPhone.Text = _ComplaintProblemInfo.CustomerTel = v);
        }

        private void txtFindOtherPhone_Click(object sender, EventArgs e)
        {
            ProcessFormHelper.FindPhone(_ComplaintProblemInfo, 1, r => r.IsQueryCustomerOtherPhone = 1, r => r.CustomerOtherPhone,
                v => txtOtherPhone.Text = _ComplaintProblemInfo.Extend5 = v);
        }

        private void btnFindReceiveMobile_Click(object sender, EventArgs e)
        {
            ProcessFormHelper.FindPhone(_ComplaintProblemInfo, 1, r => r.IsQueryReceiveMobile = 1, r => r.ReceiverUserMobile,
                v => txtReceiverTel.Text = _ComplaintProblemInfo.ReceiveUserTel = v);
        }

        #endregion

        #region 责任网点

        private void gvComplaintStation_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // The column names are passed as strings and must match the names of the grid's
                // columns.
                ColorHelper.SetNewRowCellStyle(e, "colAppealStatus", "colComplaintFlag", "colReminders", null, gridView1);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void hbtnStationIM_Click(object sender, EventArgs e)
        {
            var current = bindingSource1.Current as ComplaintStationAssistCommon;
            // Uses the row at the binding source cursor; an empty liability station code opens
            // nothing.
            if (!string.IsNullOrEmpty(current?.LiablityStationCode))
                ShowIMBiz.ShowStationOnlineForm(current.LiablityStationCode, _ComplaintProblemInfo.WaybillNo);
        }

        private void hbtnProviceStationIM_Click(object sender, EventArgs e)
        {
            var current = bindingSource1.Current as ComplaintStationAssistCommon;
            // Same as above for the parent station code of the current row.
            if (!string.IsNullOrEmpty(current?.FatherStationCode))
                ShowIMBiz.ShowStationOnlineForm(current.FatherStationCode, _ComplaintProblemInfo.WaybillNo);
        }

        private void layoutControlGroup7_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // 问题申报：本网点对自己的责任申诉
            if (e.Button.Properties.Tag as string != "appealReport" || !ProcessFormHelper.CheckCurrentStation(this, bindingSource1, _ComplaintProblemInfo))
                return;
            // The current row is cast directly, and only a duty belonging to the logged-in station
            // may be appealed.
            ComplaintStationInfo station = ((ComplaintStationAssistCommon)bindingSource1.Current).ComplaintStationInfo;
            if (station == null || station.ComplaintStationCode != AuthManager.AuthUserInfo.StationId)
            {
                CommonUI.ShowMessageBox("只能申报本网点的责任");
                return;
            }
            using (FrmStationReportAppeal frm = new FrmStationReportAppeal())
            {
                // Cancelling the appeal dialog sends nothing.
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                CrmComplaintStationAppealRequest request = new CrmComplaintStationAppealRequest();
                request.StationDutyId = station.Id;
                request.ComplaintId = _ComplaintProblemInfo.Id;
                request.DeclareState = frm.DeclareState;
                request.AppealContent = frm.AppealContent;
                string error = ComplaintNetHelper.ComplaintStationAppeal(request);
                if (!string.IsNullOrEmpty(error))
                {
                    CommonUI.ShowErrorMessageBox(error);
                    return;
                }
                CommonUI.ShowAlertSurcess(this, "申报成功");
                // After a successful appeal the station list is reloaded on the UI thread and
                // rebound, so the new appeal state shows.
                RelatedStationsCommonList = ProcessFormHelper.LoadRelatedStations(_ComplaintProblemInfo, new List<ComplaintStationInfo>());
                bindingSource1.DataSource = RelatedStationsCommonList;
            }
        }

        #endregion

        #region 证明材料（图片、语音）

        private void btnUploadPic_Click(object sender, EventArgs e)
        {
            // The helper receives the list view, its image list and _imageArry together.
            ProcessFormHelper.AddPictures(lvPic, imgListPic, _imageArry);
        }

        private void btnUploadVoice_Click(object sender, EventArgs e)
        {
            ProcessFormHelper.AddVoices(lvVoice, _voiceDictionary);
        }

        private void lvPic_MouseClick(object sender, MouseEventArgs e)
        {
            // Shows the context menu for the clicked item through the shared helper.
            ProcessFormHelper.ShowItemMenu(lvPic, cmsPic, e);
        }

        private void lvVoice_MouseClick(object sender, MouseEventArgs e)
        {
            ProcessFormHelper.ShowItemMenu(lvVoice, cmsVoice, e);
        }

        private void cmsPic_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu items are passed so the helper can tell the view, delete and clear-all
            // commands apart.
            ProcessFormHelper.PicMenuClicked(e.ClickedItem, lvPic, _imageArry, smiLookPic, smiDeletePic, smiClearAllPic);
        }

        private void cmsVoice_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ProcessFormHelper.VoiceMenuClicked(e.ClickedItem, lvVoice, _voiceDictionary, smiListenVoice, smiDeleteVoice, smiClearAllVoice);
        }

        #endregion
    }
}
