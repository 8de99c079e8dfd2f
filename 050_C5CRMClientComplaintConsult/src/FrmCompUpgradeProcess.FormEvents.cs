/*
 * Handles several events of the complaint upgrade form and loads some of its data. One step asks
 * the blacklist service whether the complaint's customer phone is listed, and records the answer
 * in isBlacklist. Selecting the fifth tab opens an embedded browser page with the complaint's id,
 * waybill number and phone in the query string. ReplyTips stores standard reply wording in
 * replyStandardTips and shows it as grey text; the Enter and Leave handlers of the reply box clear
 * or restore that text, and they do nothing until ReplyTips has set it. The three phone buttons
 * ask the service for a number and write the result into both the shared _ComplaintProblemInfo and
 * the matching text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Request.Complaint;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.WDGJ.Client.CommonBusiness.CommonUserControl;
using C5.CRM.Client.ComplaintConsult.MyJsEvent;
using System.Security.Permissions;
using NORRAREL.Framework.Client.Net;
using System.Web;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.Request.InformationSearch;
using C5.CRM.Service.Contract.Request.DataCleaning;
using C5.CRM.Client.ComplaintConsult.Event;
using CefSharp.WinForms;
using NORRAREL.Framework.Core;
using C5.Common.Client;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 客户咨询升级处理单
    /// </summary>
    public partial class FrmCompUpgradeProcess : FrmBase
    {
        #region 加载黑名单
        /// <summary>
        /// 黑名单查询和标签展示
        /// </summary>
        private void LoadBlacklistLabel()
        {
            try
            {
                // isBlacklist is reset first, so a skipped query or any exception leaves it false.
                // It becomes true only after a successful response.
                isBlacklist = false;
                // The compare is case-sensitive, so only an exact "Y" turns the blacklist lookup
                // on.
                if (isSearchBlacklist == "Y")
                {
                    if (_ComplaintProblemInfo?.CustomerTel != null)
                    {
                        string URL = hostIp + "/v1/crmCustomerBlacklist/getPage";
                        Dictionary<string, object> message = new Dictionary<string, object>();
                        message.Add("customerMobile", _ComplaintProblemInfo.CustomerTel);

                        // The phone is sent as the single "customerMobile" field through the
                        // encrypting HTTP helper, and the reply is read as BlacklistRespInfo.
                        var serviceResult = EncryptHttpHelper.OpenHttpRequest<BlacklistRespInfo, Dictionary<string, object>>(URL, message);

                        // The null-conditional chain makes a null result, null Data or null list
                        // count as not blacklisted. Only a list holding at least one entry sets
                        // the flag.
                        if (serviceResult?.Data?.customerList?.Count > 0)
                        {
                            isBlacklist = true;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the exception message and then passed to the common UI
                // handler, so the form keeps running.
                Logger.Write("LoadBlacklist Error:" + ex.Message);
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region TAB页面tab是五的
        #region TAB页面tab是五的选中Changed事件
        /// <summary>
        /// TAB页面tab是五的选中Changed事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl2.SelectedTabPage == xtraTabPage5)
            {
                // isEncrypt is true only when the "DevOrPro" setting, lowercased, equals "pro". A
                // missing setting gives null, which compares as false.
                isEncrypt = SystemData.GetStringValue("DevOrPro")?.ToLower() == "pro" ? true : false;
                var complaintOtherInfoURL = ServiceConfigs.GetServiceElement("ComplaintWorkOrderOtherAddress").ServiceAddress;
                if (_ComplaintProblemInfo != null)
                {
                    // Values are placed into the query string as they are, without URL encoding.
                    // For example, Id 12 and waybill W1 give
                    // "...?id=12&waybillNo=W1&customerTel=...".
                    complaintOtherInfoURL = $"{complaintOtherInfoURL}?id={_ComplaintProblemInfo.Id}&waybillNo={_ComplaintProblemInfo.WaybillNo}&customerTel={_ComplaintProblemInfo.CustomerTel}";
                    // The browser is passed by ref, so the helper can create or replace the
                    // instance before it is added to the tab page on the next line.
                    chromiumWebBrowserHelper.InitChrominmWebBrowser(ref webBrowserOtherInfo, complaintOtherInfoURL, isEncrypt);
                    this.xtraTabPage5.Controls.Add(webBrowserOtherInfo);
                }

            }


        }
        #endregion

        #region groupChat

        private void btnGroupChat_Click(object sender, EventArgs e)
        {
            // The problem category currently selected in cbbBigProblem is passed along with the
            // complaint, the value "2" and the main MDI form.
            ComplaintProccessBiz.GroupChat(_ComplaintProblemInfo, Convert.ToString(2), "投诉", (FrmMainBase)MdiParent, this.cbbBigProblem.Text);
        }

        #endregion


        #region 点击打卡完工后，查看投诉处理帮助信息
        private void btnHelp_Click(object sender, EventArgs e)
        {
            FrmGuidebook frmGuidebook = new FrmGuidebook();
            frmGuidebook.showPage();
        }
        #endregion

        #region 加载回复客户标准话术
        private void ReplyTips()
        {
            try
            {
                replyStandardTips = string.Empty;
                // Complaints in states 65 and 60 get no standard wording. A null complaint passes
                // this test, because a null StateId differs from both numbers.
                if (_ComplaintProblemInfo?.StateId != 65 && _ComplaintProblemInfo?.StateId != 60)
                {
                    // This is a substring test on the pipe-joined list of category names, so any
                    // text found inside it passes, including an empty string.
                    if ("服务态度|时效延误|破损|遗失|短少|错发|费用问题|虚假签收|超区无网点|其他|短信投诉".Contains(cbbBigProblem.Text))
                    {
                        Dictionary<string, object> message = new Dictionary<string, object>();
                        // The lookup key is built from the combo's EditValue, not its display
                        // text, with the "ComplaintBigProblem_" prefix.
                        message.Add("key", "ComplaintBigProblem_" + cbbBigProblem.EditValue);
                        ReplyTipsResponse serviceResult = ComplaintNetHelper.GetReplyTips(message);

                        if (!string.IsNullOrEmpty(serviceResult?.replyTips?.Trim()))
                        {
                            // Each full-width semicolon becomes a line break, so "A；B" is shown as
                            // two lines. Blank or whitespace-only wording was already skipped
                            // above.
                            replyStandardTips = serviceResult.replyTips.Replace("；", System.Environment.NewLine);
                            mtxtReplyContent.ForeColor = Color.DarkGray;
                            // The wording is appended instead of assigned, so any text already in
                            // the box stays in front of it.
                            mtxtReplyContent.MaskBox.AppendText(replyStandardTips);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        private void mtxtReplyContent_Leave(object sender, EventArgs e)
        {
            // When leaving an empty reply box, the grey standard wording is put back, which makes
            // it act as a placeholder. The handler does nothing when no wording was loaded.
            if (!string.IsNullOrEmpty(replyStandardTips))
            {
                if (string.IsNullOrEmpty(mtxtReplyContent.Text))
                {
                    mtxtReplyContent.ForeColor = Color.DarkGray;
                    mtxtReplyContent.MaskBox.AppendText(replyStandardTips);
                }
            }
        }

        private void mtxtReplyContent_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(replyStandardTips))
            {
                // The box is cleared only if it still holds the whole standard wording, so text
                // the user has typed around it is wiped as well. The colour is set back to black
                // for input.
                if (mtxtReplyContent.Text.Contains(replyStandardTips))
                {
                    mtxtReplyContent.ForeColor = Color.Black;
                    mtxtReplyContent.Text = "";
                }
            }
        }

        private void btnUpdate_EnabledChanged(object sender, EventArgs e)
        {
            // The customer's required reply time can be edited only while the update button is
            // disabled, and it becomes read-only once updating is possible.
            if (btnUpdate.Enabled)
            {
                txtCustomerRequireReplyTime.ReadOnly = true;
            }
            else
            {
                txtCustomerRequireReplyTime.ReadOnly = false;
            }
        }

        private void btnFindCustomerTel_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关投诉信息");
                    return;
                }

                CheckPhoneRequest checkPhoneRequest = new CheckPhoneRequest();
                checkPhoneRequest.Id = _ComplaintProblemInfo.Id;
                // All three phone lookups send TypeCode 1 with the complaint Id, plus one flag
                // that picks which number to return. This one asks for the customer phone.
                checkPhoneRequest.TypeCode = 1;
                checkPhoneRequest.IsQueryCustomerTel = 1;
                var result = ComplaintNetHelper.getComplaintCustomerTel(checkPhoneRequest);
                if (result != null && !string.IsNullOrEmpty(result.CustomerTel))
                {
                    // The number is written into the shared complaint object as well as the text
                    // box, so later code reads the revealed value. An empty result changes
                    // neither.
                    _ComplaintProblemInfo.CustomerTel = result.CustomerTel;
                    txtCustomerPhone.Text = result.CustomerTel;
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

                CheckPhoneRequest checkPhoneRequest = new CheckPhoneRequest();
                checkPhoneRequest.Id = _ComplaintProblemInfo.Id;
                checkPhoneRequest.TypeCode = 1;
                checkPhoneRequest.IsQueryCustomerOtherPhone = 1;
                var result = ComplaintNetHelper.getComplaintCustomerTel(checkPhoneRequest);
                if (result != null && !string.IsNullOrEmpty(result.CustomerOtherPhone))
                {
                    // The other phone is stored in the complaint's Extend5 field.
                    _ComplaintProblemInfo.Extend5 = result.CustomerOtherPhone;
                    txtOtherPhone.Text = result.CustomerOtherPhone;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnFindReceiveTel_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关投诉信息");
                    return;
                }

                CheckPhoneRequest checkPhoneRequest = new CheckPhoneRequest();
                checkPhoneRequest.Id = _ComplaintProblemInfo.Id;
                checkPhoneRequest.TypeCode = 1;
                checkPhoneRequest.IsQueryReceiveMobile = 1;
                var result = ComplaintNetHelper.getComplaintCustomerTel(checkPhoneRequest);
                if (result != null && !string.IsNullOrEmpty(result.ReceiverUserMobile))
                {
                    // The service's ReceiverUserMobile is copied into the complaint's
                    // ReceiveMobile and into the receiver phone box.
                    _ComplaintProblemInfo.ReceiveMobile = result.ReceiverUserMobile;
                    txtReceiverTel.Text = result.ReceiverUserMobile;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only on an explicit dispose, not from a
            // finalizer, before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
    #endregion
}
