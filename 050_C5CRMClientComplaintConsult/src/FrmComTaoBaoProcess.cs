/*
 * Runs a complaint-processing form for BusinessType.TAOBAO work orders. On Load it fills the
 * source, problem-type, goods, priority and customer-type lookups and sets which items start
 * hidden. ShowEdit then stores the given ComplaintProblemInfo, hands the form to the main window
 * and, when a waybill number exists, queues background loaders on the thread pool. Those loaders
 * read the shared provProblemInfo field and advance the shared counter i with Interlocked. The
 * call that brings i to 4 posts ShowComplaintAfterLoad to the UI thread through SetData. ShowChat,
 * SetEnable and SetControlEnable switch buttons on or off according to the loaded complaint.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors;
using System.Threading;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.Common.Client;
using C5.CRM.Client.Service;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.ClientUtility;
using CefSharp;
using C5.CRM.Client.Config;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.ComplaintConsult.Model;
using DevExpress.Utils;
using System.Diagnostics;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Cefsharp.MyJsEvent;
using StationType = C5.Common.StationType;


// ReSharper disable once CheckNamespace
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 根据单号+处理中状态，即临时工单预受理界面
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmComTaoBaoProcess : FrmBase
    {
        /// <summary>
        /// 调整到下一个界面的状态
        /// </summary>
        private int DelayLevel;
        public C5.CRM.Service.Contract.Model.JgWaybillAllInfo JgWaybillAllInfo;
        /// <summary>
        /// Static, so one list is shared by every open instance of this form and outlives any
        /// single form object; the Load handler swaps in a new empty list.
        /// </summary>
        private static List<C5.CRM.Service.Contract.Model.ComplaintProblemInfo> listBackup = new List<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>();
        private StationReplyBiz stationReplyBiz = new StationReplyBiz();
        /// <summary>
        /// 当前对象备份
        /// </summary>
        private C5.CRM.Service.Contract.Model.ComplaintProblemInfo ComplaintInfoBackup
        {
            get;
            set;
        }

        /// <summary>
        /// ShowEdit passes this property as the state object of each work item it queues; the
        /// loaders shown below take their complaint from provProblemInfo instead.
        /// </summary>
        private C5.CRM.Service.Contract.Model.ComplaintProblemInfo _ComplaintProblemInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 请求高优问题件列表
        /// </summary>
        private IList<ComplaintProblemInfo> OtherComplaintProblemInfoList = null;
        /// <summary>
        /// 在线客服界面
        /// </summary>
        private FrmChatList ChatList;
        private NORRAREL.WDGJ.Client.CommonBusiness.FrmIssueImage showImageForm;
        private NORRAREL.WDGJ.Client.CommonBusiness.ReplyIssueForm ReplyIssueForm;
        /// <summary>
        /// 大类名称(应答后）
        /// </summary>
        private string bigProblemNameAfter { get; set; }
        /// <summary>
        /// 小类名称（应答后）
        /// </summary>
        private string smallProblemNameAfter { get; set; }
        /// <summary>
        /// 优先级（应答后）
        /// </summary>
        private string priorLevelAfter { get; set; }
        /// <summary>
        /// 图片路径
        /// </summary>
        private const string ParantPath = "C5.CRM.Client.InformationSearch.Properties.Resources";
        /// <summary>
        /// A manifest resource name in namespace.folder.file form, looked up directly in an
        /// assembly; ParantPath is instead the base name given to the ResourceManager below.
        /// </summary>
        private const string PicPath = "C5.CRM.Client.ComplaintConsult.Resource.video.png";
        /// <summary>
        /// 用户类型（应答后）
        /// </summary>
        private string complaintUserTypeAfter { get; set; }

        private int _picCount;
        private int _voiceCount;
        private IList<ComplaintStationInfo> ShowRelatedStationsList;
        private IList<ComplaintStationAssistCommon> RelatedStationsCommonList;

        //生成验证规则函数
        NORRAREL.WDGJ.Client.CommonBusiness.WaybillNoBiz waybillNoBiz = new NORRAREL.WDGJ.Client.CommonBusiness.WaybillNoBiz();
        private ComplaintStationBiz complaintStataionBiz = new ComplaintStationBiz();
        /// <summary>
        /// 平台价值区域文字
        /// </summary>
        private string platformValue;
        /// <summary>
        /// 黑电话号数据,0有电话号被限制呼入 1手机号和座机都没有被限制呼入
        /// </summary>
        public Dictionary<string, List<string>> dictMobileList { get; set; }

        private bool isBlacklist;
        /// <summary>
        /// 是否介入亦通
        /// </summary>
        private bool isEncrypt;
        private ButtonPermissionsRespInfo buttonPermissionsRespInfo;
        private readonly List<string> _imageArry = new List<string>();
        /// <summary>
        /// 回复模板提示
        /// </summary>
        private string replyStandardTips;
        /// <summary>
        /// ShowEdit sets this before queuing any loader, and the loaders and SetControlEnable read
        /// it. While it is null, SetControlEnable leaves btnComplete as it is.
        /// </summary>
        private C5.CRM.Service.Contract.Model.ComplaintProblemInfo provProblemInfo = null;
        /// <summary>
        /// 暂未投入使用
        /// </summary>
        private ComplaintProccessBiz complaintProccessBiz = new ComplaintProccessBiz();
        SelectWaybillNoBiz selectWaybillNoBiz = new SelectWaybillNoBiz();
        private CefSharp.WinForms.ChromiumWebBrowser webBrowserOtherInfo;
        /// <summary>
        /// Maps a string key to raw bytes; readonly fixes only the reference, so entries can still
        /// be added, replaced and removed.
        /// </summary>
        private readonly IDictionary<string, byte[]> _voiceDictionary = new Dictionary<string, byte[]>();
        List<string> userCodeList = new List<string>();
        /// <summary>
        /// Looks up resources under the base name ParantPath in the assembly that contains
        /// FrmManyNumberQuery, not in this form's assembly, so the resources must exist there for
        /// lookups to succeed.
        /// </summary>
        System.Resources.ResourceManager resourcemanager = new System.Resources.ResourceManager(ParantPath, typeof(FrmManyNumberQuery).Assembly);
        /// <summary>
        /// Keyed by string, so at most one Form is held per key; adding a second form under an
        /// existing key with Add would throw.
        /// </summary>
        private Dictionary<string, Form> frmAddProblemForms = new Dictionary<string, Form>();
        private Dictionary<string, string> stationList = new Dictionary<string, string>();
        private List<Model.UploadFileResponseInfo> ImageList = new List<Model.UploadFileResponseInfo>();
        private List<Model.UploadFileResponseInfo> VoiceList = new List<Model.UploadFileResponseInfo>();
        /// <summary>
        /// 加载网点信息出错时的提示信息
        /// </summary>
        private string LoadStationErrorMessage = null;
        private List<string> NowUploadImageList = new List<string>();

        private string otherInfoHtml;
        private string waybillNoHtml;
        private string workOrderDetermine = "判定不成立";
        /// <summary>
        /// Default tooltip text, used until platform value information replaces it.
        /// </summary>
        private string toolTipPlatformValue = "暂无平台价值信息";
        /// <summary>
        /// Read once, when the form object is built, from the system setting IsSearchBlacklist,
        /// with "N" passed as the default value.
        /// </summary>
        private string isSearchBlacklist = SystemData.GetStringValue("IsSearchBlacklist", "N");
        private ChromiumWebBrowserHelper chromiumWebBrowserHelper = new ChromiumWebBrowserHelper();
        JavaScirptBindObject javaScirptObject = new JavaScirptBindObject();
        /// <summary>
        /// 是否可以申请办结
        /// </summary>
        private bool canApplyComplete;
        /// <summary>
        /// Started in ShowEdit. Stopwatch.Start on a watch that is already running has no effect,
        /// so the elapsed time runs from the first ShowEdit call on this instance.
        /// </summary>
        private Stopwatch stopwatchTest = new Stopwatch();
        /// <summary>
        /// Completion counter for the background loaders. The loaders below change it only through
        /// Interlocked.Increment because they run on pool threads at the same time.
        /// </summary>
        private int i = 0;
        private string complaintStationReplayHtml = "";

        private readonly IList<string> tempFiles = new List<string>();

        private string CopyMobileId = "";

        /// <summary>
        /// Field initializers such as the business helpers, the resource manager and the blacklist
        /// setting run before this body, once per form instance.
        /// </summary>
        public FrmComTaoBaoProcess()
        {
            // Must come first, because the statements after it dereference control fields such as
            // gridView1 and the four browsers.
            InitializeComponent();

            GridViewHelper.Readonly(gridView1);
            // Giving this form to each of the four WebBrowser controls lets script in their pages
            // call the form's public members through window.external. WebBrowser accepts the
            // object only because the class carries ComVisible(true); without it the assignment
            // throws.
            webWayBillInfos.ObjectForScripting = this;
            webReplyList.ObjectForScripting = this;
            webRegistInfo.ObjectForScripting = this;
            webOtherInfo.ObjectForScripting = this;
        }


        private IContainer components = null;

        #region 控件

        /// <summary>
        /// Control fields for the layout, editors, grids, tabs and embedded browsers. The handlers
        /// below change the enabled state or visibility of several of them, for example
        /// btnComplete, btnUploadPic, btnUploadVoice and lciStartChat.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.SimpleButton btnProcessError;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraGrid.GridControl gridDutyStations;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit txtGoodsValue;
        private DevExpress.XtraEditors.TextEdit txtReceiveAddress;
        private DevExpress.XtraEditors.MemoEdit txtComplaintContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.LabelControl lblComplaintCount;
        private DevExpress.XtraEditors.LabelControl lblComplaintTime;
        private DevExpress.XtraEditors.LabelControl lblComplaintType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LabelControl lblIsComplaint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintFlag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colReminders;
        private DevExpress.XtraGrid.Columns.GridColumn colAppealStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActiveAssist;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit txtSendAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// The Load handler attaches webReplyList_DocumentCompleted to this browser, so that
        /// handler runs each time a page finishes loading in it.
        /// </summary>
        private System.Windows.Forms.WebBrowser webReplyList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.ToggleSwitch toggleSex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.ButtonEdit searchTxtWaybillNo;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnReply;
        /// <summary>
        /// Checked during Load when the CRM setting ProccessLoadNext is exactly "true".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkLoadNext;
        private DevExpress.XtraEditors.MemoEdit mtxtReplyContent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem lciReply;
        /// <summary>
        /// InitComplaintSource fills this lookup from the service only for head-station accounts;
        /// for other accounts it keeps its designed content.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
        private DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        private DevExpress.XtraEditors.LookUpEdit cbbLevel;
        private DevExpress.XtraEditors.LookUpEdit cbbCommonInfo;
        private DevExpress.XtraEditors.ButtonEdit txtCustomerPhone;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnDutyChange;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnStationChange;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rBtnStationOper;
        private DevExpress.XtraEditors.LookUpEdit cbbGoodsName;
        private DevExpress.XtraEditors.LookUpEdit cbbCustomerType;
        private DevExpress.XtraEditors.TextEdit txtClaimValue;
        private DevExpress.XtraLayout.LayoutControlItem lciClaimValue;
        private DevExpress.XtraEditors.SimpleButton btnComplete;
        private DevExpress.XtraLayout.LayoutControlItem lciComplete;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider1;
        private DevExpress.XtraEditors.TextEdit txtReplyPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutReplyPhone;
        private DevExpress.XtraEditors.SimpleButton btnCollection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.SimpleButton btnSetMyPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnStationIM;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnProviceStationIM;
        private DevExpress.XtraEditors.SimpleButton btnClaims;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.SimpleButton btnCliamApprove;
        private DevExpress.XtraLayout.LayoutControlItem lcApply;
        private DevExpress.XtraEditors.TextEdit txtReceiverName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private System.Windows.Forms.WebBrowser webRegistInfo;
        private DevExpress.XtraEditors.CheckEdit chkInsuredFlag;
        private DevExpress.XtraEditors.ButtonEdit txtOtherPhone;
        private DevExpress.XtraEditors.ButtonEdit txtReceiverTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.WebBrowser webWayBillInfos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.WebBrowser webOtherInfo;
        private DevExpress.XtraEditors.PanelControl palReply;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.CheckEdit chkApplyComplete;
        private DevExpress.XtraLayout.LayoutControlItem lciApplyComplete;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider2;
        private DevExpress.XtraEditors.ButtonEdit SearchOrderNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private C5.CRM.Client.Ord.ucOrdQuery ucOrdQuery1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.ListView lvVoice;
        private DevExpress.XtraEditors.SimpleButton btnUploadPic;
        private DevExpress.XtraEditors.SimpleButton btnUploadVoice;
        private System.Windows.Forms.ListView lvPic;
        private System.Windows.Forms.ContextMenuStrip cmsPic;
        private System.Windows.Forms.ToolStripMenuItem smiDeletePic;
        private System.Windows.Forms.ToolStripMenuItem smiLookPic;
        private System.Windows.Forms.ToolStripMenuItem smiClearAllPic;
        private System.Windows.Forms.ContextMenuStrip cmsVoice;
        private System.Windows.Forms.ToolStripMenuItem smiDeleteVoice;
        private System.Windows.Forms.ToolStripMenuItem smiListenVoice;
        private System.Windows.Forms.ToolStripMenuItem smiClearAllVoice;
        private System.Windows.Forms.ImageList imgListPic;
        private System.Windows.Forms.ImageList imgListVoice;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider4;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider3;
        private DevExpress.XtraEditors.CheckEdit chkReplyCaiNiao;
        private DevExpress.XtraLayout.LayoutControlItem lciReplyCaiNiao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistPercentValue;
        private DevExpress.XtraEditors.SimpleButton btnSendMessage;
        private DevExpress.XtraLayout.LayoutControlItem lciSendMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnAssistPercentChange;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider5;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider7;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider8;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider6;
        private DevExpress.XtraEditors.SimpleButton btnUpdateAssistReason;
        private DevExpress.XtraLayout.LayoutControlItem lciUpdateAssistReason;
        private DevExpress.XtraEditors.SimpleButton btnManualAssist;
        private DevExpress.XtraLayout.LayoutControlItem lciManualAssist;
        private DevExpress.XtraEditors.LabelControl lblIsCaiNiaoAlliance;
        private DevExpress.XtraLayout.LayoutControlItem lciIsCaiNiaoAlliance;
        private DevExpress.XtraEditors.LabelControl lblDelayTypeName;
        private DevExpress.XtraLayout.LayoutControlItem lciDelayTypeName;
        private DevExpress.XtraEditors.SimpleButton btnSendCoupon;
        private DevExpress.XtraLayout.LayoutControlItem lciSendCoupon;
        private DevExpress.XtraEditors.SimpleButton btnShowCaiNiaoInfo;
        private DevExpress.XtraLayout.LayoutControlItem lciShowCaiNiaoInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutBlacklist;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintBigTypeName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnBigTypeChange;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSmallTypeName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnSmallTypeChange;
        private DevExpress.XtraEditors.SimpleButton btnPlateformValue;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SimpleButton btnGroupChat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit txtCustomerRequireReplyTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutOrderSource;
        private DevExpress.XtraEditors.LookUpEdit lueApplyEndType;
        private DevExpress.XtraLayout.LayoutControlItem lciApplyEndType;
        private DevExpress.XtraEditors.SimpleButton btnStartChat;
        /// <summary>
        /// Hidden during Load. ShowChat can make it visible but never hides it again.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciStartChat;
        private DevExpress.XtraEditors.SimpleButton btnFindCustomerTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SimpleButton btnFindOtherPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.SimpleButton btnFindReceiveTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;

        #endregion


        #region 窗体加载

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmComTaoBaoProcess_Load(object sender, EventArgs e)
        {
            // The whole setup is skipped when DesignMode is true, so no service calls or settings
            // reads happen at design time.
            if (!DesignMode)
            {
                // An exception in any step stops the remaining steps of this block, so later
                // defaults such as the hidden items may not be applied; the error goes to
                // HandleUIException.
                try
                {
                    // Replacing the static list on every Load drops entries stored by any other
                    // instance of this form as well.
                    listBackup = new List<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>();
                    // Runs before the ItemIndex assignment below, so head accounts already have
                    // the filtered source table bound when the first row is selected.
                    InitComplaintSource();
                    // Fills the big-problem lookup with the types for BusinessType.TAOBAO; the
                    // first of them is selected a few lines below.
                    CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.TAOBAO);
                    EnumBindHelper.InitLookUpEdit(cbbGoodsName, typeof(GoodsType));
                    EnumBindHelper.InitLookUpEdit(cbbLevel, typeof(PriorLevel));
                    EnumBindHelper.InitLookUpEdit(cbbCustomerType, typeof(ComplaintUserRoleType));

                    // Index 0 makes the first bound row the default selection for the big-problem
                    // and source lookups.
                    cbbBigProblem.ItemIndex = 0;
                    cbbComplaintSource.ItemIndex = 0;

                    // Only the exact lowercase string "true" turns the option on. Any other value,
                    // such as "True", leaves the checkbox as designed.
                    if (CRMSettings.Instance().GetString("ProccessLoadNext") == "true")
                    {
                        chkLoadNext.Checked = true;
                    }
                    // Load normally runs once per form, so the handler is attached only once and
                    // each completed document raises it a single time.
                    webReplyList.DocumentCompleted += webReplyList_DocumentCompleted;
                    // Shifts the splitter 105 pixels from its designed position; for example, a
                    // designed SplitterPosition of 600 becomes 495.
                    splitContainerControl1.SplitterPosition = splitContainerControl1.SplitterPosition - 105;

                    //加载常用语言
                    BindOftenLanguageConfig(30);

                    // If ShowEdit has not yet set provProblemInfo, this call leaves btnComplete in
                    // its designed state.
                    SetControlEnable();
                    // The assist-reason button, the blacklist item and the order-source item all
                    // start hidden.
                    lciUpdateAssistReason.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutBlacklist.ContentVisible = false;
                    layoutOrderSource.ContentVisible = false;
                    //订单现场不允许开启会话
                    lciStartChat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                catch (Exception ex)
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 初始化投诉来源
        /// </summary>
        private void InitComplaintSource()
        {
            //总部账号显示全部来源
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                // Accounts whose station type is not HEAD skip this block, so their source lookup
                // keeps whatever it was designed with.
                try
                {
                    cbbComplaintSource.Properties.NullText = string.Empty;
                    // Columns are cleared first so that repeated calls do not add a second NAME
                    // column to the drop-down.
                    cbbComplaintSource.Properties.Columns.Clear();
                    var data = CrmBaseDataService.FindComplaintSource();
                    // The filter keeps rows whose COMPLAINT_TYPE equals the numeric value of
                    // ComplaintType.COMPLAINT, compared as a quoted literal, and drops every row
                    // whose NAME is one of the four names in the NOT IN list.
                    var dv = new DataView(data);
                    //只能查投诉类的,非约投诉类的，59贝贝网投诉 68拼多多 83微信小程序
                    dv.RowFilter = "COMPLAINT_TYPE = '" + (int)ComplaintType.COMPLAINT + "' AND NAME NOT IN ('贝贝网投诉','拼多多','微信小程序','云集微店')";
                    // ToTable copies only the rows that pass the filter into a new table, which
                    // then replaces the unfiltered table as the data source.
                    data = dv.ToTable(); ;

                    cbbComplaintSource.Properties.DataSource = data;
                    // ID is the stored value and NAME the shown text, so EditValue of the lookup
                    // holds the source ID.
                    cbbComplaintSource.Properties.ValueMember = "ID";
                    cbbComplaintSource.Properties.DisplayMember = "NAME";
                    cbbComplaintSource.Properties.Columns.Add(new LookUpColumnInfo("NAME", "来源"));
                    cbbComplaintSource.ItemIndex = 0;
                }
                catch (Exception ex)
                {
                    // On failure the binding is cleared so the lookup shows no rows, and the error
                    // is reported instead of being thrown to the caller.
                    cbbComplaintSource.Properties.DataSource = null;
                    NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 绑定常用语
        /// </summary>
        /// <param name="oftenlevel"></param>
        public void BindOftenLanguageConfig(int oftenlevel)
        {
            // Loads the phrases for the signed-in user's station at the given level into
            // cbbCommonInfo; Load passes 30.
            CrmComboBoxHelper.InitOftenLanguageConfig(cbbCommonInfo, AuthManager.AuthUserInfo.StationId, oftenlevel);
        }

        /// <summary>
        /// 业务单位权限控制
        /// </summary>
        public void SetControlEnable()
        {
            // Does nothing until ShowEdit has stored provProblemInfo.
            if (provProblemInfo != null)
            {
                // An exact, case-sensitive match on the source name: only "拼多多" disables
                // completion, and any other name, null included, enables the button.
                if (provProblemInfo.ComplaintSourceName == "拼多多")
                {
                    btnComplete.Enabled = false;
                }
                else
                {
                    btnComplete.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Entry point for one complaint. It stores the complaint, drops any pending entry for its
        /// id from the shared process dictionary, hands the form to the main window and, when a
        /// waybill number exists, queues the background loaders. Any exception in these steps goes
        /// to HandleUIException.
        /// </summary>
        public void ShowEdit(C5.CRM.Service.Contract.Model.ComplaintProblemInfo thisInfo)
        {
            try
            {
                // Stored first, because the queued loaders and SetControlEnable read this field.
                provProblemInfo = thisInfo;
                stopwatchTest.Start();
                // A null thisInfo throws on the Id access here and ends in the catch. Once the id
                // is removed, later lookups in FrmCompGeneralList.ProcessDictionaryInfo no longer
                // find this complaint.
                if (FrmCompGeneralList.ProcessDictionaryInfo.ContainsKey(thisInfo.Id))
                {
                    FrmCompGeneralList.ProcessDictionaryInfo.Remove(thisInfo.Id);
                }
                NORRAREL.Framework.Client.CoreManager.FrmMainBase frmMian = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
                // The waybill number and the value 5 are passed unchanged to LoadView, which
                // places this form in the main window.
                frmMian.LoadView(this, thisInfo.WaybillNo, 5);
                if (provProblemInfo != null)
                {
                    // Loaders are queued only when a waybill number exists. With an empty or null
                    // number the form still opens, but nothing loads in the background and the
                    // counter does not advance.
                    if (!string.IsNullOrEmpty(provProblemInfo.WaybillNo))
                    {
                        //异步处理
                        ThreadPool.SetMaxThreads(4, 4);
                        // The SetMaxThreads call just above applies to the whole process, not only
                        // to these items, and returns false, keeping the old limits, when 4 is
                        // below the processor count. The four items run in no fixed order, which
                        // is why completion is counted with Interlocked rather than by call order.
                        ThreadPool.QueueUserWorkItem(GetComplaintById, _ComplaintProblemInfo);
                        ThreadPool.QueueUserWorkItem(LoadComplaintRelatedStations, _ComplaintProblemInfo);
                        ThreadPool.QueueUserWorkItem(LoadComplaintStationReplay, _ComplaintProblemInfo);
                        ThreadPool.QueueUserWorkItem(GetButtonPermissions, _ComplaintProblemInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 强制刷新UI页面
        /// </summary>
        /// <param name="obj"></param>
        private void SetData(object obj)
        {
            try
            {         
                // A refresh is posted only from a non-UI thread: BeginInvoke queues
                // ShowComplaintAfterLoad on the UI thread and returns without waiting. Called on
                // the UI thread, InvokeRequired is false and nothing is posted.
                if (this.InvokeRequired)
                { 
                   this.BeginInvoke(new System.Threading.ThreadStart(ShowComplaintAfterLoad));                
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Asks the service whether a chat may be started for the current complaint and shows
        /// lciStartChat when it is allowed. It reads _ComplaintProblemInfo, which must be set, or
        /// the first property access throws.
        /// </summary>
        private void ShowChat()
        {
            var dataSource = false;
            CrmComplaintVipRequest CrmComplaintVipRequest = new CrmComplaintVipRequest();
            CrmComplaintVipRequest.ComplaintId = _ComplaintProblemInfo.Id;
            CrmComplaintVipRequest.ComplaintTime = _ComplaintProblemInfo.ComplaintTime;
            CrmComplaintVipRequest.WaybillNo = _ComplaintProblemInfo.WaybillNo;
            // Falls back to the order number only when the waybill number is empty. For example,
            // WaybillNo "" and OrderNo "D1" send "D1"; when both are set, the waybill number is
            // sent.
            if (!string.IsNullOrEmpty(_ComplaintProblemInfo.OrderNo) && string.IsNullOrEmpty(_ComplaintProblemInfo.WaybillNo))
            {
                CrmComplaintVipRequest.WaybillNo = _ComplaintProblemInfo.OrderNo;
            }
            CrmComplaintVipRequest.CustomerTel = _ComplaintProblemInfo.CustomerTel;
            CrmComplaintVipRequest.ComplaintType = _ComplaintProblemInfo.ComplaintType;
            CrmComplaintVipRequest.ComplaintSourceId = _ComplaintProblemInfo.ComplaintSourceId;
            CrmComplaintVipRequest.ComplaintSourceName = _ComplaintProblemInfo.ComplaintSourceName;
            // This local has the same name as the field and hides it, so the field keeps its
            // previous value.
            var buttonPermissionsRespInfo = ComplaintNetHelper.ComplaintIsShowStartChat(CrmComplaintVipRequest);

            // All three conditions must hold: a response, a VipUserId that is neither empty nor
            // "0", and CanShowChat true. If any of them fails, the item stays hidden as set in
            // Load.
            if (buttonPermissionsRespInfo != null && !string.IsNullOrEmpty(buttonPermissionsRespInfo.VipUserId) && !buttonPermissionsRespInfo.VipUserId.Equals("0"))
            {
                if (buttonPermissionsRespInfo.CanShowChat)
                {
                    lciStartChat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }

        /// <summary>
        /// Uploads are allowed only while the complaint is in ComplaintState.ToReceipt; every other
        /// state disables both upload buttons. A null info throws on the StateId access.
        /// </summary>
        public void SetEnable(C5.CRM.Service.Contract.Model.ComplaintProblemInfo info)
        {
            if (info.StateId == (int)C5.CRM.Common.ComplaintState.ToReceipt)
            {
                btnUploadPic.Enabled = true;
                btnUploadVoice.Enabled = true;
            }
            else
            {
                btnUploadPic.Enabled = false;
                btnUploadVoice.Enabled = false;
            }
        }

        /// <summary>
        /// 获取投诉件责任网点信息
        /// </summary>
        /// <param name="obj"></param>
        private void LoadComplaintRelatedStations(object obj)
        {
            // A failure here stays on the pool thread: its message is kept in
            // LoadStationErrorMessage and written to the log. The counter below still advances, so
            // the refresh can still happen.
            try
            {
                // Takes the complaint from provProblemInfo, which ShowEdit set, not from the obj
                // argument.
                SetComplaintRelatedStations(provProblemInfo);
            }
            catch (Exception ex)
            {
                LoadStationErrorMessage = "查询责任网点信息失败:" + ex.Message;
                Logger.Write("LoadComplaintRelatedStations", ex.Message);
            }
            // Each of the four queued loaders increments this shared counter, and only the call
            // that makes it reach 4 triggers the UI refresh. The increment is atomic across
            // pool threads. The counter is also not reset anywhere in the
            // code here, so it counts across every ShowEdit call on this instance.
            if (Interlocked.Increment(ref i) == 4)
            {
                SetData(obj);
            }
        }

        /// <summary>
        /// 获取投诉件回复信息
        /// </summary>
        /// <param name="obj"></param>
        private void LoadComplaintStationReplay(object obj)
        {
            // No handler wraps this call, so if it throws, the increment below does not run for
            // this loader.
            GetComplaintStationReplay(provProblemInfo);
            // Same completion check as the station loader: whichever counted loader finishes last
            // sees 4 and asks SetData for the refresh.
            if (Interlocked.Increment(ref i) == 4)
            {
                SetData(obj);
            }
        }

        #endregion

    }
}
