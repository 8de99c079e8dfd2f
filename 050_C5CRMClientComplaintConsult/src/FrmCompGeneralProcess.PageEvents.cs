/*
 * Handles the user actions on the complaint-processing form. It labels the other complaint kinds
 * already registered, locks the editors once a complaint is finished, dials phone numbers and
 * appends reply templates when the contact checkboxes are ticked. A public JsEvent region mostly
 * forwards to waybillNoBiz, ShowIMBiz and IssueProccessBiz; the phone lookup and copy methods
 * share the CopyMobileId field. Handlers on the related-station grid read bindingSource1.Current,
 * call complaintStataionBiz or ComplaintNetHelper, refresh through SetComplaintRelatedStations and
 * then rebind the grid. Other handlers open the claim, reminder and waybill-tracking views, and
 * ClosePage closes the form before it optionally loads the next complaint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.Ord;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;
using System.Text.RegularExpressions;
using C5.CRM.Client.Config;
using C5.Mdm.Client.Service;
using C5.CRM.Client.Service;
using C5.CRM.Cefsharp.MyJsEvent;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.Framework.Client.FileHelper;
using DevExpress.XtraEditors.Controls;
using System.Web;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using System.Security.Permissions;
using System.Collections;
using NORRAREL.WDGJ.Client.CommonBusiness.FormCollect;
using C5.CRM.Client.PrePayment;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmCompGeneralProcess : FrmBase
    {
        /// <summary>
        /// Builds the "already registered" label from the rows in noPageData that have TypeCode 1
        /// and a ComplaintType other than the current complaint's. Current type 2 looks for types 1
        /// and 3, type 1 looks for 2 and 3, and type 3 looks for 1 and 2. For example, current type
        /// 2 with rows of type 3 and then type 1 appends the escalated fragment first and the
        /// ordinary fragment second.
        /// </summary>
        private void ShowIsComplaint(IList<ComplaintProblemInfo> noPageData)
        {
            // Fragments are concatenated with no separator, in the order their rows appear in
            // noPageData.
            string isExistText = "";
            foreach (ComplaintProblemInfo temp in noPageData)
            {
                if (_ComplaintProblemInfo.ComplaintType == 2)
                {
                    if (temp.ComplaintType == 1 && temp.TypeCode == 1)
                    {
                        // The Contains check adds each fragment at most once, so several matching
                        // rows of the same type still produce a single fragment.
                        if (!isExistText.Contains("普通投诉"))
                        {
                            isExistText += "普通投诉";
                        }
                    }
                    if (temp.ComplaintType == 3 && temp.TypeCode == 1)
                    {
                        if (!isExistText.Contains("升级投诉"))
                        {
                            isExistText += "升级投诉";
                        }
                    }
                }
                if (_ComplaintProblemInfo.ComplaintType == 1)
                {
                    if (temp.ComplaintType == 2 && temp.TypeCode == 1)
                    {
                        if (!isExistText.Contains("淘宝投诉"))
                        {
                            isExistText += "淘宝投诉";
                        }
                    }
                    if (temp.ComplaintType == 3 && temp.TypeCode == 1)
                    {
                        if (!isExistText.Contains("升级投诉"))
                        {
                            isExistText += "升级投诉";
                        }
                    }
                }
                if (_ComplaintProblemInfo.ComplaintType == 3)
                {
                    if (temp.ComplaintType == 1 && temp.TypeCode == 1)
                    {
                        if (!isExistText.Contains("普通投诉"))
                        {
                            isExistText += "普通投诉";
                        }
                    }
                    if (temp.ComplaintType == 2 && temp.TypeCode == 1)
                    {
                        if (!isExistText.Contains("淘宝投诉"))
                        {
                            isExistText += "淘宝投诉";
                        }
                    }
                }
            }
            // The label is only written when something matched; with no matches it keeps whatever
            // text it already had rather than being cleared.
            if (!string.IsNullOrEmpty(isExistText))
            {
                lblIsComplaint.Text = "已登记" + isExistText;
            }
        }

        /// <summary>
        /// 投诉已完成，不允许登记，隐藏投诉内容，只能查看
        /// </summary>
        private void HideComplaintContent()
        {
            // Only the editable state changes, so the values stay visible for viewing; the sex
            // toggle is locked through Enabled while the other editors use Properties.ReadOnly.
            txtOtherPhone.Properties.ReadOnly = true;
            cbbBigProblem.Properties.ReadOnly = true;
            cbbSmallProblem.Properties.ReadOnly = true;
            cbbComplaintSource.Properties.ReadOnly = true;
            cbbCommonInfo.Properties.ReadOnly = true;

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
        /// 得到走件流程
        /// </summary>
        public void GetComplaintStationReplay(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                // The result is stored in complaintStationReplayHtml rather than returned, so
                // callers must read that field after this call.
                complaintStationReplayHtml = stationReplyBiz.GetComplaintStationExceptCustomerReply(complaintProblemInfo);
            }
            catch (Exception ex)
            {
                // The log line includes both the message and the serialized exception for
                // diagnosis.
                NORRAREL.Framework.Core.Logger.Write("GetComplaintStationReplay Error:" + ex.Message + JsonConvert.SerializeObject(ex));
                // On failure the field holds an error text followed by the message, so whatever
                // displays it shows the error instead of the earlier content.
                complaintStationReplayHtml = "投诉详细信息查询错误" + ex.Message;
            }
        }

        private void webReplyList_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs after every completed load of the reply page, because each newly loaded
            // document has new input elements with no handlers attached.
            BindClickForInputElement();
        }

        /// <summary>
        /// 为播放按钮添加click事件,播放座席的回访录音
        /// </summary>
        public void BindClickForInputElement()
        {
            // Document is null until a page has been loaded, and in that case nothing is bound.
            if (webReplyList.Document != null)
            {
                HtmlElementCollection elements = webReplyList.Document.GetElementsByTagName("input");
                foreach (HtmlElement element in elements)
                {
                    if (element.Id == "ListenTape")
                    {
                        // Removing the handler before adding it keeps exactly one ListenTape
                        // handler per element, even when this runs again for the same document, so
                        // one click triggers one playback.
                        element.Click -= new HtmlElementEventHandler(ListenTape);
                        element.Click += new HtmlElementEventHandler(ListenTape);
                    }
                }
            }

        }

        private static string GetMusicPath()
        {
            //获取电脑我的音乐文件夹目录
            return Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
        }

        private void txtCustomerPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CallTel(txtCustomerPhone);
        }
        /// <summary>
        /// 主叫电话
        /// </summary>
        private void CallTel(DevExpress.XtraEditors.ButtonEdit buttonEdit)
        {
            // Empty or whitespace-only text stops here and nothing is dialled.
            if (string.IsNullOrEmpty(buttonEdit.Text.Trim()))
            {
                CommonUI.ShowAlertSurcess(this, "电话号码不能为空");
                return;
            }
            string phoneNumber = buttonEdit.Text.Trim();
            // Only the length of the trimmed text is checked, from 7 to 15 characters inclusive,
            // and the characters themselves are not. For example, "12345" (5 characters) is
            // refused and an 11-digit mobile number goes straight to the outbound call.
            if (phoneNumber.Length < 7 || phoneNumber.Length > 15)
            {

                CommonUI.ShowAlertSurcess(this, "电话号码不正确");
            }
            else
            {
                CallPhoneManager.OutCallAutoPhone(phoneNumber);
            }
        }

        private void txtReceiverTel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CallTel(txtReceiverTel);
        }

        private void txtOtherPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CallTel(txtOtherPhone);
        }

        private void ClosePage()
        {
            // The form is closed first; only when auto-load is ticked does the business object
            // then load the next complaint.
            this.Close();
            if (chkLoadNext.Checked)
            {
                complaintProccessBiz.LoadNext();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Loads the next complaint without closing this form, unlike ClosePage.
            complaintProccessBiz.LoadNext();
        }

        private void chkLoadNext_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the choice as the text "true" or "false" under the ProccessLoadNext setting.
            if (chkLoadNext.Checked)
            {
                CRMSettings.Instance().SetValue("ProccessLoadNext", "true");
            }
            else
            {
                CRMSettings.Instance().SetValue("ProccessLoadNext", "false");
            }
        }

        #region JsEvent
        /// <summary>
        /// The methods in this region are public and take and return only strings and bools. Most
        /// of them forward directly to waybillNoBiz, ShowIMBiz or IssueProccessBiz, so keep their
        /// names and signatures stable.
        /// </summary>
        public string CreateValidateGraphic(string validateCode)
        {
            return waybillNoBiz.CreateValidateGraphic(validateCode);
        }

        public void WabillNoSub(string billNo)
        {
            SubscribeHelper.WabillNoSub(billNo);
        }

        public bool ShowTel(string creatOrg, string reciveOrg)
        {
            return waybillNoBiz.ShowTel(creatOrg, reciveOrg);
        }

        public void ShowChatForm(string userCodes, string waybillNo)
        {
            // This cast requires the form to be an MDI child of a FrmMainBase.
            FrmMainBase frmMain = (FrmMainBase)this.MdiParent;
            // The chat form receives a single key made of the user codes, an "@" and the waybill
            // number; for example, "U1" and "W1" give "U1@W1".
            frmMain.CreateChatForm(userCodes + "@" + waybillNo);
        }


        public bool CopyTelContent(string id)
        {
            // CopyMobileId is the field that GetAddProblemBatchTel and GetIssueDealTel pass by
            // ref, so those calls can change the value both copy methods receive.
            return waybillNoBiz.CopyTelContent(id, CopyMobileId);

        }

        public bool  CopyOneTelContent(string id)
        {
            return waybillNoBiz.CopyOneTelContent(id, CopyMobileId);
        }

        /// <summary> 获取加急通知的电话内容 </summary>
        public string GetAddProblemBatchTel(string mobileId)
        {
            // ref lets the business object update the shared CopyMobileId field that the copy
            // methods read later.
            return waybillNoBiz.GetAddProblemBatchTel(mobileId, ref CopyMobileId);
        }

        /// <summary> 290获取问题件的电话内容 </summary>
        public string GetIssueDealTel(string mobile)
        {
            return waybillNoBiz.GetIssueDealTel(mobile, ref CopyMobileId);
        }

        public void ShowImageForm(string id)
        {
            // Passes the showImageForm field, which FormClosing closes if it is still open.
            waybillNoBiz.ShowImageForm(id, JgWaybillAllInfos, showImageForm);
        }

        public void ShowSelectHeadless(string wayBillNo)
        {
        }

        public void IssueProcessForm(string id)
        {
            // A new IssueProccessBiz is created for each call, so no state is kept between calls.
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            // The working area of the screen that shows this form is passed along with the waybill
            // data and ReplyIssueForm.
            Rectangle workingArea = Screen.GetWorkingArea(this);
            issueProccessBiz.IssueProcessForm(id, ReplyIssueForm, JgWaybillAllInfos, workingArea);
        }

        public string GetHtmlCloseBtn()
        {
            string nameSpace = "NORRAREL.WDGJ.Client.CommonBusiness.Properties.Resources";
            // Loads the "Cancel" image from the resources of the assembly that contains
            // FrmChatList, casts it to Bitmap and returns it as Base64 text through waybillNoBiz.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(nameSpace, typeof(NORRAREL.WDGJ.Client.CommonBusiness.FrmChatList).Assembly);
            return waybillNoBiz.ImgToBase64String((Bitmap)rm.GetObject("Cancel"));
        }

        public string GetOnlineStatusAsync()
        {
            // Returns an empty string when userCodeList is null or empty, without calling the
            // business object.
            if (userCodeList != null && userCodeList.Count > 0)
            {
                return waybillNoBiz.GetOnlineStatusAsync(userCodeList);
            }
            return "";
        }

        public string GetHtmlTelBtn()
        {
            return ShowIMBiz.FullPath("phone3");
        }

        public string ShowStationMessage(string stationCode)
        {
            return WaybillDetailHtmlTag.OrgManagerInfo(stationCode);
        }

        public void ShowAlertMessage(string Alert)
        {
            CommonUI.ShowAlertSurcess(this, Alert);
        }

        public string GetOrgDetailInfo(String stationCode)
        {
            return waybillNoBiz.GetOrgDetailInfo(stationCode);
        }

        public string GetWorkerTel(string workercode)
        {
            return waybillNoBiz.GetWorkerTel(workercode);
        }

        public void GallWorkerTel(string Tel)
        {
            // Reuses the single FrmOutCall instance and puts Tel into both its number box and
            // PhoneNum before starting the call through the phone control.
            FrmOutCall frm = FrmOutCall.Instance();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.txtCallNumber.Text = Tel;
            frm.PhoneNum = Tel;
            UcJustPhone.Instance().CallOutForAll();
        }

        public void ShowStationOnlineForm(string stationCodes, string waybillNo)
        {
            ShowIMBiz.ShowStationOnlineForm(stationCodes, waybillNo);
        }

        public string GetTel(string id, string waybillNo, string time)
        {
            return waybillNoBiz.GetTel(id, waybillNo, time);
        }

        public void CopyContent(string copyContent)
        {
            // The Windows Forms Clipboard.SetText throws when the text is null or empty, so
            // callers must supply some content.
            Clipboard.SetText(copyContent);
        }

        public string GetReceiveInfo(string Info)
        {
            return waybillNoBiz.GetReceiveInfo(Info);
        }

        public void ShowAddProblemForms(string wabyillNo)
        {
            // A new IssueProccessBiz opens the add-problem view with the loaded waybill data and
            // the frmAddProblemForms field.
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            issueProccessBiz.ShowAddProblemForms(wabyillNo, JgWaybillAllInfos, frmAddProblemForms);
        }

        public string FullPath(string state)
        {

            return ShowIMBiz.FullPath(state);
        }

        public void ShowComplaintImageForm(string id)
        {
            // Each call opens a new image viewer for the given id, with the appeal-image caption.
            FrmShowImage frmShowImage = new FrmShowImage();
            frmShowImage.ShowImg(id,"申诉图片");
        }
        #endregion

        private void btnSetMyPhone_Click(object sender, EventArgs e)
        {
            // Modal dialog; the reply templates below read the handler's phone number from the
            // ProccessUserPhone setting.
            FrmSetPorccessUserPhone frm = new FrmSetPorccessUserPhone();
            frm.ShowDialog();
        }

        private void hbtnStationIM_Click(object sender, EventArgs e)
        {
            // CheckBindingSourceCurrent guards the read of bindingSource1.Current; when the
            // responsible station code is empty, nothing opens.
            if (CheckBindingSourceCurrent())
            {
                ComplaintStationAssistCommon complaintStataionCommon = bindingSource1.Current as ComplaintStationAssistCommon;
                if (!string.IsNullOrEmpty(complaintStataionCommon.LiablityStationCode))
                    ShowStationOnlineForm(complaintStataionCommon.LiablityStationCode, _ComplaintProblemInfo.WaybillNo);
            }
        }

        private void hbtnProviceStationIM_Click(object sender, EventArgs e)
        {
            // Same flow as the station IM button, but it opens the chat for the row's
            // FatherStationCode instead.
            if (CheckBindingSourceCurrent())
            {
                ComplaintStationAssistCommon complaintStataionCommon = bindingSource1.Current as ComplaintStationAssistCommon;
                if (!string.IsNullOrEmpty(complaintStataionCommon.FatherStationCode))
                    ShowStationOnlineForm(complaintStataionCommon.FatherStationCode, _ComplaintProblemInfo.WaybillNo);
            }
        }


        #region 复选框事件

        /// <summary>
        /// 联系客户成功
        /// </summary>
        private void chkCallOk_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box acts; unchecking leaves the reply text as it is. The template
            // uses 先生 when toggleSex is on and 女士 otherwise, the insured flag, the goods name and
            // value, the current user's name and the phone from settings; the freight slot is left
            // blank.
            if (chkCallOk.Checked)
            {
                // If the reply already contains the phone-number label, a template is already
                // present, so nothing is added; this also stops a second template after chkCallNo.
                if (mtxtReplyContent.Text.Contains("电话号码"))
                    return;
                string sexalias = "女士";
                if (toggleSex.IsOn)
                    sexalias = "先生";
                string insuredFlag = "未保价";
                if (chkInsuredFlag.Checked)
                    insuredFlag = "已保价";
                string customerName = txtCustomerName.Text;
                string phone = txtCustomerPhone.Text.Trim();
                mtxtReplyContent.Text = mtxtReplyContent.Text + "联系" + customerName + "（" + sexalias + "）：" +
                                            "电话号码:" + phone + "，" +
                                            "表示歉意，经核实：" +
                                            "内件:" + cbbGoodsName.Text + "，" +
                                            "价值:" + txtGoodsValue.Text + "，" +
                                            "运费:  ," + insuredFlag + "，" +
                                            "  ，解释说明，客户表示无异议，处理人:" + AuthManager.AuthUserInfo.UserName + "  电话:" + CRMSettings.Instance().GetString("ProccessUserPhone");
            }
        }

        /// <summary>
        /// 未联系到客户
        /// </summary>
        private void chkCallNo_CheckedChanged(object sender, EventArgs e)
        {
            // Same flow as chkCallOk, but the wording records that the call went unanswered and
            // asks the responsible company to follow up. The same phone-number check prevents both
            // templates from being appended.
            if (chkCallNo.Checked)
            {
                if (mtxtReplyContent.Text.Contains("电话号码"))
                    return;
                string sexalias = "女士";
                if (toggleSex.IsOn)
                    sexalias = "先生";
                string insuredFlag = "未保价";
                if (chkInsuredFlag.Checked)
                    insuredFlag = "已保价";
                string customerName = txtCustomerName.Text;
                string phone = txtCustomerPhone.Text.Trim();
                mtxtReplyContent.Text = mtxtReplyContent.Text + "联系" + customerName + "（" + sexalias + "）：" +
                                            "电话号码:" + phone + "，" +
                                            "未接听，需核实：" +
                                            "内件:" + cbbGoodsName.Text + "，" +
                                            "价值:" + txtGoodsValue.Text + "，" +
                                            "运费:  ," + insuredFlag + "，" +
                                            "  ，请责任公司务必尽快落实，处理结果及时反馈。我方后续继续跟进，处理人:" + AuthManager.AuthUserInfo.UserName + "  电话:" + CRMSettings.Instance().GetString("ProccessUserPhone");
            }
        }

        #endregion

        #region 申诉相关

        /// <summary>
        /// 关联网点列表
        /// </summary>
        private void gvComplaintStation_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Shared colouring is applied to the appeal, complaint-flag and reminder columns,
                // then to the active-assist column. Any exception goes to the UI exception handler
                // instead of breaking the painting of the grid.
                ColorHelper.SetNewRowCellStyle(e, "colAppealStatus", "colComplaintFlag", "colReminders", null, gvComplaintStation);
                SetRowCellStyle(e, "colIsActiveAssist", gvComplaintStation);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 投诉转派网点申诉状态赋色隐藏
        /// </summary>
        private void SetRowCellStyle(RowCellStyleEventArgs e, string col1, GridView gridView1)
        {
            // Acts only when the painted column is named colIsActiveAssist and col1 is that same
            // name; any other column or col1 leaves the appearance unchanged.
            if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == col1 && col1 == "colIsActiveAssist")
            {
                // Null and DBNull cells keep their default colour.
                if (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null && !gridView1.GetRowCellValue(e.RowHandle, e.Column).Equals(System.DBNull.Value))
                {
                    string applyRole = gridView1.GetRowCellValue(e.RowHandle, e.Column).ToString();
                    switch (applyRole)
                    {
                        // The value 是 gets the configured yes colour, and every other value is
                        // painted black.
                        case "是":
                            e.Appearance.ForeColor = GridCellColorManager.GetYesOrNoTypeColor[YesOrNoType.YES];
                            break;
                        default:
                            e.Appearance.ForeColor = Color.Black;
                            break;
                    }
                }
            }
        }

        #endregion

        private void FrmCompGeneralProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the image viewer opened from this form so that it does not stay open after
            // the form; a viewer that is already disposed is skipped.
            if (showImageForm != null)
            {
                if (!showImageForm.IsDisposed)
                {
                    showImageForm.Close();
                }
            }
        }

        /// <summary>
        /// 先行赔付
        /// </summary>
        private void btnCliamApprove_Click(object sender, EventArgs e)
        {
            // A null complaint makes the button do nothing.
            if (_ComplaintProblemInfo != null)
            {
                //获取进度状态在先行赔付提交之后，则为查看赔付详情不再返回赔付实体
                if (_ComplaintProblemInfo.ClaimState >= 11)
                {
                    var finaceReq = new C5.CRM.Client.PrePayment.PrePaymentRequestInfo();
                    finaceReq.ComplaintId = _ComplaintProblemInfo.Id;
                    C5.CRM.Client.PrePayment.PrePaymentInfo finaceVoucherResult = C5.CRM.Client.PrePayment.PrePaymentHttpHelper.GetInfoByComplaintId(finaceReq);
                    {
                        if (finaceVoucherResult != null)
                        {
                            FrmClaimProcess frm = new FrmClaimProcess(finaceVoucherResult);
                            frm.ShowEdit(finaceVoucherResult, "front");
                        }
                    }


                }
                else
                {
                    // The one-year limit applies only when ComplaintTime has a value; for example,
                    // a complaint made one year and one day ago is refused, while one with no time
                    // skips the check.
                    if (_ComplaintProblemInfo.ComplaintTime.HasValue)
                    {
                        if (_ComplaintProblemInfo.ComplaintTime.Value.AddYears(1) < DateTime.Now)
                        {
                            CommonUI.ShowNoticeMessageBox("投诉时间超过一年的工单不可发起先行赔付");
                            return;
                        }
                    }
                    FrmPayment frm = new FrmPayment(_ComplaintProblemInfo);
                    // Only an OK result from the payment dialog closes this page, which may then
                    // load the next complaint.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ClosePage();
                    }
                }
            }
        }

        /// <summary>
        /// 催单
        /// </summary>
        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo != null)
                {
                    //查找催单记录，若存在催单中的记录，则不允许再次催单
                    bool canSend = ComplaintNetHelper.FindGeneralSendMessageRecords(_ComplaintProblemInfo);
                    if (canSend)
                    {
                        // The reminder form receives the waybill number, the complaint id, the
                        // customer phone and the whole complaint object before it is shown
                        // modally.
                        FrmComplaintSendMessage formDispatchSendMessage = new FrmComplaintSendMessage();
                        formDispatchSendMessage.WaybillNo = _ComplaintProblemInfo.WaybillNo;
                        formDispatchSendMessage.ComplaintId = _ComplaintProblemInfo.Id;
                        formDispatchSendMessage.CustomerTel = _ComplaintProblemInfo.CustomerTel;
                        formDispatchSendMessage.ComplaintProblemInfo = _ComplaintProblemInfo;
                        formDispatchSendMessage.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询流程
        /// </summary>
        private void searchTxtWaybillNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!string.IsNullOrEmpty(searchTxtWaybillNo.Text.Trim()))
            {
                string orderStr = searchTxtWaybillNo.Text.Trim();
                // The input must contain only ASCII letters and digits and be 9 to 18 characters
                // long. For example, "AB12345678" (10 characters) passes, while "AB-123" fails the
                // pattern.
                Regex regex = new Regex(@"^[A-Za-z0-9]+$");
                if (!regex.IsMatch(orderStr))
                {
                    CommonUI.ShowNoticeMessageBox("运单号【" + orderStr + "】格式错误！");
                    return;
                }
                if (orderStr.Length > 18 || orderStr.Length < 9)
                {
                    CommonUI.ShowNoticeMessageBox("运单号【" + orderStr + "】格式错误！");
                    return;
                }
                try
                {
                    // Because the trimmed input has already matched the pattern, it holds no
                    // spaces, commas or line breaks, so the split always yields one uppercase
                    // number.
                    string txtInputOrders = orderStr.ToUpper();
                    string str = txtInputOrders.Replace("\r\n", ",").Replace(" ", "");
                    string[] waybillNoArray = str.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Every open MDI child named 走件查询 is activated and given the numbers through
                    // its public OutSelect method, called by reflection; a child without that
                    // method receives nothing.
                    for (var i = 0; i < FrmMainParent.GetFrmMain.MdiChildren.Length; i++)
                    {
                        if (FrmMainParent.GetFrmMain.MdiChildren[i].Name == "走件查询")
                        {
                            FrmMainParent.GetFrmMain.MdiChildren[i].Activate();
                            var obj = FrmMainParent.GetFrmMain.MdiChildren[i];
                            var method = obj.GetType().GetMethod("OutSelect", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                            if (method != null)
                                method.Invoke(obj, new object[] { waybillNoArray });
                        }
                    }
                    // The tracking view is then loaded and OutSelect is invoked on whatever
                    // becomes CurrentView. Any failure, including an exception thrown inside
                    // OutSelect, reaches the catch and shows a generic failure message.
                    FrmMainParent.GetFrmMain.LoadView("/InformationSearch/FrmManyNumberQueryNew", "C5.CRM.Client.InformationSearch", "（新）走件流程查询");
                    var frmBase = FrmMainParent.GetFrmMain.CurrentView;

                    var method1 = frmBase.GetType().GetMethod("OutSelect", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                    if (method1 != null)
                        method1.Invoke(frmBase, new object[] { waybillNoArray });
                }
                catch (Exception ex)
                {
                    NORRAREL.Framework.Core.Logger.Write(ex.Message);
                    CommonUI.ShowMessageBox("查询走件流程信息失败");
                }
            }
        }

        /// <summary>
        /// 新增、审核被介入网点、投诉转派网点
        /// </summary>
        private void layoutControlGroup5_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The button Tag selects the action. Duty rows that have ComplaintStationInfo support
            // delete, agree and ToApply, and Assist rows that have ComplaintStationAssist support
            // only delete; any other combination just rebinds the grid.
            if (CheckBindingSourceCurrent())
            {
                ComplaintStationAssistCommon complaintStataionCommon = bindingSource1.Current as ComplaintStationAssistCommon;
                if (complaintStataionCommon.DutyOrAssist == "Duty" && complaintStataionCommon.ComplaintStationInfo != null)
                {
                    if (e.Button.Properties.Tag as string == "delete")
                    {
                        if (complaintStataionBiz.DeleteComplaintRelatedStation(complaintStataionCommon.ComplaintStationInfo, _ComplaintProblemInfo))
                        {
                            SetComplaintRelatedStations(_ComplaintProblemInfo);
                            CommonUI.ShowAlertSurcess(this, "删除成功");
                        }
                    }
                    else if (e.Button.Properties.Tag as string == "agree")
                    {
                        // A station can be reviewed only after it has declared an appeal
                        // (DeclareState not empty) and only once (ApproveStatus has no value yet).
                        if (string.IsNullOrEmpty(complaintStataionCommon.ComplaintStationInfo.DeclareState) || complaintStataionCommon.ComplaintStationInfo.DeclareState == "")
                        {
                            CommonUI.ShowMessageBox("该网点未申诉，不能审核该网点！");
                            return;
                        }
                        if (complaintStataionCommon.ComplaintStationInfo.ApproveStatus.HasValue)
                        {
                            CommonUI.ShowMessageBox("该网点已经审核过，不能重复审核！");
                            return;
                        }
                        FrmComplaintAppealProcess frm = new FrmComplaintAppealProcess();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            CrmComplaintStationRequest crm = new CrmComplaintStationRequest();
                            crm.ApproveDesc = frm.ApproveDesc;
                            crm.ApproveStatus = frm.ApproveStatus;
                            crm.ComplaintId = this._ComplaintProblemInfo.Id;
                            crm.Id = complaintStataionCommon.ComplaintStationInfo.Id;
                            crm.FatherLevelId = complaintStataionCommon.ComplaintStationInfo.FatherLevelId;
                            // Success is detected by the returned text containing 审核成功. The
                            // stations and the station reply are then reloaded and the text is
                            // shown; any other result shows nothing.
                            string result = ComplaintNetHelper.ComplaintAppealProcess(crm);
                            if (!string.IsNullOrEmpty(result) && result.Contains("审核成功"))
                            {
                                SetComplaintRelatedStations(_ComplaintProblemInfo);
                                GetComplaintStationReplay(_ComplaintProblemInfo);
                                ShowAlertMessage(result);
                            }
                        }
                    }
                    else if (e.Button.Properties.Tag as string == "ToApply")
                    {
                        //向上级部门申请协助
                        if (complaintStataionBiz.ApplyUpAssist(complaintStataionCommon.ComplaintStationInfo, _ComplaintProblemInfo))
                        {
                            SetComplaintRelatedStations(_ComplaintProblemInfo);
                            CommonUI.ShowAlertSurcess(this, "向上级部门申请协助成功！");
                        }
                    }
                }
                else if (complaintStataionCommon.DutyOrAssist == "Assist" && complaintStataionCommon.ComplaintStationAssist != null)
                {
                    if (e.Button.Properties.Tag as string == "delete")
                    {
                        //请求删除网点业务需要记录日志增加
                        if (CommonUI.ShowQuestionMessageBox("是否要删除被介入网点？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // A new history record carrying the station code and name is attached
                            // to the complaint before the update call and replaces any record set
                            // earlier.
                            _ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                            _ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "删除被介入网点" + complaintStataionCommon.ComplaintStationCode + "/" + complaintStataionCommon.ComplaintStationName;
                            bool result = complaintStataionBiz.UpdateActiveAssistDutyStatus(complaintStataionCommon.ComplaintStationAssist, _ComplaintProblemInfo);
                            // Only a true result reloads the stations and the station reply and
                            // shows the confirmation.
                            if (result)
                            {
                                SetComplaintRelatedStations(_ComplaintProblemInfo);
                                GetComplaintStationReplay(_ComplaintProblemInfo);
                                CommonUI.ShowAlertSurcess(this, "删除被介入网点成功");
                            }
                        }
                    }
                }
                // Runs whichever branch was taken, including when the user cancels a dialog, so
                // the grid is always rebound to RelatedStationsCommonList.
                bindingSource1.DataSource = this.RelatedStationsCommonList;
            }
        }
    }
}
