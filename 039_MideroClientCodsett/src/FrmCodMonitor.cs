/*
 * Sets up a DevExpress Windows Forms screen, registered under the view path
 * "/Codsett/FrmCodMonitor", that holds query filters, grids and buttons for in and out monitoring
 * records. The constructor builds the designer controls, creates a stopwatch and registers gvCodIn
 * with BaseHelper.InitCustomIndex. The load handler then sets both pairs of date pickers to the
 * start and end of the current day and binds the two status lookups to MonitorStatusEnum. It also
 * attaches organisation and employee autocomplete to the filter text boxes, fills the issue combo
 * box, hides the fourth tab page and finally calls SettingStyle. Business-logic objects,
 * query-criteria objects and the result lists are all created with the form, so every list starts
 * empty rather than null.
 */
using NORRAREL.Framework.Client.CoreManager;
using Midero.Client.BillSettle;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;
using Midero.Entity;
using Midero.Entity.Query;
using Midero.Utility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using NORRAREL.Framework.Client.Net;
using AutoCompleteData = Midero.Client.Common.AutoCompleteData;
namespace Midero.Client.Codsett
{
    [View("/Codsett/FrmCodMonitor")]
    public partial class FrmCodMonitor : FrmBase
    {
        #region 字段
        /// <summary>
        /// Progress bar form kept as a field so one instance can be reached by any member of this
        /// partial class.
        /// </summary>
        private CusProgressBarControlForm _progressBar;
        private string feeTypeName;
        private string remark;
        private decimal amount;
        private string returnStateName;
        private string empName;
        /// <summary>
        /// Created in the constructor but not started there, since a new Stopwatch reports zero
        /// elapsed time until Start is called.
        /// </summary>
        private Stopwatch stopwatch;

        /// <summary>
        /// Designer controls from here on have no initializer, so each stays null until assigned;
        /// the constructor calls InitializeComponent before the load handler reads any of them.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        /// <summary>
        /// Hidden in the load handler by setting PageVisible to false, which keeps the page in its
        /// tab control but stops it showing a header.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit chkScanTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit chkCarTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Start of the range on the first tab; set in the load handler to the parsed result of
        /// UtilityHelper.FormatBeginTime for the current time.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        /// <summary>
        /// End of the range on the first tab; set from UtilityHelper.FormatEndTime for the same
        /// moment as the start picker.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        /// <summary>
        /// Given organisation autocomplete in the load handler, the same setup used for
        /// txtOutCurrOrgCode.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtInCurrentOrgCode;
        private DevExpress.XtraLayout.LayoutControlItem lciSettObject;
        /// <summary>
        /// Given employee autocomplete with the "Emp" key, the same call used for txtEmp.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtInEmp;
        private DevExpress.XtraLayout.LayoutControlItem lciSettObject1;
        /// <summary>
        /// Bound to MonitorStatusEnum in the load handler, so its choices match cbbStatus exactly.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txtStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnEportCodInDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btnBatch;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private System.Windows.Forms.BindingSource bdsCodInDetail;
        private System.Windows.Forms.BindingSource bdsCodOutDetail;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Second status lookup bound to the same MonitorStatusEnum type as txtStatus.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbbStatus;
        /// <summary>
        /// Gets the same employee autocomplete setup as txtInEmp.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtEmp;
        private DevExpress.XtraEditors.TextEdit txtHourEnd;
        private DevExpress.XtraEditors.TextEdit txtHourStart;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraGrid.GridControl gcCodOut;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCodOut;
        private DevExpress.XtraGrid.Columns.GridColumn colmatName;
        private DevExpress.XtraGrid.Columns.GridColumn colscanEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colcustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalCount;
        private DevExpress.XtraGrid.Columns.GridColumn coltransCount;
        private DevExpress.XtraGrid.Columns.GridColumn coldeliveryCount;
        private DevExpress.XtraGrid.Columns.GridColumn colsignCount;
        private DevExpress.XtraGrid.Columns.GridColumn colunSignRate;
        private DevExpress.XtraGrid.Columns.GridColumn colissueCount;
        private DevExpress.XtraGrid.Columns.GridColumn colunSignRate1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.SimpleButton btnOutExport;
        private DevExpress.XtraEditors.SimpleButton btnOutAllSelect;
        /// <summary>
        /// Start picker for the second date range; the load handler gives it the same value as
        /// dtpStartTime.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtStartTime;
        /// <summary>
        /// End picker for the second date range; the load handler gives it the same value as
        /// dtpEndTime.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtEndTime;
        /// <summary>
        /// Filled by AutoCompleteData.OpCodeData.InitIssueComboBox in the load handler; the alias
        /// at the top of the file makes that AutoCompleteData resolve to the Midero.Client.Common
        /// type.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit comboBoxIssue;
        /// <summary>
        /// Organisation autocomplete set up in the load handler, matching txtInCurrentOrgCode.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtOutCurrOrgCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnOutClear;
        private DevExpress.XtraEditors.SimpleButton btnOutSelectByWaybillnos;
        private DevExpress.XtraEditors.SimpleButton btnEportOutByWaybillNo;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.MemoEdit txtOutWaybillNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private System.Windows.Forms.BindingSource bdsCodInWaybillDetail;
        private DevExpress.XtraEditors.SimpleButton btnCollectMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private System.Windows.Forms.BindingSource bdsCodOutSum;
        private System.Windows.Forms.BindingSource bdsCodOutWaybillDetail;
        private DevExpress.XtraGrid.GridControl gcCodOutDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCodOutDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resbtnExpressOut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraGrid.Columns.GridColumn gcIssueOut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraGrid.GridControl gcCodInByWaybillNo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCodInByWaybillNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resbtnUpdata;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resbtnExpressByNoIn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resbtnMobilByNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resbtnExpressByNoOut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gcIssueOutByNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraGrid.Columns.GridColumn gCOrgCodeOut;
        private DevExpress.XtraEditors.LabelControl lalRemarkOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraGrid.GridControl gcCodInSum;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCodInSum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private System.Windows.Forms.BindingSource bdsCodInSum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.GridControl gcCodIn;
        /// <summary>
        /// The constructor passes this view to BaseHelper.InitCustomIndex right after
        /// InitializeComponent, so it must already be created by then.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvCodIn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraGrid.Columns.GridColumn gcIssue;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resbtnExpress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridCOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgCodeOutByNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit resissueStatusName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit resissueStatusNameInByNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit resissueStatusNameOut;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit resissueStatusNameOutByNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraEditors.SimpleButton btnVolumeMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.MemoEdit txtWayBill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.MemoEdit txtNoResult;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.RadioButton chkCash;
        private System.Windows.Forms.RadioButton chkWeChat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private System.Windows.Forms.RadioButton chkAlipay;
        private System.Windows.Forms.RadioButton chkCard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private System.Windows.Forms.RadioButton chkCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraGrid.GridControl gcFail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn colextend1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton btnRecei;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colcode;
        private DevExpress.XtraGrid.Columns.GridColumn colcodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colmatCus;
        private DevExpress.XtraGrid.Columns.GridColumn colmatCusName;

