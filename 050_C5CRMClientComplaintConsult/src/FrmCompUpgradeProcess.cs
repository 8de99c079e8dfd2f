/*
 * Defines a DevExpress WinForms window for working on a complaint that has been upgraded. The
 * window is laid out by designer-created fields. The constructor builds the controls, makes the
 * station grid read-only, and exposes the form to scripts in three embedded browsers. The Load
 * handler fills the lookup editors for the upgrade input type and selects the first source and
 * problem category. It also subscribes to reply-list page loads, narrows the splitter, and
 * disables or hides buttons, layout items and one station header button. Data, attachment and
 * service helpers are held in per-instance fields, except one static backup list that every open
 * instance shares.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.ComplaintConsult
{
	[ComVisible(true), PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	public partial class FrmCompUpgradeProcess : FrmBase
	{
		/// <summary>
		/// Static, so one list is shared by every instance of this form. Each Load replaces it with
		/// a new empty list, so opening a second window also discards what the first window had put
		/// there.
		/// </summary>
		private static List<ComplaintProblemInfo> listBackup;

		/// <summary>
		/// Chat window type from the common business library. Nothing in the shown code assigns it,
		/// so it stays null until some other member sets it.
		/// </summary>
		private NORRAREL.WDGJ.Client.CommonBusiness.FrmChatList ChatList;

		/// <summary>
		/// Auto-property holding the complaint currently loaded into the form. The leading
		/// underscore belongs to its name, not to a backing field.
		/// </summary>
		private ComplaintProblemInfo _ComplaintProblemInfo
		{
			get;
			set;
		}

		/// <summary>
		/// Second complaint slot kept beside the current one; it is a separate property and not
		/// tied to the static list.
		/// </summary>
		private ComplaintProblemInfo ComplaintInfoBackup
		{
			get;
			set;
		}

		/// <summary>
		/// The fields from here down to the find-phone buttons are designer controls. The
		/// constructor and Load below touch only a few of them: the grid view, the three WebBrowser
		/// controls, the splitter, the duty radio buttons, the next controls, the blacklist and
		/// order-source items, the source and register-code editors, and the station group header.
		/// </summary>
		private LayoutControl layoutControl1;

		private SplitContainerControl splitContainerControl1;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControlItem layoutControlItem2;

		private LayoutControl layoutControl2;

		private LayoutControlGroup layoutControlGroup2;

		private TextEdit txtCustomerName;

		private SimpleButton btnRecall;

		private SimpleButton btnUpdate;

		private DevExpress.XtraGrid.GridControl gridDutyStations;

		/// <summary>
		/// Made read-only through GridViewHelper in the constructor, so station rows are shown but
		/// not edited in place.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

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

		private GridColumn gridColumn5;

		private GridColumn colReminders;

		private GridColumn colAppealStatus;

		private GridColumn colIsActiveAssist;

		private GridColumn gridColumn9;

		private GridColumn gridColumn10;

		private GridColumn gridColumn11;

		private GridColumn gridColumn12;

		private LayoutControlItem layoutControlItem18;

		private LayoutControlItem layoutControlItem14;

		private TextEdit txtReceiverName;

		private LayoutControlItem layoutControlItem37;

		private LayoutControlItem layoutControlItem25;

		private EmptySpaceItem emptySpaceItem1;

		/// <summary>
		/// Group control for the reply area, which holds the reply memo, the reply button and the
		/// load-next checkbox.
		/// </summary>
		private GroupControl palReply;

		private LayoutControlItem layoutControlItem22;

		private LayoutControlItem layoutControlItem40;

		private ToggleSwitch toggleSex;

		private LayoutControlItem layoutControlItem41;

		private ButtonEdit searchTxtWaybillNo;

		private LayoutControl layoutControl4;

		private SimpleButton btnReply;

		private CheckEdit chkLoadNext;

		private MemoEdit mtxtReplyContent;

		private LayoutControlGroup layoutControlGroup4;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem23;

		private LayoutControlItem layoutControlItem26;

		private LayoutControlItem layoutControlItem39;

		private LookUpEdit cbbComplaintSource;

		private LookUpEdit cbbSmallProblem;

		private LookUpEdit cbbBigProblem;

		private LookUpEdit cbbLevel;

		private LookUpEdit cbbCommonInfo;

		private ButtonEdit txtCustomerPhone;

		private ButtonEdit txtOtherPhone;

		private GridColumn gridColumn1;

		private GridColumn gridColumn13;

		private GridColumn gridColumn14;

		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnDutyChange;

		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnStationChange;

		private BindingSource bindingSource1;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rBtnStationOper;

		private LookUpEdit cbbGoodsName;

		private LookUpEdit cbbCustomerType;

		private SimpleButton btnComplete;

		private LayoutControlItem lciComplete;

		private InputAllowProvider inputAllowProvider1;

		private SimpleButton btnCollection;

		private LayoutControlItem layoutControlItem43;

		private ErrorProvider errorProvider1;

		private SimpleButton btnNext;

		private LayoutControlItem layoutControlItem46;

		private SimpleButton btnSetMyPhone;

		private LayoutControlItem layoutControlItem47;

		private SimpleButton btnListenTape;

		private LayoutControlItem layoutControlItem48;

		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnStationIM;

		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnProviceStationIM;

		private TextEdit txtRegisterCode;

		private LayoutControlItem layoutControlItem33;

		private System.Windows.Forms.ListView lvVoice;

		private SimpleButton btnUploadVoice;

		private System.Windows.Forms.ListView lvPic;

		private SimpleButton btnUploadPic;

		private ContextMenuStrip cmsPic;

		private ToolStripMenuItem smiDeletePic;

		private ToolStripMenuItem smiLookPic;

		private ToolStripMenuItem smiClearAllPic;

		private ContextMenuStrip cmsVoice;

		private ToolStripMenuItem smiDeleteVoice;

		private ToolStripMenuItem smiListenVoice;

		private ToolStripMenuItem smiClearAllVoice;

		private System.Windows.Forms.ImageList imgListPic;

		private System.Windows.Forms.ImageList imgListVoice;

		/// <summary>
		/// Checked by Load, so a newly opened form starts with the no-duty option selected.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtnNoDuty;

		private System.Windows.Forms.RadioButton rbtnHaveDuty;

		private EmptySpaceItem emptySpaceItem3;

		private EmptySpaceItem emptySpaceItem4;

		private LayoutControlItem layoutControlItem42;

		private LayoutControlItem layoutControlItem49;

		private GridColumn colDutyType;

		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hbtnDutyType;

		private SimpleButton btnCliamApprove;

		private LayoutControlItem layoutControlItem51;

		private GroupControl groupControl1;

		private DevExpress.XtraTab.XtraTabControl xtraTabControl2;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;

		private System.Windows.Forms.WebBrowser webWayBillInfos;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;

		private System.Windows.Forms.WebBrowser webOtherInfo;

		private System.Windows.Forms.WebBrowser webReplyList;

		/// <summary>
		/// Layout group whose third custom header button (index 2) is both disabled and hidden at
		/// the end of Load.
		/// </summary>
		private LayoutControlGroup lciStationInfos;

		private InputAllowProvider inputAllowProvider2;

		private TextEdit txtUpgradeToNorrarelTime;

		private LayoutControlItem layoutControlItem50;

		private InputAllowProvider inputAllowProvider3;

		private InputAllowProvider inputAllowProvider4;

		private TextEdit txtSendAddress;

		private LayoutControlItem layoutControlItem36;

		private InputAllowProvider inputAllowProvider5;

		private InputAllowProvider inputAllowProvider6;

		private InputAllowProvider inputAllowProvider8;

		private InputAllowProvider inputAllowProvider7;

		private ButtonEdit txtReceiverTel;

		private LayoutControlItem layoutControlItem38;

		private InputAllowProvider inputAllowProvider14;

		private InputAllowProvider inputAllowProvider11;

		private InputAllowProvider inputAllowProvider16;

		private InputAllowProvider inputAllowProvider10;

		private InputAllowProvider inputAllowProvider9;

		private InputAllowProvider inputAllowProvider12;

		private InputAllowProvider inputAllowProvider13;

		private InputAllowProvider inputAllowProvider15;

		private AutoCompleteTextBox atxtOfficeCode;

		private LayoutControlItem layoutControlItem45;

		private MemoEdit txtRemark;

		private LayoutControlItem layoutControlItem10;

		private System.Windows.Forms.WebBrowser webRegist;

		private LayoutControlGroup layoutControlGroup6;

		private LayoutControlItem layoutControlItem52;

		private EmptySpaceItem emptySpaceItem2;

		private LayoutControlItem layoutControlItem19;

		private LayoutControlItem layoutControlItem20;

		private LayoutControlItem layoutControlItem24;

		private LayoutControlItem layoutControlItem28;

		private LabelControl lblAgingTag;

		private LayoutControlItem layoutControlItem13;

		private InputAllowProvider inputAllowProvider30;

		private InputAllowProvider inputAllowProvider27;

		private InputAllowProvider inputAllowProvider28;

		private InputAllowProvider inputAllowProvider31;

		private InputAllowProvider inputAllowProvider18;

		private InputAllowProvider inputAllowProvider17;

		private InputAllowProvider inputAllowProvider20;

		private InputAllowProvider inputAllowProvider19;

		private InputAllowProvider inputAllowProvider22;

		private InputAllowProvider inputAllowProvider21;

		private InputAllowProvider inputAllowProvider32;

		private InputAllowProvider inputAllowProvider29;

		private InputAllowProvider inputAllowProvider23;

		private InputAllowProvider inputAllowProvider26;

		private InputAllowProvider inputAllowProvider25;

		private InputAllowProvider inputAllowProvider24;

		private TextEdit txtEconomicLoss;

		private LayoutControlItem lciEconomicLoss;

		private InputAllowProvider inputAllowProvider34;

		private InputAllowProvider inputAllowProvider33;

		private InputAllowProvider inputAllowProvider74;

		private InputAllowProvider inputAllowProvider73;

		private InputAllowProvider inputAllowProvider61;

		private InputAllowProvider inputAllowProvider62;

		private InputAllowProvider inputAllowProvider76;

		private InputAllowProvider inputAllowProvider75;

		private InputAllowProvider inputAllowProvider36;

		private InputAllowProvider inputAllowProvider35;

		private InputAllowProvider inputAllowProvider78;

		private InputAllowProvider inputAllowProvider77;

		private InputAllowProvider inputAllowProvider71;

		private InputAllowProvider inputAllowProvider72;

		private InputAllowProvider inputAllowProvider65;

		private InputAllowProvider inputAllowProvider68;

		private InputAllowProvider inputAllowProvider67;

		private InputAllowProvider inputAllowProvider63;

		private InputAllowProvider inputAllowProvider70;

		private InputAllowProvider inputAllowProvider69;

		private InputAllowProvider inputAllowProvider64;

		private InputAllowProvider inputAllowProvider95;

		private InputAllowProvider inputAllowProvider96;

		private InputAllowProvider inputAllowProvider46;

		private InputAllowProvider inputAllowProvider45;

		private InputAllowProvider inputAllowProvider55;

		private InputAllowProvider inputAllowProvider66;

		private InputAllowProvider inputAllowProvider93;

		private InputAllowProvider inputAllowProvider94;

		private InputAllowProvider inputAllowProvider48;

		private InputAllowProvider inputAllowProvider47;

		private InputAllowProvider inputAllowProvider88;

		private InputAllowProvider inputAllowProvider91;

		private InputAllowProvider inputAllowProvider92;

		private InputAllowProvider inputAllowProvider49;

		private InputAllowProvider inputAllowProvider53;

		private InputAllowProvider inputAllowProvider89;

		private InputAllowProvider inputAllowProvider90;

		private InputAllowProvider inputAllowProvider54;

		private InputAllowProvider inputAllowProvider52;

		private InputAllowProvider inputAllowProvider87;

		private InputAllowProvider inputAllowProvider50;

		private InputAllowProvider inputAllowProvider43;

		private InputAllowProvider inputAllowProvider56;

		private InputAllowProvider inputAllowProvider85;

		private InputAllowProvider inputAllowProvider38;

		private InputAllowProvider inputAllowProvider37;

		private InputAllowProvider inputAllowProvider51;

		private InputAllowProvider inputAllowProvider59;

		private InputAllowProvider inputAllowProvider60;

		private InputAllowProvider inputAllowProvider80;

		private InputAllowProvider inputAllowProvider79;

		private InputAllowProvider inputAllowProvider40;

		private InputAllowProvider inputAllowProvider39;

		private InputAllowProvider inputAllowProvider82;

		private InputAllowProvider inputAllowProvider81;

		private InputAllowProvider inputAllowProvider44;

		private InputAllowProvider inputAllowProvider42;

		private InputAllowProvider inputAllowProvider41;

		private InputAllowProvider inputAllowProvider84;

		private InputAllowProvider inputAllowProvider83;

		private InputAllowProvider inputAllowProvider57;

		private InputAllowProvider inputAllowProvider58;

		private InputAllowProvider inputAllowProvider86;

		private TextEdit txtPersonName;

		private TextEdit txtPersonIdcardno;

		private LayoutControlItem lciPersonName;

		private LayoutControlItem lciPersonIdcardno;

		private EmptySpaceItem emptySpaceItem5;

		private EmptySpaceItem emptySpaceItem6;

		private EmptySpaceItem emptySpaceItem7;

		private SimpleButton btnCompanyApply;

		private LayoutControlItem lciCompanyApply;

		private LabelControl labelControl1;

		private LayoutControlItem layoutBlacklist;

		private SimpleButton btnGroupChat;

		private LayoutControlItem layoutControlItem29;

		private SimpleButton btnHelp;

		private EmptySpaceItem emptySpaceItem8;

		private LayoutControlItem layoutControlItem30;

		private TextEdit txtCustomerRequireReplyTime;

		private EmptySpaceItem emptySpaceItem10;

		private LayoutControlItem layoutControlItem31;

		private System.Windows.Forms.Label label1;

		private LayoutControlItem layoutControlItem32;

		private LabelControl labelOrderSource;

		private LayoutControlItem layoutOrderSource;

		private SimpleButton btnFindCustomerTel;

		private LayoutControlItem layoutControlItem35;
		private SimpleButton btnFindOtherPhone;

		private LayoutControlItem layoutControlItem44;

		private SimpleButton btnFindReceiveTel;

		private LayoutControlItem layoutControlItem53;
		/// <summary>
		/// The four "After" strings hold text values for big problem, small problem, priority level
		/// and complaint user type. The shown code only declares them.
		/// </summary>
		private string bigProblemNameAfter { get; set; }
		private string smallProblemNameAfter { get; set; }
		private string priorLevelAfter { get; set; }
		private string complaintUserTypeAfter { get; set; }
		/// <summary>
		/// Each business helper is created once per form instance as a field initializer, so they
		/// exist before the constructor body runs.
		/// </summary>
		private StationReplyBiz stationReplyBiz = new StationReplyBiz();
		private ComplaintStationBiz complaintStataionBiz = new ComplaintStationBiz();
		private ComplaintProccessBiz complaintProccessBiz = new ComplaintProccessBiz();
		private SelectWaybillNoBiz selectWaybillNoBiz = new SelectWaybillNoBiz();

		/// <summary>
		/// String-to-string map; it is empty when the form is built.
		/// </summary>
		private Dictionary<string, string> stationList = new Dictionary<string, string>();

		/// <summary>
		/// Looks up resources under a base name from the InformationSearch namespace. It searches
		/// the assembly that contains FrmManyNumberQuery, not this form's own assembly. The base
		/// name matches the ParantPath constant below.
		/// </summary>
		private ResourceManager resourcemanager = new ResourceManager("C5.CRM.Client.InformationSearch.Properties.Resources", typeof (C5.CRM.Client.InformationSearch.FrmManyNumberQuery).Assembly);

		private const string ParantPath = "C5.CRM.Client.InformationSearch.Properties.Resources";

		/// <summary>
		/// Manifest resource name of a PNG in this project's Resource folder, given as namespace
		/// plus path, as GetManifestResourceStream expects.
		/// </summary>
		private const string PicPath = "C5.CRM.Client.ComplaintConsult.Resource.video.png";

		/// <summary>
		/// Picture and voice counters, both starting at zero.
		/// </summary>
		private int _picCount;
		private int _voiceCount;

		/// <summary>
		/// Null means no station-load error text has been recorded.
		/// </summary>
		private string LoadStationErrorMessage = null;

		/// <summary>
		/// Readonly fixes only the list reference; entries can still be added and removed.
		/// </summary>
		private readonly List<string> _imageArry = new List<string>();

		/// <summary>
		/// Voice content kept in memory as raw bytes under string keys. Adding a key that already
		/// exists throws, while assigning through the indexer replaces the old value.
		/// </summary>
		private readonly IDictionary<string, byte[]> _voiceDictionary = new Dictionary<string, byte[]>();

		/// <summary>
		/// Starts false.
		/// </summary>
		private bool isBlacklist;

		private IList<ComplaintStationAssistCommon> RelatedStationsCommonList;

		/// <summary>
		/// Forms stored by string key, so the same key refers to one form at a time.
		/// </summary>
		private Dictionary<string, Form> frmAddProblemForms = new Dictionary<string, Form>();

		private WaybillNoBiz waybillNoBiz = new WaybillNoBiz();

		/// <summary>
		/// The delivery employee name and code start as empty strings rather than null.
		/// </summary>
		private string deliveryEmpName = string.Empty;

		private string deliveryEmpCode = string.Empty;

		private bool isEncrypt = false;

		private List<string> userCodeList = new List<string>();

		private Dictionary<string, string> userStateList = new Dictionary<string, string>();

		/// <summary>
		/// Read from SystemData once per instance while the fields are initialised. If no setting
		/// is found, the default is "N", so later changes to the setting are not seen by an open
		/// form.
		/// </summary>
		private string isSearchBlacklist = SystemData.GetStringValue("IsSearchBlacklist", "N");

		private ChromiumWebBrowserHelper chromiumWebBrowserHelper = new ChromiumWebBrowserHelper();

		/// <summary>
		/// Script-binding object created with the form; nothing in the shown code registers it with
		/// a browser.
		/// </summary>
		private JavaScirptBindObject javaScirptObject = new JavaScirptBindObject();

		/// <summary>
		/// The stopwatch is created stopped. The counter below starts at zero.
		/// </summary>
		private Stopwatch stopwatchTest = new Stopwatch();

		private int i = 0;

		private string complaintStationReplayHtml = "";

		/// <summary>
		/// Readonly list reference for temporary file names. The separate backFiles list can be
		/// reassigned.
		/// </summary>
		private readonly IList<string> tempFiles = new List<string>();

		private List<string> backFiles = new List<string>();
		/// <summary>
		/// Chromium-based browser control from CefSharp, distinct from the WinForms WebBrowser
		/// fields above. It is not created in the shown constructor.
		/// </summary>
		private CefSharp.WinForms.ChromiumWebBrowser webBrowserOtherInfo;
		private string replyStandardTips;
		private ComplaintProblemInfo provProblemInfo;
		private string otherInfoHtml;
		private IList<ComplaintStationInfo> ShowRelatedStationsList;
		private string waybillNoHtml;
		private string CopyMobileId = "";

		/// <summary>
		/// Public field, so code outside the form can read or replace the waybill data directly.
		/// </summary>
		public JgWaybillAllInfo JgWaybillAllInfo;
		private IList<ComplaintProblemInfo> OtherComplaintProblemInfoList;

		private FrmIssueImage showImageForm;
		private ReplyIssueForm ReplyIssueForm;

		/// <summary>
		/// Designer component container; it starts null.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because the lines after it use the grid view and
		/// browsers it creates. Setting ObjectForScripting lets page script in the three WebBrowser
		/// controls call public members of this form through window.external. WebBrowser accepts
		/// only a COM-visible object here, which is why the class carries ComVisible(true).
		/// </summary>
		public FrmCompUpgradeProcess()
		{
			InitializeComponent();
			GridViewHelper.Readonly(this.gridView1);
			this.webWayBillInfos.ObjectForScripting = this;
			this.webReplyList.ObjectForScripting = this;
			this.webOtherInfo.ObjectForScripting = this;
		}

		/// <summary>
		/// The Load handler first returns early in design mode, so the designer never calls lookup
		/// helpers or reads the logged-in user. Every later step runs inside one try block. If a
		/// step throws, the rest of the setup is skipped and the exception goes to
		/// CommonUI.HandleUIException. After the steps shown as commented lines, the last two
		/// statements disable and hide the third custom header button (index 2) of the station
		/// group.
		/// </summary>
		private void FrmCompUpgradeProcess_Load(object sender, EventArgs e)
		{
			if (base.DesignMode)
				return;
			try
			{
                // Replaces the shared static list on every load, dropping any entries left by
                // earlier instances.
                listBackup = new List<ComplaintProblemInfo>();
				MdmAutoCompleteHelper.InitProvinceAutoComplete(this.atxtOfficeCode);
				// Complaint source and big problem lists are both filtered to the UpgradeToytInput
				// complaint type. The big problem list is also filtered to the Complaint business
				// type. Each call passes false as its last argument.
				CrmComboBoxHelper.InitComplaintSource(this.cbbComplaintSource, ComplaintType.UpgradeToytInput, false);
				CrmComboBoxHelper.InitBigType(this.cbbBigProblem, BusinessType.Complaint, ComplaintType.UpgradeToytInput, false);
				// Goods type, priority level and customer type lookups are filled straight from
				// enum types rather than from service data.
				EnumBindHelper.InitLookUpEdit(this.cbbGoodsName, typeof (C5.CRM.Common.GoodsType), false);
				EnumBindHelper.InitLookUpEdit(this.cbbLevel, typeof (PriorLevel), false);
				EnumBindHelper.InitLookUpEdit(this.cbbCustomerType, typeof(ComplaintCustomerType), false);
				// Selecting index 0 must come after the Init calls above, since those fill the
				// lists. Each editor then shows the first item of its filtered list.
				this.cbbBigProblem.ItemIndex = 0;
				this.cbbComplaintSource.ItemIndex = 0;
				// Common-phrase options are loaded for the station of the logged-in user taken
				// from AuthManager, together with the argument 20.
				CrmComboBoxHelper.InitOftenLanguageConfig(this.cbbCommonInfo, AuthManager.AuthUserInfo.StationId, 20);
				// Subscribed here rather than in the constructor, so the handler runs only for
				// documents loaded after the form is first shown. Each completed navigation of the
				// reply list raises it again.
				this.webReplyList.DocumentCompleted += webReplyList_DocumentCompleted;
				// Moves the splitter 105 pixels toward its start relative to the designer
				// position; for example, 500 becomes 395. Because it subtracts instead of setting
				// a fixed value, each run of Load shifts it by another 105.
				this.splitContainerControl1.SplitterPosition = this.splitContainerControl1.SplitterPosition - 105;
				this.rbtnNoDuty.Checked = true;
				// The chained assignment sets btnNext.Enabled to false and then gives that same
				// value to chkLoadNext.Enabled, so both start disabled.
				this.chkLoadNext.Enabled = this.btnNext.Enabled = false;
				// ContentVisible false hides the control inside the blacklist and order-source
				// layout items while keeping their place in the layout.
				this.layoutBlacklist.ContentVisible = false;
				this.layoutOrderSource.ContentVisible = false;
				// Complaint source and register code can't be edited here, so the source stays on
				// the item chosen above.
				this.cbbComplaintSource.Enabled = this.txtRegisterCode.Enabled = false;
				((DevExpress.XtraEditors.ButtonPanel.ButtonCollectionBase<DevExpress.XtraEditors.ButtonPanel.IBaseButton>) this.lciStationInfos.CustomHeaderButtons)[2].Properties.Enabled = false;
				((DevExpress.XtraEditors.ButtonPanel.ButtonCollectionBase<DevExpress.XtraEditors.ButtonPanel.IBaseButton>) this.lciStationInfos.CustomHeaderButtons)[2].Properties.Visible = false;
			}
			catch (Exception ex)
			{
				// Reports the error through the shared UI handler and leaves the form open, with
				// the steps after the failing one not applied.
				CommonUI.HandleUIException(ex);
			}
		}
	}
}
