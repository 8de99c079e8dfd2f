/*
 * Drives a Windows Forms screen for handling one ordinary complaint. The form holds
 * business-service objects, the complaint being edited with a backup copy for change detection,
 * and several embedded browsers whose pages can call back into the form. On load it fills the
 * lookup editors, reads the signed-in user's station type to decide which panels and buttons
 * appear, and applies a function right that makes the registration-standard text required. A
 * static helper filters the common-phrase configuration by level and complaint source, escaping
 * the source text for a DataView LIKE filter. Button availability depends on provProblemInfo's
 * source name and state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using CefSharp.WinForms.Internals;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.WDGJ.Client.CommonBusiness;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.PrePayment;
using C5.CRM.Client.Ord;
using C5.CRM.Cefsharp.MyJsEvent;
using C5.CRM.Client.Config;
using C5.CRM.Client.Service;
using C5.CRM.Client.InformationSearch;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 普通投诉处理
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmCompGeneralProcess : FrmBase
    {
        /// <summary>
        /// The business-service helpers are created once per form instance, when the form is
        /// constructed, and are reused for every call the form makes.
        /// </summary>
        private StationReplyBiz stationReplyBiz = new StationReplyBiz();
        private CustomerServiceReplyBiz customerServiceReplyBiz = new CustomerServiceReplyBiz();
        private ComplaintStationBiz complaintStataionBiz = new ComplaintStationBiz();
        private ComplaintProccessBiz complaintProccessBiz = new ComplaintProccessBiz();

        private SelectWaybillNoBiz selectWaybillNoBiz = new SelectWaybillNoBiz();
        private NORRAREL.WDGJ.Client.CommonBusiness.WaybillNoBiz waybillNoBiz = new NORRAREL.WDGJ.Client.CommonBusiness.WaybillNoBiz();

        private ChromiumWebBrowserHelper chromiumWebBrowserHelper = new ChromiumWebBrowserHelper();
        /// <summary>
        /// Both related-station lists start as null. Code that reads them before they are filled
        /// must check for null.
        /// </summary>
        IList<ComplaintStationInfo> ShowRelatedStationsList;
        private List<string> userCodeList = new List<string>();
        IList<ComplaintStationAssistCommon> RelatedStationsCommonList;

        /// <summary>
        /// The field is static, so every open instance of this form shares one list. Each form load
        /// replaces it with a new empty list, which also discards entries added by another open
        /// instance.
        /// </summary>
        private static List<ComplaintProblemInfo> listBackup;

        private FrmChatList ChatList;
        /// <summary>
        /// Holds the same base name that the resourcemanager field below is built with, which looks
        /// up resources in the assembly of FrmManyNumberQuery.
        /// </summary>
        private const string ParantPath = "C5.CRM.Client.InformationSearch.Properties.Resources";
        private int DelayLevel;
        private bool isBlacklist;
        private string platformValue;
        private ButtonPermissionsRespInfo buttonPermissionsRespInfo;
        private ChromiumWebBrowser webBrowserOtherInfo;
        private bool isEncrypt;
        private string replyStandardTips;
        private ComplaintProblemInfo provProblemInfo;
        private string waybillNoHtml;
        public JgWaybillAllInfo JgWaybillAllInfo;
        private IList<ComplaintProblemInfo> OtherComplaintProblemInfoList;
        private FrmIssueImage showImageForm;
        private ReplyIssueForm ReplyIssueForm;
        private bool isNeedClosePage;

        /// <summary>
        /// Keeps child forms keyed by a string, so the same key can find a form that is already
        /// open instead of creating another.
        /// </summary>
        private Dictionary<string, System.Windows.Forms.Form> frmAddProblemForms = new Dictionary<string, Form>();
        Dictionary<string, string> stationList = new Dictionary<string, string>();
        //登记标准获取内容
        System.Resources.ResourceManager resourcemanager = new System.Resources.ResourceManager("C5.CRM.Client.InformationSearch.Properties.Resources", typeof(FrmManyNumberQuery).Assembly);

        private ComplaintProblemInfo _ComplaintProblemInfo { get; set; }
        private ComplaintProblemInfo ComplaintInfoBackup { get; set; }//备份，用于判断修改的属性
        private string bigProblemNameAfter { get; set; }//修改后的大类
        private string smallProblemNameAfter { get; set; }//修改后的小类
        private string priorLevelAfter { get; set; }//修改后的优先级
        private string complaintUserTypeAfter { get; set; }//修改后的客户类型
        public Dictionary<string, List<string>> dictMobileList { get; set; }
        /// <summary>
        /// Stays null until a station load sets it. A null value means no error text has been
        /// recorded.
        /// </summary>
        private string LoadStationErrorMessage = null;
        private string customerServiceReplyHtml = string.Empty;//客服

        /// <summary>
        /// Starting text for the platform-value tooltip, shown until real platform-value data
        /// replaces it.
        /// </summary>
        private string toolTipPlatformValue = "暂无平台价值信息";
        private JavaScirptBindObject javaScirptObject = new JavaScirptBindObject();
        private Stopwatch stopwatchTest = new Stopwatch();
        private int i = 0;
        private string complaintStationReplayHtml = "";
        /// <summary>
        /// Being readonly fixes only the list reference. Paths can still be added to and removed
        /// from the list.
        /// </summary>
        private readonly IList<string> tempFiles = new List<string>();
        private string CopyMobileId = "";

        /// <summary>
        /// 登录上是否必填登记标准文本框Token
        /// </summary>
        public string LoginFunctionRight { get; set; }

        /// <summary>
        /// 属性
        /// </summary>
        protected System.Collections.Generic.IDictionary<string, bool> FunctionRight
        {
            // Each read calls AuthManager again and returns a fresh rights dictionary for the
            // special-complaint list path. No result is cached on the form.
            get { return NORRAREL.SecurityCenter.Core.AuthManager.HasFunctionRight("/ComplaintConsult/FrmSpecialCompGeneralList"); }
        }

        /// <summary>
        /// 功能Token验证,登记标准文本框必填
        /// </summary>
        private void InitLoginFunctionRight()
        {
            // Reads the same rights path as FunctionRight. When the SpecialComplaintProcess right
            // is false, LoginFunctionRight keeps its current value, which is null on a new form.
            IDictionary<string, bool> functionRight = NORRAREL.SecurityCenter.Core.AuthManager.HasFunctionRight("/ComplaintConsult/FrmSpecialCompGeneralList");
            if (functionRight["SpecialComplaintProcess"] == true)
                LoginFunctionRight = "SpecialComplaintProcess";
        }

        /// <summary>
        /// 黑名单显示配置
        /// </summary>
        string isSearchBlacklist = C5.Common.Client.SystemData.GetStringValue("IsSearchBlacklist", "N");

        /// <summary>
        /// 普通投诉处理
        /// </summary>
        public FrmCompGeneralProcess()
        {
            // The controls exist only after InitializeComponent runs, so the grid setup and the
            // scripting hookups must come after it.
            InitializeComponent();
            GridViewHelper.Readonly(gvComplaintStation);
            // WebBrowser.ObjectForScripting requires a COM-visible object, which is why the class
            // carries ComVisible(true). Page script in these four browsers can then call the
            // form's public members through window.external. webCustomerReplyList is not given
            // this hookup.
            this.webWayBillInfos.ObjectForScripting = this;
            this.webReplyList.ObjectForScripting = this;
            this.webRegistInfo.ObjectForScripting = this;
            this.webOtherInfo.ObjectForScripting = this;
        }

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmCompGeneralProcess_Load(object sender, EventArgs e)
        {
            // The guard keeps the designer from running service calls and authentication lookups
            // while the form is edited at design time.
            if (!this.DesignMode)
            {
                try
                {
                    // Resets the shared static backup list at the start of every load (see the
                    // field's note).
                    listBackup = new List<ComplaintProblemInfo>();
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.Complaint, false);//投诉来源下拉
                    CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.OrdinaryComplaint, ComplaintType.Complaint, false);//问题件大类
                    EnumBindHelper.InitLookUpEdit(cbbGoodsName, typeof(GoodsType), false);  //初始化物品类型
                    EnumBindHelper.InitLookUpEdit(cbbLevel, typeof(PriorLevel), false);   //初始化y优先级别
                    EnumBindHelper.InitLookUpEdit(cbbCustomerType, typeof(ComplaintCustomerType), false);   //初始化客户类型

                    // Selecting index 0 right after binding puts the first item in the
                    // big-category and complaint-source editors, so they never open empty.
                    this.cbbBigProblem.ItemIndex = 0;
                    this.cbbComplaintSource.ItemIndex = 0;
                    CrmComboBoxHelper.InitOftenLanguageConfig(this.cbbCommonInfo, NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId, 20);
                    // The comparison is exact and case-sensitive. A setting of "True" or "TRUE"
                    // leaves chkLoadNext unchecked.
                    if (C5.CRM.Client.Config.CRMSettings.Instance().GetString("ProccessLoadNext") == "true")
                        chkLoadNext.Checked = true;
                    webReplyList.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webReplyList_DocumentCompleted);

                    // Moves the splitter 200 pixels toward the first panel from its designer
                    // position. For example, a designer position of 700 becomes 500.
                    splitContainerControl1.SplitterPosition = splitContainerControl1.SplitterPosition - 200;
                    SetControlEnable();

                    if (provProblemInfo != null)
                    {
                        if (!string.IsNullOrEmpty(provProblemInfo.ComplaintSourceName) && provProblemInfo.ComplaintSourceName.Contains("拼多多"))
                            this.GetCommonWords();
                    }
                    // These four items start hidden here. The station-type checks that follow make
                    // the report button and the customer-dialog tab visible again only for
                    // qualifying users.
                    this.lciReportRegistError.Visibility = LayoutVisibility.Never;
                    this.tabPageCustomerDialog.PageVisible = false;
                    this.layoutBlacklist.ContentVisible = false;
                    this.layoutOrderSource.ContentVisible = false;
                    CrmAuthorityInfo authInfo = ComplaintNetHelper.GetAuthorType();
                    if (authInfo != null)
                    {
                        // This check reads provProblemInfo.ComplaintSourceName only when it is
                        // set, like the checks above. Any exception inside the try is handled
                        // by HandleUIException, so the rest of the load steps are skipped.
                        if (authInfo.StationType == C5.Common.StationType.HEAD || authInfo.StationType == C5.Common.StationType.MANAGE_AREA || authInfo.StationType == C5.Common.StationType.REGION_MANAGE)
                        {
                            // Head, management-area and region-management stations see the
                            // report-registration-error button only for complaints whose source
                            // name is exactly the phone source. The match must be exact, not a
                            // substring.
                            if (provProblemInfo != null && provProblemInfo.ComplaintSourceName == "电话")
                                this.lciReportRegistError.Visibility = LayoutVisibility.Always;
                        }
                        // Only head stations get the customer dialog tab. Management-area and
                        // region stations keep it hidden.
                        if (authInfo.StationType == C5.Common.StationType.HEAD)
                        {
                            this.tabPageCustomerDialog.PageVisible = true;
                        }
                    }
                    // Runs after the visibility setup. GetCommonWords runs here whatever the
                    // complaint source, so for the source matched earlier in this method it runs a
                    // second time.
                    this.InitLoginFunctionRight();
                    this.GetCommonWords();
                    this.lciStartChat.Visibility = LayoutVisibility.Never;
                }
                catch (Exception ex)
                {
                    // Every load step sits in one try block, so a failure in any step reports the
                    // error and leaves all later steps undone.
                    CommonUI.HandleUIException(ex);
                }
            }
        }
        #endregion

        /// <summary>
        /// 页面加载完成后调用页面脚本
        /// </summary>
        private void WebBrowser_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            // CefSharp raises FrameLoadEnd off the UI thread. The call is marshalled so that the
            // form state and the browser are read on the UI thread.
            this.InvokeOnUiThreadIfRequired(() =>
            {
                // e.Frame is not checked, so this runs once for each frame that finishes loading,
                // including sub-frames. ExecuteScriptAsync builds a call to the page's vue.load
                // with the waybill number, complaint id and customer phone as arguments. Nothing
                // runs while no complaint is set.
                if (_ComplaintProblemInfo != null)
                    webBrowserOtherInfo.ExecuteScriptAsync("vue.load", _ComplaintProblemInfo.WaybillNo, _ComplaintProblemInfo.Id, _ComplaintProblemInfo.CustomerTel);
            });
        }

        /// <summary>
        /// 初始化常用语下拉
        /// </summary>
        public static void InitOftenLanguageConfig(LookUpEdit lookUpEdit, int oftenlevel, string complaintSourceName)
        {
            // On any error in the steps below, the catch clears the data source, so the editor
            // shows no items rather than stale ones.
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // Loads every phrase row and filters it locally with a DataView. The database
                // receives no filter.
                DataTable allConfig = CrmBaseDataService.FindOftenLanguageConfig();
                DataTable filtered = null;
                if (allConfig != null)
                {
                    DataView view = new DataView(allConfig);
                    // Keeps rows whose OFTENLEVEL equals the level and whose REFERRED contains the
                    // source name. For example, level 20 with source "A%B" gives the filter
                    // OFTENLEVEL=20 AND REFERRED LIKE '%A[%]B%'. An empty or null source gives
                    // LIKE '%%', which matches every non-null REFERRED.
                    view.RowFilter = string.Format("OFTENLEVEL={0} AND REFERRED LIKE '%{1}%' ", oftenlevel, EscapeLikeValue(complaintSourceName));
                    if (view.Count > 0)
                        filtered = view.ToTable();
                }
                // With no matches, the editor gets a null data source and the method returns
                // early. ValueMember, DisplayMember and the column setup are skipped in that case.
                if (filtered == null || filtered.Rows.Count <= 0)
                {
                    lookUpEdit.Properties.DataSource = filtered;
                    return;
                }
                // NewRow plus Rows.Add appends the blank entry at the end of the list. Selecting
                // it sets the value and display text to empty strings, which lets the user clear
                // the choice.
                DataRow emptyRow = filtered.NewRow();
                emptyRow["NAME"] = string.Empty;
                emptyRow["REFERRED"] = string.Empty;
                filtered.Rows.Add(emptyRow);
                lookUpEdit.Properties.DataSource = filtered;
                // The stored value is NAME and the shown text is REFERRED. The one visible column
                // also shows REFERRED.
                lookUpEdit.Properties.ValueMember = "NAME";
                lookUpEdit.Properties.DisplayMember = "REFERRED";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("REFERRED", "常用语"));
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 转义过滤表达式中LIKE的值
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Null and empty both become an empty string, so the LIKE pattern reduces to '%%'.
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                // In DataColumn expressions, * and % are wildcards and brackets enclose literal
                // characters, so each of these four characters is wrapped in brackets to match
                // itself. For example, "50%" becomes "50[%]".
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        #region 检查按钮权限
        /// <summary>
        /// 检查按钮权限
        /// </summary>
        public void SetControlEnable()
        {
            // While provProblemInfo is null, nothing changes and the buttons keep the state they
            // already have.
            if (provProblemInfo != null)
            {
                // The source name is checked for either of two substrings. A match disables the
                // overtime and complete buttons for every user. Any other source, including an
                // empty one, re-enables them in the else branch.
                if (!string.IsNullOrEmpty(provProblemInfo.ComplaintSourceName) && (provProblemInfo.ComplaintSourceName.Contains("拼多多") || provProblemInfo.ComplaintSourceName.Contains("云集微店")))
                {
                    btnOvertime.Enabled = false;
                    btnComplete.Enabled = false;

                    // Station type is read directly from AuthUserInfo here. The load handler gets
                    // it from ComplaintNetHelper.GetAuthorType instead.
                    if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD || NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA || NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE)
                    {
                        // State 30 shows the apply-complete item and hides both the cancel-apply
                        // item and its checkbox.
                        if (provProblemInfo.StateId == 30)
                        {
                            this.lciApplyComplete.ContentVisible = true;
                            this.lciCancelApplyComplete.ContentVisible = false;
                            this.chkCancelApplyComplete.Visible = false;
                        }
                        // States 40 and 45 hide both the apply-complete and the cancel-apply
                        // items. Any other state leaves their visibility as it was.
                        if (provProblemInfo.StateId == 40 || provProblemInfo.StateId == 45)
                        {
                            this.lciApplyComplete.ContentVisible = false;
                            this.lciCancelApplyComplete.ContentVisible = false;
                            this.chkCancelApplyComplete.Visible = false;
                        }
                    }
                }
                else
                {
                    // For sources that don't match, the two buttons are explicitly re-enabled.
                    // This undoes an earlier disable if the method runs again for a different
                    // complaint.
                    btnOvertime.Enabled = true;
                    btnComplete.Enabled = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Designer-managed control fields start with this one. The constructor fills all of them
        /// by calling InitializeComponent, so a rename here needs the same change in the designer
        /// code.
        /// </summary>
        private LayoutControl layoutControl1;
        private SplitContainerControl splitContainerControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private TextEdit txtCustomerName;
        private SimpleButton btnRecall;
        private SimpleButton btnProcessError;
        private SimpleButton btnReject;
        private SimpleButton btnActiveAssistance;
        private SimpleButton btnOvertime;
        private SimpleButton btnUpdate;
        private GridControl gridDutyStations;
        /// <summary>
        /// This grid view is made read-only in the constructor. Edits to station rows have to go
        /// through the hyperlink and button repository items declared below.
        /// </summary>
        private GridView gvComplaintStation;
        private TextEdit txtGoodsValue;
        private TextEdit txtReceiveAddress;
        private MemoEdit txtComplaintContent;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem lciComplaintActiveAssist;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem21;
        private LabelControl lblComplaintCount;
        private LabelControl lblComplaintTime;
        private LabelControl lblComplaintType;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LabelControl lblIsComplaint;
        private GridColumn gridColumn2;
        private GridColumn colComplaintFlag;
        private GridColumn gridColumn4;
        private GridColumn colIsActivedAssist;
        private GridColumn colReminders;
        private GridColumn colAppealStatus;
        private GridColumn colIsApplyAssist;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private LayoutControlItem layoutControlItem18;
        private TextEdit txtSendAddress;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem40;
        private ToggleSwitch toggleSex;
        private LayoutControlItem layoutControlItem41;
        private ButtonEdit searchTxtWaybillNo;
        private LookUpEdit cbbComplaintSource;
        private LookUpEdit cbbSmallProblem;
        private LookUpEdit cbbBigProblem;
        private LookUpEdit cbbLevel;
        private ButtonEdit txtCustomerPhone;
        private GridColumn gridColumn1;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        /// <summary>
        /// These repository hyperlink editors provide clickable cells in the duty-station grid, one
        /// for each kind of change or contact action.
        /// </summary>
        private RepositoryItemHyperLinkEdit hbtnDutyChange;
        private RepositoryItemHyperLinkEdit hbtnStationChange;
        private BindingSource bindingSource1;
        private RepositoryItemButtonEdit rBtnStationOper;
        private LookUpEdit cbbGoodsName;
        private LookUpEdit cbbCustomerType;
        private InputAllowProvider inputAllowProvider1;
        private SimpleButton btnCollection;
        private LayoutControlItem layoutControlItem43;
        private ErrorProvider errorProvider1;
        private SimpleButton btnAddDuytStation;
        private LayoutControlItem layoutControlItem24;
        private SimpleButton btnSetMyPhone;
        private LayoutControlItem layoutControlItem47;
        private SimpleButton btnListenTape;
        private LayoutControlItem layoutControlItem48;
        private RepositoryItemHyperLinkEdit hbtnStationIM;
        private RepositoryItemHyperLinkEdit hbtnProviceStationIM;
        private SimpleButton btnCliamApprove;
        private LayoutControlItem lcApply;
        private TextEdit txtReceiverName;
        private LayoutControlItem layoutControlItem50;
        private MemoEdit txtRemark;
        /// <summary>
        /// One of the four WebBrowser controls whose ObjectForScripting is set to the form in the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.WebBrowser webRegistInfo;
        private CheckEdit chkInsuredFlag;
        private ButtonEdit txtOtherPhone;
        private ButtonEdit txtReceiverTel;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlGroup layoutControlGroup3;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private System.Windows.Forms.WebBrowser webWayBillInfos;
        private XtraTabPage xtraTabPage3;
        private System.Windows.Forms.WebBrowser webOtherInfo;
        private LayoutControlGroup layoutControlGroup5;
        private InputAllowProvider inputAllowProvider2;
        private InputAllowProvider inputAllowProvider4;
        private InputAllowProvider inputAllowProvider5;
        private InputAllowProvider inputAllowProvider3;
        private LabelControl lblAgingTag;
        private LayoutControlItem layoutControlItem10;
        private GridColumn colAssistPercent;
        private RepositoryItemHyperLinkEdit hbtnAssistPercentChange;
        private RepositoryItemHyperLinkEdit hbtnUpdateAssistStatus;
        private GridColumn colAssistProcessTime;
        private SimpleButton btnReportRegistError;
        /// <summary>
        /// Hidden at the start of load and shown only for management-level stations on
        /// phone-sourced complaints.
        /// </summary>
        private LayoutControlItem lciReportRegistError;
        private XtraTabControl xtraTabControl3;
        private XtraTabPage xtraTabPage6;
        private GroupControl groupControl1;
        /// <summary>
        /// Its DocumentCompleted event is subscribed during form load, not in the constructor.
        /// </summary>
        private System.Windows.Forms.WebBrowser webReplyList;
        private PanelControl palReply;
        private LayoutControl layoutControl4;
        private SimpleButton btnSendMessage;
        private CheckEdit chkCallOk;
        private LookUpEdit cbbOrderDetermine;
        private SimpleButton btnClaims;
        private SimpleButton btnNext;
        private TextEdit txtReplyPhone;
        private SimpleButton btnComplete;
        private TextEdit txtClaimValue;
        private SimpleButton btnReply;
        private CheckEdit chkCallNo;
        /// <summary>
        /// Its initial checked state comes from the ProccessLoadNext setting during load.
        /// </summary>
        private CheckEdit chkLoadNext;
        private CheckEdit chkCancelApplyComplete;
        private MemoEdit mtxtReplyContent;
        /// <summary>
        /// Filled during load with the signed-in user's station id and level 20 by
        /// CrmComboBoxHelper.InitOftenLanguageConfig. That is a different helper from the static
        /// method of the same name in this class.
        /// </summary>
        private LookUpEdit cbbCommonInfo;
        private CheckEdit chkApplyComplete;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem23;
        /// <summary>
        /// SetControlEnable hides this item, together with chkCancelApplyComplete, for states 30,
        /// 40 and 45.
        /// </summary>
        private LayoutControlItem lciCancelApplyComplete;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem lciReply;
        private LayoutControlItem lciComplete;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutReplyPhone;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutOrderDetermine;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem lciSendMessage;
        /// <summary>
        /// Shown for state 30 and hidden for states 40 and 45 by SetControlEnable, and only for
        /// management-level stations.
        /// </summary>
        private LayoutControlItem lciApplyComplete;
        /// <summary>
        /// Hidden on every load and shown again only for head stations.
        /// </summary>
        private XtraTabPage tabPageCustomerDialog;
        private GroupControl groupControl5;
        /// <summary>
        /// Unlike the other four browsers, this one is not given ObjectForScripting in the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.WebBrowser webCustomerReplyList;
        private PanelControl panelControl1;
        private SimpleButton btnReplyCustomer;
        private MemoEdit ReplyCustomerContent;
        private LabelControl labelControl1;
        private LabelControl lblIsCaiNiaoAlliance;
        private LayoutControlItem layoutControlItem13;
        private LabelControl lblDelayTypeName;
        private LayoutControlItem layoutControlItem28;
        private SimpleButton btnSendCoupon;
        private LayoutControlItem lciSendCoupon;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnShowCaiNiaoInfo;
        private LayoutControlItem lciShowCaiNiaoInfo;
        private LabelControl labelBlacklist;
        /// <summary>
        /// Its content is hidden during load. Nothing in the load steps makes it visible again.
        /// </summary>
        private LayoutControlItem layoutBlacklist;
        private RepositoryItemHyperLinkEdit hbtnTypeChange;
        private GridColumn colComplaintBigType;
        private GridColumn colComplaintSmallType;
        private RepositoryItemHyperLinkEdit hbtnBigTypeChange;
        private RepositoryItemHyperLinkEdit hbtnSmallTypeChange;
        private SimpleButton btnPlateformValue;
        private ToolTipController toolTipController1;
        private LayoutControlItem layoutControlItem39;
        private SimpleButton btnGroupChat;
        private LayoutControlItem layoutControlItem44;
        private SimpleButton btnHelp;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem45;
        private TextEdit txtCustomerRequireReplyTime;
        private LayoutControlItem layoutControlItem51;
        private EmptySpaceItem emptySpaceItem4;
        private System.Windows.Forms.Label label1;
        private LayoutControlItem layoutControlItem52;
        private LabelControl labelOrderSource;
        /// <summary>
        /// Its content is hidden during load as well.
        /// </summary>
        private LayoutControlItem layoutOrderSource;
        private LookUpEdit lueApplyEndType;
        private LayoutControlItem lciApplyEndType;
        private TextEdit txtExpressFee;
        private TextEdit txtWeight;
        private LayoutControlItem layoutWeight;
        private LayoutControlItem layoutExpressFee;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleButton btnStartChat;
        /// <summary>
        /// Hidden as the last step of a load that completes without error.
        /// </summary>
        private LayoutControlItem lciStartChat;
        private SimpleButton btnFindCustomerTel;
        private LayoutControlItem layoutControlItem33;
        private SimpleButton btnFindOtherPhone;
        private LayoutControlItem layoutControlItem53;
        private SimpleButton btnFindReceiveTel;
        private LayoutControlItem layoutControlItem54;
        private System.ComponentModel.IContainer components = null;
    }
}