        /// <summary>
        /// Starts at 31 and is not readonly, so any member of this partial class can change it at
        /// run time.
        /// </summary>
        private int DaysOfDiff = 31;
        /// <summary>
        /// Each business-logic object here is created once per form instance, together with the
        /// form, and is shared by every member that uses it.
        /// </summary>
        private Midero.BLL.LhStlCodInmonitorBll _bll = new Midero.BLL.LhStlCodInmonitorBll();
        private Midero.BLL.LhStlCodOutmonitorBll lhStlCodOutmonitorBll = new Midero.BLL.LhStlCodOutmonitorBll();
        /// <summary>
        /// Four separate BillQueryCritertion instances are created; because each is its own object,
        /// filling one set of criteria never changes the others.
        /// </summary>
        private BillQueryCritertion _pageQueryCritertion = new BillQueryCritertion();
        private BillQueryCritertion _pageAllCritertion = new BillQueryCritertion();
        /// <summary>
        /// Readonly, so unlike the other business-logic fields this reference cannot be replaced
        /// after construction.
        /// </summary>
        private readonly Midero.BLL.LhSalesmanAccountBll _accountBll = new Midero.BLL.LhSalesmanAccountBll();

        /// <summary>
        /// The out-side pair of criteria, kept apart from the in-side pair above so the two sides
        /// can hold different filters at the same time.
        /// </summary>
        private BillQueryCritertion _pageOutQueryCritertion = new BillQueryCritertion();
        private BillQueryCritertion _pageOutAllCritertion = new BillQueryCritertion();
        /// <summary>
        /// Created empty with the form so members can read or fill it without a null check.
        /// </summary>
        private NORRAREL.Framework.Client.Net.ResultMap resultMap = new NORRAREL.Framework.Client.Net.ResultMap();
        /// <summary>
        /// Every result list below starts as an empty list, not null, so a loop or binding over one
        /// before any query has run simply sees zero items.
        /// </summary>
        private List<LhStlCodInmonitor> lhStlCodInmonitor = new List<LhStlCodInmonitor>();
        private List<LhStlCodInmonitor> lhStlCodInWaybillInfo = new List<LhStlCodInmonitor>();
        private List<LhStlCodOutmonitor> lhStlCodOutmonitor = new List<LhStlCodOutmonitor>();
        private List<LhStlCodOutSum> lhStlCodOutSum = new List<LhStlCodOutSum>();
        private List<LhStlCodInSum> lhStlCodInSum = new List<LhStlCodInSum>();
        private List<LhStlCodOutmonitor> codOutmonitorInfo = new List<LhStlCodOutmonitor>();
        /// <summary>
        /// Holds LhStlCodOutmonitor items, the same element type as codOutmonitorInfo, even though
        /// the name mentions the in side.
        /// </summary>
        private List<LhStlCodOutmonitor> codInmonitorByWaybillNo = new List<LhStlCodOutmonitor>();
        private List<LhStlCodInmonitor> codInInfo = new List<LhStlCodInmonitor>();
        private readonly Midero.BLL.LhStationInfoBll lhStationInfoBll = new Midero.BLL.LhStationInfoBll();
        /// <summary>
        /// Two separate station lists, both starting empty, so the in side and the out side each
        /// keep their own cache.
        /// </summary>
        private List<Entity.LhStationInfo> branchCache = new List<Entity.LhStationInfo>();
        private List<Entity.LhStationInfo> branchOutCache = new List<Entity.LhStationInfo>();
        /// <summary>
        /// Both click flags start false; being plain fields, they keep whatever value is last set
        /// until something resets them.
        /// </summary>
        private bool isDoubleClick = false;
        private bool isDoubleInClick = false;
        /// <summary>
        /// Built together with this form, so its constructor runs whenever FrmCodMonitor is created
        /// and the same instance is reused for the form's whole lifetime.
        /// </summary>
        private FrmCodCollectMoney frmCodCollectMoney = new FrmCodCollectMoney();
        /// <summary>
        /// Container for designer components; it starts null and stays null until something assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 初始化
        ///
        /// 窗体构造器
        ///
        public FrmCodMonitor()
        {
            // Must run first, because the next lines use gvCodIn and the stopwatch field, and the
            // designer controls are null until this call creates them.
            InitializeComponent();
            // Only a new, stopped Stopwatch is made here; its elapsed time stays zero until Start
            // is called.
            stopwatch = new Stopwatch();
            // Registers gvCodIn with the base helper; it needs both the form and the view, so it
            // can only run after InitializeComponent has built the view.
            BaseHelper.InitCustomIndex(this, gvCodIn);
        }

