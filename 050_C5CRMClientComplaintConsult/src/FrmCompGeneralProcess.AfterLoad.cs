/*
 * Finishes setting up the complaint-processing form after loading, but only when the field i
 * equals 5 and a complaint is loaded. It fills permissions and complaint data, renders the three
 * HTML panels, and asks the CRM service for other complaints on the same waybill. It then shows,
 * hides, enables or disables controls based on complaint state, the user's station type and
 * function right, claim state, active assistance entries and complaint source. Most inputs are
 * form state shared across the partial class, such as _ComplaintProblemInfo, isBlacklist,
 * LoadStationErrorMessage and the prepared reply HTML. Later rules overwrite earlier ones on the
 * same controls, so the order of the blocks decides what the user finally sees.
 */
using CefSharp;
using CefSharp.WinForms;
using C5.CRM.Cefsharp.MyJsEvent;
using C5.CRM.Client.Common;
using System.IO.Compression;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.MemoryMappedFiles;
using System.Windows.Forms;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using System.Linq;
using C5.CRM.Common;
using Newtonsoft.Json;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Service.Contract.Enums;
using NORRAREL.Framework.Client.FileHelper;
using HtmlAgilityPack;
using System.Security.Permissions;
using C5.CRM.Client.ComplaintConsult;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.Framework.Cef.Core;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Core;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Data;
using System.Data.SqlClient;
using DevExpress.Spreadsheet;
using NORRAREL.Framework.Client.DataAccess;
using static System.Windows.Forms.AxHost;
namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmCompGeneralProcess : FrmBase
    {


        /// <summary>
        /// 选中的纠错信件信息
        /// </summary>
        public static Dictionary<string, JgWaybillAllInfo> JgWaybillAllInfos = new Dictionary<string, JgWaybillAllInfo>();

        /// <summary>
        /// Read once from the "CustomerBlacklistUrl" system setting when the type is initialized,
        /// and shared by every instance of the form.
        /// </summary>
        private static String hostIp = SystemData.GetStringValue("CustomerBlacklistUrl");

        #region 窗体初始化及相关方法

        /// <summary>
        /// Does nothing unless i is 5 and a complaint is present, so calling it at an earlier stage
        /// has no effect.
        /// </summary>
        private void lf()
        {
            if (i == 5 && this._ComplaintProblemInfo != null)
            {
                SetButtonPermissions();
                SetComplaintData();
                LoadBlacklistLabel();
                // isBlacklist is read right after LoadBlacklistLabel runs. This method only ever
                // shows the blacklist row and never hides it.
                if (isBlacklist)
                {
                    this.layoutBlacklist.ContentVisible = true;
                }
                if (this._ComplaintProblemInfo != null && this._ComplaintProblemInfo.OrderTag == 10)
                {
                    this.layoutOrderSource.ContentVisible = true;
                }
                this.layoutWeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//重量
                this.layoutExpressFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//快递费
                this.emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//空格
                if (this._ComplaintProblemInfo != null && this._ComplaintProblemInfo.ComplaintSourceName != null &&this._ComplaintProblemInfo.ComplaintSourceName.Contains("拼多多"))
                {
                    GetCommonWords();
                }
                // Builds the registration-info HTML from the complaint. It is shown in
                // webRegistInfo below, together with the station-reply and customer-service-reply
                // HTML prepared elsewhere.
                string complaintProblemhtml = complaintProccessBiz.SetComplaintProblemData(_ComplaintProblemInfo);
                // A station-loading error is only reported to the user. Setup continues and the
                // grid is still bound to RelatedStationsCommonList.
                if (!string.IsNullOrEmpty(this.LoadStationErrorMessage))
                {
                    CommonUI.ShowErrorMessageBox(this.LoadStationErrorMessage);
                }
                bindingSource1.DataSource = RelatedStationsCommonList;
                WebBrowseHelper.ShowHtml(this.webReplyList, this.complaintStationReplayHtml);
                WebBrowseHelper.ShowHtml(this.webRegistInfo, complaintProblemhtml);
                WebBrowseHelper.ShowHtml(this.webCustomerReplyList, this.customerServiceReplyHtml);
                xtraTabPage3.Appearance.Header.ForeColor = Color.Red;
                // Cleared before the repeat-complaint check, so text from an earlier load does not
                // remain when no other complaints are found.
                lblIsComplaint.Text = "";
            
                //验证是否是客户二次投诉
                OtherComplaintProblemInfoList = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintProblemInfo>>(service => service.FindComplaintByWaybillNum(_ComplaintProblemInfo), ModuleName.CRM);
                // A null or empty result means there are no other complaints for this waybill, and
                // ShowIsComplaint is skipped.
                if (OtherComplaintProblemInfoList != null && OtherComplaintProblemInfoList.Count > 0)
                {
                    ShowIsComplaint(OtherComplaintProblemInfoList);
                }
                // State 60 also skips the whole button-permission block below and disables the
                // customer reply button.
                if (_ComplaintProblemInfo.StateId == 60)
                {
                    HideComplaintContent();
                }
                //判断是不是登记网点
                if (_ComplaintProblemInfo.RegisterStationCode == AuthManager.AuthUserInfo.StationCode || AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    this.lciComplete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.lciComplete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                //判断是不是业务岗的
                if ((AuthManager.AuthUserInfo.StationType != StationType.HEAD && AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA && AuthManager.AuthUserInfo.StationType != StationType.REGION_MANAGE) || !UtilityHelper.IsInt(AuthManager.AuthUserInfo.StationId))
                {
                    this.lcApply.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    if (this._ComplaintProblemInfo != null && this._ComplaintProblemInfo.ClaimState == 10)
                    {
                        this.btnCliamApprove.Text = "已进行先行赔付";
                        this.btnCliamApprove.ForeColor = Color.Red;
                        this.btnCliamApprove.Enabled = false;
                    }
                    else if (this._ComplaintProblemInfo != null && this._ComplaintProblemInfo.ClaimState >= 11)
                    {//已审核
                        this.btnCliamApprove.Text = "查看先行赔付";
                        this.btnCliamApprove.ForeColor = Color.Red;
                        this.btnCliamApprove.Enabled = true;
                    }
                }
                if (_ComplaintProblemInfo.StateId != 60)
                {
                    // With the "SpecialComplaintProcess" right, completion is hidden and
                    // apply-complete is shown instead, except when StateId is 40.
                    if (LoginFunctionRight == "SpecialComplaintProcess")
                    {
                        this.btnComplete.Visible = false;
                        this.lciComplete.ContentVisible = false;
                        this.lciApplyComplete.ContentVisible = true;
                        if (_ComplaintProblemInfo.StateId == 40)
                        {
                            this.lciApplyComplete.ContentVisible = false;
                        }
                    }
                    if (_ComplaintProblemInfo.ActiveAssistList != null && _ComplaintProblemInfo.ActiveAssistList.Count > 0)
                    {
                        // Every entry writes to the same controls, so the last entry in
                        // ActiveAssistList decides the result. For example, with a matching entry
                        // followed by a non-matching one, the completion and message items end up
                        // hidden.
                        foreach (ComplaintStationAssistInfo item in _ComplaintProblemInfo.ActiveAssistList)
                        {
                            // The two hard-coded station codes are treated as one station. An
                            // entry for either code matches a user whose StationId is either code.
                            bool isBaNongwangdian = (item.ProcessStationCode == "200908" || item.ProcessStationCode == "200988") && (AuthManager.AuthUserInfo.StationId == "200908" || AuthManager.AuthUserInfo.StationId == "200988");
                            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || isBaNongwangdian || item.ProcessStationCode == AuthManager.AuthUserInfo.StationId)
                            {
                                this.palReply.Visible = true;
                                this.btnComplete.Visible = true;
                                this.lciComplete.ContentVisible = true;
                                this.lciComplete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                this.btnCollection.Enabled = this.btnActiveAssistance.Enabled = this.btnOvertime.Enabled = this.btnProcessError.Enabled = this.btnRecall.Enabled = this.btnReject.Enabled = this.btnUpdate.Enabled = this.btnReportRegistError.Enabled = true;
                                this.btnAddDuytStation.Enabled = true;
                                // Uses header buttons at indexes 0 and 3, so layoutControlGroup5
                                // must have at least four custom header buttons.
                                this.layoutControlGroup5.CustomHeaderButtons[0].Properties.Enabled = this.layoutControlGroup5.CustomHeaderButtons[3].Properties.Enabled = true;
                            }
                            else
                            {
                                this.palReply.Visible = true;
                                this.btnComplete.Visible = false;
                                this.lciComplete.ContentVisible = false;
                                this.lciComplete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                                this.lciApplyComplete.ContentVisible = false;
                                this.lciApplyComplete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                                this.lciSendMessage.ContentVisible = false;
                                this.lciSendMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                                this.layoutControlItem49.ContentVisible = false;
                                this.layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.layoutControlItem42.ContentVisible = false;
                                this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                        // Runs after the loop, so for these three sources a non-head user loses
                        // update, reject, recall and process-error even if an assistance match
                        // enabled them.
                        if (_ComplaintProblemInfo.ComplaintSourceName != null && (_ComplaintProblemInfo.ComplaintSourceName.Contains("拼多多") || _ComplaintProblemInfo.ComplaintSourceName.Contains("云集微店") || _ComplaintProblemInfo.ComplaintSourceName.Contains("贝贝网")))
                        {
                            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                            {//登记网点
                                this.btnUpdate.Enabled = this.btnReject.Enabled = this.btnRecall.Enabled = this.btnProcessError.Enabled = false;
                            }
                        }
                        //管理员角色
                        if (LoginFunctionRight == "SpecialComplaintProcess")
                        {
                            // Re-applied after the loop because the loop can make completion
                            // visible again. This time apply-complete is hidden as well,
                            // overriding the earlier show.
                            this.btnComplete.Visible = false;
                            this.lciComplete.ContentVisible = false;
                            this.lciApplyComplete.ContentVisible = false;
                        }
                    }
                }
                // Enabled by default and disabled only for states 60 and 65.
                this.btnReplyCustomer.Enabled = true;
                if (_ComplaintProblemInfo.StateId == 60 || _ComplaintProblemInfo.StateId == 65)
                {
                    this.btnReplyCustomer.Enabled = false;
                }
                // stopwatchTest is started elsewhere, so the logged milliseconds cover the whole
                // load up to this point.
                stopwatchTest.Stop();
                Logger.Write("total cost is :" + stopwatchTest.ElapsedMilliseconds);
                // Locks the source, goods, goods value and customer type fields for the same three
                // sources that restrict the buttons above.
                if (this._ComplaintProblemInfo != null && this._ComplaintProblemInfo.ComplaintSourceName != null && (this._ComplaintProblemInfo.ComplaintSourceName.Contains("拼多多") || this._ComplaintProblemInfo.ComplaintSourceName.Contains("云集微店") || this._ComplaintProblemInfo.ComplaintSourceName.Contains("贝贝网")))
                {
                    this.cbbComplaintSource.Enabled = false;
                    this.cbbGoodsName.Enabled = false;
                    this.txtGoodsValue.Enabled = false;
                    this.cbbCustomerType.Enabled = false;
                }
                // Runs last, after all button and layout rules, so it works on the final control
                // states set above.
                ApplyEndTypeVisible();
                ShowChat();
            }
        }
        #endregion

    }
}
