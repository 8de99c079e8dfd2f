/*
 * A WinForms user control for looking up international complaints and working on their replies. A
 * search bar builds a criterion from the chosen condition and keyword, calls
 * IInternationalComplaintConsultService and binds the result list to the grid. The results are
 * also sent to SynchronousBinding so another view can mirror them, and SetSynchronous lets that
 * view push its results and criterion back in. The reply tab renders the stored replies as HTML in
 * a WebBrowser. Saving a reply makes several service calls in sequence, then redraws that list.
 * The host must set InternationalComplaintId, WaybillNo, SmallProblem and
 * InternationalComplaintInfoExist before the reply features use them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.Service;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.InternationalComplaintConsult.UserControls
{
    public class ucInternationalComplaintQueryProcessing : UserControl
    {
        /// <summary>
        /// Raised on a grid double-click with the complaint Id and its TypeCode converted to
        /// BusinessType, passed as an int.
        /// </summary>
        public event Action<string, int> ComplaintSelected;
        /// <summary>
        /// Raised after every search with the bound list and the criterion used, so a listener can
        /// reproduce the same query state, for example through SetSynchronous.
        /// </summary>
        public event Action<IList<InternationalComplaintInfo>, InternationalComplaintCriterion> SynchronousBinding;
        /// <summary>
        /// Raised after a reply is saved, carrying the new reply count as the text shown in
        /// lableTotalCount.
        /// </summary>
        public event Action<string> RefrashReplyCount;
        public InternationalComplaintInfo internationalComplaintInfo;
        /// <summary>
        /// Id of the complaint being replied to; the host sets it, and btnSave_Click uses it to
        /// fetch the record, update the count, insert the reply and update the state.
        /// </summary>
        public string InternationalComplaintId;
        /// <summary>
        /// Copied unchanged into the count-update record sent by btnSave_Click.
        /// </summary>
        public string WaybillNo;
        public decimal ComplaintCount;
        public decimal CountSynchronous;
        /// <summary>
        /// Copied unchanged into the count-update record sent by btnSave_Click.
        /// </summary>
        public string SmallProblem;
        /// <summary>
        /// Set to 1 by every run of btnSave's sibling btnSearch_Click; nothing in this class resets
        /// it.
        /// </summary>
        public int IsSearchClick;
        public int IsSaveClick;
        public string Keyword;
        private InternationalComplaintInfo _internationalComplaintInfoExist;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessingState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBigProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colMidProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbMidProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSmallProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptedSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAcceptedSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOperate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.WebBrowser webbReplyList;
        private DevExpress.XtraEditors.PanelControl pclReply;
        private DevExpress.XtraEditors.SimpleButton btnReply;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected System.Windows.Forms.LinkLabel lableTotalCount;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.MemoEdit txtReplayContent;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.WebBrowser webbRegistrationInformation;
        private System.Windows.Forms.BindingSource InternationalInfobindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProcessingState;
        public DevExpress.XtraEditors.TextEdit txtKeyword;
        public DevExpress.XtraEditors.LookUpEdit cbbCondition;
        public DevExpress.XtraEditors.CheckEdit chkMyRegister;
        public DevExpress.XtraGrid.GridControl gcComplaint;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        public DevExpress.XtraGrid.Views.Grid.GridView gvComplaint;

        /// <summary>
        /// Record whose ComplaintCount IsShowReply displays; it must be non-null before
        /// SetInternationalComplaintReplyInfo or IsShowReply is called, because IsShowReply reads
        /// it without a check.
        /// </summary>
        public InternationalComplaintInfo InternationalComplaintInfoExist
        {
            get { return _internationalComplaintInfoExist; }
            set { _internationalComplaintInfoExist = value; }
        }
        private InternationalComplaintInfo _GetInternationalComplaintInfo;

        /// <summary>
        /// Holds the last record loaded by GetInternationalComplaintById; each call overwrites it,
        /// including with null when nothing is found.
        /// </summary>
        private InternationalComplaintInfo GetInternationalComplaintInfo
        {
            get { return _GetInternationalComplaintInfo; }
            set { _GetInternationalComplaintInfo = value; }
        }
        
        /// <summary>
        /// Fills the condition lookup from FrontComplaintQueryCondition and makes the grid
        /// read-only. It widens the row indicator to 40 pixels so the numbers drawn by
        /// gvComplaint_CustomDrawRowIndicator fit. The reply panel starts hidden until
        /// SetInternationalComplaintReplyInfo decides whether it should show.
        /// </summary>
        public ucInternationalComplaintQueryProcessing()
        {
            InitializeComponent();
            cbbCondition.InitLookUpEdit(typeof(FrontComplaintQueryCondition), false);
            GridViewHelper.Readonly(gvComplaint);
            gvComplaint.IndicatorWidth = 40;
            gvComplaint.DoubleClick += new EventHandler(gvComplaint_DoubleClick);
            pclReply.Visible = false;
            webbReplyList.IsWebBrowserContextMenuEnabled = false;
           
        }
        /// <summary>
        /// Acts only when a row is selected and the focused row is a complaint with a non-empty Id;
        /// rows without an Id raise nothing.
        /// </summary>
        void gvComplaint_DoubleClick(object sender, EventArgs e)
        {
            if (this.gvComplaint.SelectedRowsCount > 0)
            {
                var info = gvComplaint.GetFocusedRow() as InternationalComplaintInfo;
                if (info != null && !string.IsNullOrEmpty(info.Id))
                {
                    OnComplaintSelected(info.Id, EnumHelper.GetEnumByValue<BusinessType>(info.TypeCode));
                }
            }
        }
        /// <summary>
        /// Converts the enum back to int for the event signature; nothing happens when no handler
        /// is attached.
        /// </summary>
        private void OnComplaintSelected(string complaintId, BusinessType businessType)
        {
            if (ComplaintSelected != null)
            {
                ComplaintSelected(complaintId, (int)businessType);
            }
        }

        private void OnSynchronousBinding(IList<InternationalComplaintInfo> list, InternationalComplaintCriterion criterion)
        {
            if (SynchronousBinding != null)
            {
                SynchronousBinding(list, criterion);
            }
        }
        //数据同步绑定
        public void SetSynchronous(IList<InternationalComplaintInfo> list, InternationalComplaintCriterion criterion)
        {
            this.gcComplaint.DataSource = list;
            if (!string.IsNullOrEmpty(criterion.RegisterUserCode))
            {
                this.chkMyRegister.Checked = true;
            }
            else
            {
                this.chkMyRegister.Checked = false;
            }
            if (!string.IsNullOrEmpty(criterion.CustomerName))
            {
                this.cbbCondition.EditValue = 2;
                this.txtKeyword.Text = criterion.CustomerName;
            }
            else if (!string.IsNullOrEmpty(criterion.Telephone))
            {
                this.cbbCondition.EditValue = 1;
                this.txtKeyword.Text = criterion.Telephone;
            }
            else if (!string.IsNullOrEmpty(criterion.WaybillNo))
            {
                this.cbbCondition.EditValue = 0;
                this.txtKeyword.Text = criterion.WaybillNo;
            }
        }

        /// <summary>
        /// Builds the criterion from the UI, queries the service, binds the grid and raises
        /// SynchronousBinding. A blank keyword is refused unless "my register" is checked; that
        /// checkbox adds the login name and TypeCode 1 to the criterion. The keyword filter is
        /// still applied from the selected condition in that case. A null sender marks a call from
        /// SearchData or SearchWaybillNo, and those calls skip the progress window. Any exception,
        /// from the service or otherwise, is passed to CommonUI.HandleUIException.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            const int type = 1;
            var frmBase = new FrmBase();
            if (!chkMyRegister.Checked)
            {
                if (string.IsNullOrWhiteSpace(txtKeyword.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入关键字！", txtKeyword);
                    return;
                }
            }
            try
            {
                if (sender != null) frmBase.ShowProgress("正在处理中。。。");
                IsSearchClick = 1;
                var criterion = new InternationalComplaintCriterion();
                if (chkMyRegister.Checked)
                {
                    criterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                    criterion.TypeCode = type;
                }
                switch (EnumHelper.GetEnumByValue<FrontComplaintQueryCondition>(cbbCondition.EditValue))
                {
                    case FrontComplaintQueryCondition.Telephone:
                        criterion.Telephone = txtKeyword.Text;
                        break;
                    case FrontComplaintQueryCondition.CustomerName:
                        criterion.CustomerName = txtKeyword.Text;
                        break;
                    case FrontComplaintQueryCondition.WaybillNo:
                        // Only waybill numbers are normalised: " ab12 " becomes "AB12", and a
                        // blank keyword becomes null. Telephone and name keywords are passed
                        // exactly as typed.
                        criterion.WaybillNo = string.IsNullOrWhiteSpace(txtKeyword.Text) ? null : txtKeyword.Text.Trim().ToUpper();
                        break;
                    default:
                        break;
                }
                var list = ServiceInvoker.Invoke<IInternationalComplaintConsultService, IList<InternationalComplaintInfo>>(service => service.FindComplaintConsult(criterion), ModuleName.CRM);
                this.gcComplaint.DataSource = list;
                // Raised only after the grid is bound, so listeners receive the same list instance
                // the grid shows.
                OnSynchronousBinding(list, criterion);                            
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                if (sender != null) frmBase.HideProgress();
            }
        }
        //已经处理完成调用
        public void SearchData()
        {
            btnSearch_Click(null, null);
        }
        // 复位处理按钮事件
        public void SearchWaybillNo(string waybillNo)
        {
            this.cbbCondition.EditValue = 0;
            this.txtKeyword.Text = waybillNo;
            this.chkMyRegister.Checked = false;
            btnSearch_Click(null, null);
        }
        /// <summary>
        /// Loads the problem-category lookups, the enum-based lookups and the station lookup for
        /// the grid columns. The DesignMode check keeps these service-backed calls from running
        /// inside the designer.
        /// </summary>
        private void ucInternationalComplaintQueryProcessing_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                   CrmComboBoxHelper.InitInternationalBigType(gccbBigProblem);
                   CrmComboBoxHelper.InitInternationalMidType(gccbMidProblem);
                   CrmComboBoxHelper.InitInternationalSmallType(gccbSmallProblem);
                   EnumBindHelper.InitRepositoryItemLookUpEdit(gccbProcessingState, typeof(InternationalProcessingStateType));
                   EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(InternationalLeaderBusinessType));
                   EnumBindHelper.InitRepositoryItemLookUpEdit(gccbAcceptedSource, typeof(InternationalComplaintType));
                   MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
                
            }
        }

        private void gvComplaint_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(e);
        }
        
        /// <summary>
        /// Focuses the keyword box and selects its text so the next typing replaces the old
        /// keyword. SetSynchronous and SearchWaybillNo also trigger this when they set EditValue.
        /// </summary>
        private void cbbCondition_EditValueChanged(object sender, EventArgs e)
        {
            txtKeyword.Focus();
            this.txtKeyword.SelectAll();
        }

        /// <summary>
        /// Treats the control as in design mode when LicenseManager reports design time or the host
        /// process name is DEVENV in upper case. This member hides the inherited DesignMode.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool returnFlag = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    returnFlag = true;
                }
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    returnFlag = true;
                }
                return returnFlag;
            }
        }
        //刷新回复次数
        public void OnRefrashReplyCount(string count)
        {
            if (RefrashReplyCount != null)
            {
                RefrashReplyCount(count);
            }
        }
        /// <summary>
        /// 显示回复信息
        /// </summary>
        /// <param name="internationalComplaintInfo"></param>
        public void SetInternationalComplaintReplyInfo(InternationalComplaintInfo internationalComplaintInfo)
        {
            if (internationalComplaintInfo != null)
            {
                if (internationalComplaintInfo.ProcessingState == 2.ToString())
                {
                    pclReply.Visible = false;
                }
                else
                {
                    pclReply.Visible = true;
                }
                IsShowReply();
                GetInternationalCompliantReply(internationalComplaintInfo.Id);
            }
        }

        /// <summary>
        /// Shows InternationalComplaintInfoExist.ComplaintCount, or "0" when it is null, and then
        /// focuses the reply box.
        /// </summary>
        public void IsShowReply()
        {
            this.lableTotalCount.Text = InternationalComplaintInfoExist.ComplaintCount == null ? "0" : InternationalComplaintInfoExist.ComplaintCount.ToString();
            this.txtReplayContent.Focus();
        }

        /// <summary>
        /// Clears the reply history and hides the input panel; the count label and the reply text
        /// are not touched.
        /// </summary>
        public void Reset()
        {
            webbReplyList.DocumentText = "";
            pclReply.Visible = false;
        }

        /// <summary>
        /// 获取回复信息
        /// </summary>
        /// <param name="complaintId"></param>
        public void GetInternationalCompliantReply(string complaintId)
        {
            try
            {
                var criterion = new InternationalComplaintStationReplyCriterion() { ComplaintId = complaintId };
                var ListDistributionProgress = ServiceInvoker.Invoke<IInternationalComplaintConsultService, IList<InternationalComplaintStationReplyInfo>>(service => service.FindInternationalComplaintReply(criterion), ModuleName.CRM);
                StringBuilder sbr = new StringBuilder();
                // With a null or empty result the builder stays empty, so the browser is given an
                // empty document and earlier replies are cleared.
                if (ListDistributionProgress != null && ListDistributionProgress.Count > 0)
                {
                    bool isClerk = true;
                    string string1 = "<div style=\"background-color:#eef7e4;margin:0 auto; width:95%;white-space:wrap;word-break: break-all\">";
                    string string2 = "<div style=\"background-color:#F0F5F8;margin:0 auto; width:95%;  white-space:wrap;word-break: break-all\" >";
                    string string3 = "<pre style=\"font-family: 微软雅黑;font-size: 14px;margin: 0;padding:0;color: #797789;white-space: pre-wrap;word-wrap: break-word;\"";
                    string string4 = "<div style=\"background-color:#F0F5F8;margin:0 auto; width:95%;  white-space:wrap;word-break: break-all\" >";
                    sbr.Append("<div style=\"background-color:#fff;height:100%; margin:0 auto; width:95%;white-space:wrap;word-break: break-all;\">");
                    sbr.Append("<table style=\"width: 100%;border: 0;FONT-SIZE: 8pt;\">");
                    sbr.Append("<tr>");
                    for (int i = 0; i < ListDistributionProgress.Count; i++)
                    {
                        InternationalComplaintStationReplyInfo stationReplyInfo = ListDistributionProgress[i];
                        // Every value from the record is HTML-encoded before it is inserted, so
                        // markup characters in names or content show as text rather than altering
                        // the page.
                        string replyUserName = WebUtility.HtmlEncode(stationReplyInfo.ReplyUserName);
                        string replyUserCode = WebUtility.HtmlEncode(stationReplyInfo.ReplyUserCode);
                        string replyStationCode = WebUtility.HtmlEncode(stationReplyInfo.ReplyStationCode);
                        string replyContent = WebUtility.HtmlEncode(stationReplyInfo.ReplyContent);
                        if (stationReplyInfo.ReplyUserCode == null)
                        {
                            if (isClerk == true)
                            {
                                sbr.Append("<tr>");
                                sbr.Append(string1);
                                sbr.Append("<font color=\"#EE8144\"> <strong>" + replyUserName + "</strong></font>" + "</span>");
                                sbr.Append("</div>");
                                sbr.Append(string3);
                                sbr.Append("<span>" + stationReplyInfo.ReplyTime.Value.FormatTime()
                                                          + "</span>");
                                sbr.Append("</div>");
                                sbr.Append(string1);
                                sbr.Append("<font color=\"#797789\">" + replyContent +
                                    "</font></pre>");
                                sbr.Append("</td>");
                                sbr.Append("</tr>");
                                isClerk = false;
                            }
                            else
                            {
                                sbr.Append("<tr>");
                                sbr.Append(string2);
                                sbr.Append("<font color=\"#EE8144\"> <strong>" + replyUserName + "</strong></font>" + "</span>");
                                sbr.Append("</div>");
                                sbr.Append(string4);
                                sbr.Append("<span>" + stationReplyInfo.ReplyTime.Value.FormatTime()
                                                          + "</span>");
                                sbr.Append("</div>");
                                sbr.Append(string2);
                                sbr.Append("<font color=\"#505050\">" + replyContent +
                                    "</font></pre>");
                                sbr.Append("</td>");
                                sbr.Append("</tr>");
                                isClerk = true;
                            }
                        }
                        else
                        {
                            if (isClerk == true)
                            {
                                sbr.Append("<tr>");
                                sbr.Append(string1);
                                sbr.Append("<font color=\"#242424\">[回复分部:" + replyStationCode + "]");
                                // The organisation name is looked up per reply by station code and
                                // encoded separately, because it does not come from the reply
                                // record.
                                sbr.Append(WebUtility.HtmlEncode(OrgDataService.FindOrgName(stationReplyInfo.ReplyStationCode)));
                                sbr.Append("<span>回复人:" + replyUserCode + "]");
                                sbr.Append(replyUserName + "</span>");
                                sbr.Append("</div>");
                                sbr.Append(string3);
                                sbr.Append("<span>" + stationReplyInfo.ReplyTime.Value.FormatTime());
                                sbr.Append("</div>");
                                sbr.Append(string1);
                                sbr.Append("<font color=\"#797789\">分部内容：" + replyContent +"</font></pre>");
                                sbr.Append("</td>");
                                sbr.Append("</tr>");
                                isClerk = false;
                            }
                            else
                            {
                                sbr.Append("<tr>");
                                sbr.Append(string2);
                                sbr.Append("<font color=\"#242424\">[回复分部:" + replyStationCode + "]");
                                sbr.Append(WebUtility.HtmlEncode(OrgDataService.FindOrgName(stationReplyInfo.ReplyStationCode)));
                                sbr.Append("<span>回复人:" + replyUserCode + "]");
                                sbr.Append(replyUserName + "</span>");
                                sbr.Append("</div>");
                                sbr.Append(string4);
                                sbr.Append("<span>" + stationReplyInfo.ReplyTime.Value.FormatTime());
                                sbr.Append("</div>");
                                sbr.Append(string2);
                                sbr.Append("<font color=\"#797789\">分部内容：" + replyContent + "</font></pre>");
                                sbr.Append("</td>");
                                sbr.Append("</tr>");
                                isClerk = true;
                            }
                        }
                    }
                    sbr.Append("</tr></table></div >");
                }
                // The HTML is applied only while the browser is idle; if it is still busy, this
                // refresh is dropped and the previous content stays.
                if (!this.webbReplyList.IsBusy)
                {
                    if (this.webbReplyList.Document != null)
                    {
                        if (this.webbReplyList.Document.Window != null)
                        {
                            // Attaches the error handler to the window of the document currently
                            // loaded, and script errors are also suppressed. Together these keep
                            // script errors from opening dialogs.
                            this.webbReplyList.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }
                    this.webbReplyList.ScriptErrorsSuppressed = true;
                    this.webbReplyList.Font = new Font("微软雅黑", 9F);
                    this.webbReplyList.DocumentText = sbr.ToString();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UI);
            }
        }
        /// <summary>
        /// Marks every script error in the reply document as handled.
        /// </summary>
        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;
        }
        //重新受理问题件
        public event Action ReComplaint;
        private void OnReComplaint()
        {
            if (ReComplaint != null)
            {
                ReComplaint();
            }
        }
        /// <summary>
        /// 保存回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            const int complaintCount = 1;
            if (string.IsNullOrEmpty(txtReplayContent.Text))
            {
                CommonUI.ShowNoticeMessageBox("请您输入回复意见！!");
                txtReplayContent.Focus();
            }
            else if (!UtilityHelper.CheckCharLength(this.txtReplayContent.Text, 400))
            {
                CommonUI.ShowNoticeMessageBox("保存失败,您输入的内容超出长度上限!");
                txtReplayContent.Focus();
            }
            else
            {
                try
                {
                    GetInternationalComplaintInfo = GetInternationalComplaintById(InternationalComplaintId);
                    // GetInternationalComplaintById has already shown its own message or handled
                    // the error, so this just stops the save.
                    if (GetInternationalComplaintInfo == null) return;
                    //投诉表添加回复次数
                    var internationalComplaintInfo =
                        new InternationalComplaintInfo()
                            {
                                Id = InternationalComplaintId,
                                WaybillNo = WaybillNo,
                                SmallProblem = SmallProblem,
                                ComplaintCount =
                                    (GetInternationalComplaintInfo.ComplaintCount ?? 0) + complaintCount
                            };
                    ServiceInvoker.Invoke<IInternationalComplaintConsultService>(service => service.UpdateInternationalComplaintCount(internationalComplaintInfo), ModuleName.CRM);
                    lableTotalCount.Text = internationalComplaintInfo.ComplaintCount.ToString();
                    //刷新回复次数
                    OnRefrashReplyCount(lableTotalCount.Text);
                    CommonUI.ShowNoticeMessageBox("保存投诉回复成功");
                    //投诉消息监控弹窗隐藏
                    OnReComplaint();
                    //增加投诉回复记录
                    ServiceInvoker.Invoke<IInternationalComplaintConsultService>(service =>
                                                              {
                                                                  // The reply gets a client-generated Id, the
                                                                  // server-side system time and the logged-in user's
                                                                  // code, name and station, with the content trimmed.
                                                                  // The earlier empty check tested the untrimmed text.
                                                                  var InternationalComplaintStationReplyInfo = new InternationalComplaintStationReplyInfo()
                                                                                                           {
                                                                                                               Id = ClientPrimaryKeyHelper.ClientId,
                                                                                                               ComplaintId = InternationalComplaintId,
                                                                                                               ReplyTime = CoreTime.SystemTime,
                                                                                                               ReplyUserCode = AuthManager.AuthUserInfo.LoginName,
                                                                                                               ReplyUserName = AuthManager.AuthUserInfo.UserName,
                                                                                                               ReplyStationCode = AuthManager.AuthUserInfo.StationId,
                                                                                                               ReplyContent = txtReplayContent.Text.Trim()
                                                                                                           };
                                                                  service.Insert(InternationalComplaintStationReplyInfo);
                                                              }, ModuleName.CRM);

                    //修改跟踪表回复状态
                    ServiceInvoker.Invoke<IInternationalComplaintConsultService>(service =>
                                                              {
                                                                  // Uses local DateTime.Now for UpdateTime, unlike the
                                                                  // reply record's CoreTime.SystemTime.
                                                                  var internationalInfoAboutFinished = 1;
                                                                  var complaintInfoAboutFinished =
                                                                          new InternationalComplaintInfo()
                                                                          {
                                                                              Id = InternationalComplaintId,
                                                                              UpdateUserCode = AuthManager.AuthUserInfo.LoginName,
                                                                              UpdateUserName = AuthManager.AuthUserInfo.UserName,
                                                                              UpdateTime = DateTime.Now,
                                                                              ProcessingState = internationalInfoAboutFinished.ToString()
                                                                          };
                                                                  service.UpdateInternationalInfoAboutFinished(complaintInfoAboutFinished);
                                                              }, ModuleName.CRM);
                    // Redraws the history so the reply just inserted appears.
                    GetInternationalCompliantReply(internationalComplaintInfo.Id);
                }
                catch (Exception ex)
                {
                    ExceptionHelper.HandleException(ex);
                }
            }
        }
        /// <summary>
        /// 清空回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtReplayContent.Text = string.Empty;
            this.txtReplayContent.Focus();
        }
        //显示客户登记信息
        public void InternationalComplaintBaseInfo(InternationalComplaintInfo internationalComplaintInfo)
        {
            StringBuilder sbr = new StringBuilder();
            string string1 = "<tr><td style=\"width:25%\" >";
            string string2 = "<tr><td >";
            string string3 = "<tr><td >";
            string string4 = "</td></tr>";
            string string5 = "</td><td >";
            sbr.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            sbr.Append("<table  style=\"width:750px;border:0 ;FONT-SIZE: 8pt;\">");
            sbr.Append(string2);
            sbr.Append("<b>&nbsp;登记人:</b>" + WebUtility.HtmlEncode(internationalComplaintInfo.CreateUserCode) + "--" + WebUtility.HtmlEncode(internationalComplaintInfo.CreateUserName) + string5);
            sbr.Append("<b>受理员:</b>" + WebUtility.HtmlEncode(internationalComplaintInfo.AcceptUserCode) + "--" + WebUtility.HtmlEncode(internationalComplaintInfo.AcceptUserName) + string4);

            sbr.Append(string1);
            sbr.Append("<b>登记分部:</b>" + WebUtility.HtmlEncode(internationalComplaintInfo.RegisterStationCode) + "--" + WebUtility.HtmlEncode(OrgDataService.FindOrgName(internationalComplaintInfo.RegisterStationCode)) + string5);
            sbr.Append("<b>受理分部:</b>" + WebUtility.HtmlEncode(internationalComplaintInfo.AcceptStationCode) + "--" + WebUtility.HtmlEncode(OrgDataService.FindOrgName(internationalComplaintInfo.AcceptStationCode)) + string4);

            sbr.Append(string2);
            sbr.Append("<b>&nbsp;登记时间:</b>" + internationalComplaintInfo.CreateTime.Value.ToString("yyyy-MM-dd HH:mm") + string5);
            if (internationalComplaintInfo.PointOrderTime != null)
            {
                sbr.Append("<b>受理时间:</b>" + internationalComplaintInfo.PointOrderTime.Value.ToString("yyyy-MM-dd HH:mm") + string4);
            }

            sbr.Append(string3);
            if (internationalComplaintInfo.LastReplyTime != null)
            {
                sbr.Append("<b>&nbsp;最后回复时间:</b>" + internationalComplaintInfo.LastReplyTime.Value.ToString("yyyy-MM-dd HH:mm") + string4);
            }
            sbr.Append("</table>");

            this.webbRegistrationInformation.ScriptErrorsSuppressed = true;
            // Negative Left and Top shift the registration browser up and to the left within its
            // page.
            this.webbRegistrationInformation.Left = -70;
            this.webbRegistrationInformation.Top = -20;
            this.webbRegistrationInformation.DocumentText = sbr.ToString();
        }

        /// <summary>
        /// 隐藏回复内容
        /// </summary>
        public void HideInternationalComplaintReplyInfo()
        {
            xtraTabControl1.TabPages.Remove(xtraTabPage2);

        }

        /// <summary>
        /// 国际件投诉查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public InternationalComplaintInfo GetInternationalComplaintById(string id)
        {
            try
            {
                var jsonstr = ServiceInvoker.Invoke<IInternationalComplaintConsultService, string>(service => service.GetInternationalComplaintInfoById(id), ModuleName.CRM);
                GetInternationalComplaintInfo = JsonConvert.DeserializeObject<InternationalComplaintInfo>(jsonstr);
                if (GetInternationalComplaintInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("没有符合查询条件的记录！");
                    return null;
                }

                return GetInternationalComplaintInfo;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UI);
            }
            return null;
        }

        /// <summary>
        /// Disposes the designer container when disposing; the base class then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tab pages. The first has the results grid with the search panel docked
        /// above it. The second has the reply browser filling the space beside the left-docked
        /// reply panel, which holds the text box, buttons and count label. The third has the
        /// registration browser. It also wires the Load, search, save, clear, condition-change and
        /// row-indicator handlers that the methods above depend on.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gcComplaint = new DevExpress.XtraGrid.GridControl();
            this.InternationalInfobindingSource = new System.Windows.Forms.BindingSource();
            this.gvComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessingState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProcessingState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMidProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbMidProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSmallProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSmallProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAcceptedSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAcceptedSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.cbbCondition = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.chkMyRegister = new DevExpress.XtraEditors.CheckEdit();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.webbReplyList = new System.Windows.Forms.WebBrowser();
            this.pclReply = new DevExpress.XtraEditors.PanelControl();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lableTotalCount = new System.Windows.Forms.LinkLabel();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.txtReplayContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.webbRegistrationInformation = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InternationalInfobindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProcessingState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMidProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptedSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pclReply)).BeginInit();
            this.pclReply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplayContent.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(932, 482);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcComplaint);
            this.xtraTabPage1.Controls.Add(this.panelControl4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(926, 453);
            this.xtraTabPage1.Text = "";
            // 
            // gcComplaint
            // 
            this.gcComplaint.DataSource = this.InternationalInfobindingSource;
            this.gcComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaint.Location = new System.Drawing.Point(0, 37);
            this.gcComplaint.MainView = this.gvComplaint;
            this.gcComplaint.Name = "gcComplaint";
            this.gcComplaint.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbStateId,
            this.gccbComplaintType,
            this.gccbRegisStationCode,
            this.gccbMidProblem,
            this.gccbBigProblem,
            this.gccbSmallProblem,
            this.gccbAcceptedSource,
            this.gccbProcessingState});
            this.gcComplaint.Size = new System.Drawing.Size(926, 416);
            this.gcComplaint.TabIndex = 60;
            this.gcComplaint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaint});
            // 
            // gvComplaint
            // 
            this.gvComplaint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.colWaybillNo,
            this.colProcessingState,
            this.colTypeCode,
            this.colBigProblem,
            this.colMidProblem,
            this.colSmallProblem,
            this.colAcceptedSource,
            this.colCustomerName,
            this.colCustomerTelephone,
            this.colComplaintTime,
            this.colOperate,
            this.colRegisUserName,
            this.colRegisStationCode});
            this.gvComplaint.GridControl = this.gcComplaint;
            this.gvComplaint.Name = "gvComplaint";
            this.gvComplaint.OptionsView.ColumnAutoWidth = false;
            this.gvComplaint.OptionsView.ShowGroupPanel = false;
            this.gvComplaint.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvComplaint_CustomDrawRowIndicator);
            // 
            // ID
            // 
            this.ID.Caption = "";
            this.ID.FieldName = "Id";
            this.ID.Name = "ID";
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.MinWidth = 30;
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 0;
            this.colWaybillNo.Width = 71;
            // 
            // colProcessingState
            // 
            this.colProcessingState.Caption = "";
            this.colProcessingState.ColumnEdit = this.gccbProcessingState;
            this.colProcessingState.FieldName = "ProcessingState";
            this.colProcessingState.MinWidth = 30;
            this.colProcessingState.Name = "colProcessingState";
            this.colProcessingState.OptionsColumn.AllowEdit = false;
            this.colProcessingState.OptionsColumn.ReadOnly = true;
            this.colProcessingState.Visible = true;
            this.colProcessingState.VisibleIndex = 1;
            this.colProcessingState.Width = 46;
            // 
            // gccbProcessingState
            // 
            this.gccbProcessingState.AutoHeight = false;
            this.gccbProcessingState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProcessingState.Name = "gccbProcessingState";
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.MinWidth = 25;
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 2;
            this.colTypeCode.Width = 46;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // colBigProblem
            // 
            this.colBigProblem.Caption = "";
            this.colBigProblem.ColumnEdit = this.gccbBigProblem;
            this.colBigProblem.FieldName = "BigProblem";
            this.colBigProblem.MinWidth = 30;
            this.colBigProblem.Name = "colBigProblem";
            this.colBigProblem.OptionsColumn.AllowEdit = false;
            this.colBigProblem.Visible = true;
            this.colBigProblem.VisibleIndex = 3;
            this.colBigProblem.Width = 71;
            // 
            // gccbBigProblem
            // 
            this.gccbBigProblem.AutoHeight = false;
            this.gccbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBigProblem.Name = "gccbBigProblem";
            // 
            // colMidProblem
            // 
            this.colMidProblem.Caption = "";
            this.colMidProblem.ColumnEdit = this.gccbMidProblem;
            this.colMidProblem.FieldName = "MidProblem";
            this.colMidProblem.MinWidth = 30;
            this.colMidProblem.Name = "colMidProblem";
            this.colMidProblem.Visible = true;
            this.colMidProblem.VisibleIndex = 4;
            this.colMidProblem.Width = 71;
            // 
            // gccbMidProblem
            // 
            this.gccbMidProblem.AutoHeight = false;
            this.gccbMidProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbMidProblem.Name = "gccbMidProblem";
            // 
            // colSmallProblem
            // 
            this.colSmallProblem.Caption = "";
            this.colSmallProblem.ColumnEdit = this.gccbSmallProblem;
            this.colSmallProblem.FieldName = "SmallProblem";
            this.colSmallProblem.MinWidth = 30;
            this.colSmallProblem.Name = "colSmallProblem";
            this.colSmallProblem.OptionsColumn.AllowEdit = false;
            this.colSmallProblem.OptionsColumn.ReadOnly = true;
            this.colSmallProblem.Visible = true;
            this.colSmallProblem.VisibleIndex = 5;
            this.colSmallProblem.Width = 67;
            // 
            // gccbSmallProblem
            // 
            this.gccbSmallProblem.AutoHeight = false;
            this.gccbSmallProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSmallProblem.Name = "gccbSmallProblem";
            // 
            // colAcceptedSource
            // 
            this.colAcceptedSource.Caption = "";
            this.colAcceptedSource.ColumnEdit = this.gccbAcceptedSource;
            this.colAcceptedSource.FieldName = "AcceptedSource";
            this.colAcceptedSource.MinWidth = 30;
            this.colAcceptedSource.Name = "colAcceptedSource";
            this.colAcceptedSource.OptionsColumn.AllowEdit = false;
            this.colAcceptedSource.OptionsColumn.ReadOnly = true;
            this.colAcceptedSource.Visible = true;
            this.colAcceptedSource.VisibleIndex = 6;
            this.colAcceptedSource.Width = 70;
            // 
            // gccbAcceptedSource
            // 
            this.gccbAcceptedSource.AutoHeight = false;
            this.gccbAcceptedSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAcceptedSource.Name = "gccbAcceptedSource";
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 7;
            this.colCustomerName.Width = 49;
            // 
            // colCustomerTelephone
            // 
            this.colCustomerTelephone.Caption = "";
            this.colCustomerTelephone.FieldName = "CustomerTelephone";
            this.colCustomerTelephone.Name = "colCustomerTelephone";
            this.colCustomerTelephone.OptionsColumn.AllowEdit = false;
            this.colCustomerTelephone.OptionsColumn.ReadOnly = true;
            this.colCustomerTelephone.Visible = true;
            this.colCustomerTelephone.VisibleIndex = 8;
            this.colCustomerTelephone.Width = 70;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 9;
            this.colComplaintTime.Width = 70;
            // 
            // colOperate
            // 
            this.colOperate.Caption = "";
            this.colOperate.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperate.Name = "colOperate";
            this.colOperate.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "";
            this.colRegisUserName.FieldName = "RegisUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 10;
            this.colRegisUserName.Width = 63;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 30;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 11;
            this.colRegisStationCode.Width = 135;
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.cbbCondition);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.btnSearch);
            this.panelControl4.Controls.Add(this.chkMyRegister);
            this.panelControl4.Controls.Add(this.txtKeyword);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(926, 37);
            this.panelControl4.TabIndex = 59;
            // 
            // cbbCondition
            // 
            this.cbbCondition.Location = new System.Drawing.Point(63, 7);
            this.cbbCondition.Name = "cbbCondition";
            this.cbbCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCondition.Size = new System.Drawing.Size(117, 20);
            this.cbbCondition.TabIndex = 60;
            this.cbbCondition.EditValueChanged += new System.EventHandler(this.cbbCondition_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(184, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(434, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(52, 31);
            this.btnSearch.TabIndex = 55;
            this.btnSearch.Text = "";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkMyRegister
            // 
            this.chkMyRegister.Location = new System.Drawing.Point(349, 8);
            this.chkMyRegister.Name = "chkMyRegister";
            this.chkMyRegister.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyRegister.Properties.Caption = "";
            this.chkMyRegister.Size = new System.Drawing.Size(80, 19);
            this.chkMyRegister.TabIndex = 54;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(230, 7);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(117, 20);
            this.txtKeyword.TabIndex = 53;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.webbReplyList);
            this.xtraTabPage2.Controls.Add(this.pclReply);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(926, 453);
            this.xtraTabPage2.Text = "";
            // 
            // webbReplyList
            // 
            this.webbReplyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webbReplyList.Location = new System.Drawing.Point(449, 0);
            this.webbReplyList.MinimumSize = new System.Drawing.Size(27, 27);
            this.webbReplyList.Name = "webbReplyList";
            this.webbReplyList.Size = new System.Drawing.Size(477, 453);
            this.webbReplyList.TabIndex = 9;
            // 
            // pclReply
            // 
            this.pclReply.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pclReply.Controls.Add(this.btnReply);
            this.pclReply.Controls.Add(this.labelControl4);
            this.pclReply.Controls.Add(this.lableTotalCount);
            this.pclReply.Controls.Add(this.btnClear);
            this.pclReply.Controls.Add(this.txtReplayContent);
            this.pclReply.Controls.Add(this.btnSave);
            this.pclReply.Dock = System.Windows.Forms.DockStyle.Left;
            this.pclReply.Location = new System.Drawing.Point(0, 0);
            this.pclReply.Name = "pclReply";
            this.pclReply.Size = new System.Drawing.Size(449, 453);
            this.pclReply.TabIndex = 8;
            // 
            // btnReply
            // 
            this.btnReply.Location = new System.Drawing.Point(3, 252);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(64, 34);
            this.btnReply.TabIndex = 281;
            this.btnReply.Text = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.LineColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(332, 252);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 280;
            this.labelControl4.Text = "";
            // 
            // lableTotalCount
            // 
            this.lableTotalCount.Font = new System.Drawing.Font("", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lableTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lableTotalCount.LinkColor = System.Drawing.Color.Red;
            this.lableTotalCount.Location = new System.Drawing.Point(407, 245);
            this.lableTotalCount.Name = "lableTotalCount";
            this.lableTotalCount.Size = new System.Drawing.Size(35, 31);
            this.lableTotalCount.TabIndex = 279;
            this.lableTotalCount.TabStop = true;
            this.lableTotalCount.Text = "0";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(174, 252);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(64, 34);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtReplayContent
            // 
            this.txtReplayContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtReplayContent.EditValue = "";
            this.txtReplayContent.Location = new System.Drawing.Point(0, 0);
            this.txtReplayContent.Name = "txtReplayContent";
            this.txtReplayContent.Size = new System.Drawing.Size(449, 232);
            this.txtReplayContent.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(89, 252);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(64, 34);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.webbRegistrationInformation);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(926, 453);
            this.xtraTabPage3.Text = "";
            // 
            // webbRegistrationInformation
            // 
            this.webbRegistrationInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webbRegistrationInformation.Location = new System.Drawing.Point(0, 0);
            this.webbRegistrationInformation.MinimumSize = new System.Drawing.Size(27, 27);
            this.webbRegistrationInformation.Name = "webbRegistrationInformation";
            this.webbRegistrationInformation.Size = new System.Drawing.Size(926, 453);
            this.webbRegistrationInformation.TabIndex = 10;
            // 
            // ucInternationalComplaintQueryProcessing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ucInternationalComplaintQueryProcessing";
            this.Size = new System.Drawing.Size(932, 482);
            this.Load += new System.EventHandler(this.ucInternationalComplaintQueryProcessing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InternationalInfobindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProcessingState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMidProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptedSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pclReply)).EndInit();
            this.pclReply.ResumeLayout(false);
            this.pclReply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplayContent.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