        /// <summary>
        /// Sets the initial state of every filter control before first use: date ranges, status
        /// lists, autocomplete sources and the issue list, then the style pass.
        /// </summary>
        private void FrmCodMonitor_Load(object sender, EventArgs e)
        {
            // FormatBeginTime returns a string that DateTime.Parse turns back into a DateTime
            // using the current culture, so if that string cannot be parsed in that culture, Parse
            // throws a FormatException and the load handler stops here.
            dtpStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now));
            // Uses a separate DateTime.Now read from the line above; both calls normally fall on
            // the same day, so the pair covers one whole day.
            dtpEndTime.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
            // The second tab's pickers get values computed the same way, so both date ranges open
            // on the same current day.
            dtStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now));
            dtEndTime.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
            //余额
            EnumBindHelper.InitLookUpEdit(txtStatus, typeof(MonitorStatusEnum));
            // Binding the same enum type to both lookups means a status chosen on one tab has an
            // identical entry on the other.
            EnumBindHelper.InitLookUpEdit(cbbStatus, typeof(MonitorStatusEnum));


            // Both organisation boxes get the same helper setup, so they offer the same
            // suggestions on the in and out sides.
            AutoCompleteHelper.InitOrgAutoComplete(txtOutCurrOrgCode);
            AutoCompleteHelper.InitOrgAutoComplete(txtInCurrentOrgCode);
            // Uses the aliased AutoCompleteData from Midero.Client.Common, which the using alias
            // at the top of the file chooses over any other type of that name.
            AutoCompleteData.OpCodeData.InitIssueComboBox(comboBoxIssue);
            // Both employee boxes pass the same "Emp" key to the helper, so they are set up
            // identically.
            AutoCompleteHelper.InitEmpAutoComplete(txtEmp, "Emp");
            AutoCompleteHelper.InitEmpAutoComplete(txtInEmp, "Emp");
            //余额明细页面隐藏
            xtraTabPage4.PageVisible = false;

            // Runs last, after every control above has its values and data sources, so the style
            // pass sees the controls in their loaded state.
            SettingStyle();
        }
        #endregion
    }
}
