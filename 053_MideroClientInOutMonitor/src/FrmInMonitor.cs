/*
 * Holds the state and controls of a DevExpress WinForms monitoring form, and builds that state
 * when the form is created. Field initializers run first. They read the station id from
 * AuthManager and create three helper objects. Only then does the constructor body call
 * InitializeComponent, followed by creating the two org-code lists, the InOutMonitorBll instance
 * and the WaybillNos dictionary. Every member of the partial class shares the dictionaries and
 * lists of ExpFrontOpInfos and ExpFrontMaster. The rest of the file declares grids, grid columns,
 * layout items, tab pages, editors and buttons.
 */
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.Net;

namespace Midero.Client.InOutMonitor
{
    [View(@"/InOutMonitor/FrmInMonitor")]
    public partial class FrmInMonitor : FrmBase
    {
        /// <summary>
        /// Read once, when the instance is created: C# runs field initializers before the FrmBase
        /// constructor and before InitializeComponent. AuthManager.AuthUserInfo must therefore be
        /// filled in before the form is constructed. The field keeps the StationId string from that
        /// moment until something assigns it again.
        /// </summary>
        string StationCode = AuthManager.AuthUserInfo.StationId;
        /// <summary>
        /// Like the two fields after it, this object is created by a field initializer. It exists
        /// even while InitializeComponent runs, and each form instance gets its own.
        /// </summary>
        InOutMonitor InOutMontorInit = new InOutMonitor();
        CommonQuery CommonQueryInit = new CommonQuery();
        BaseHelperNew BaseHelperInit=new BaseHelperNew();
        // 出入港监控业务类
        private InOutMonitorBll InOutBll;
        /// <summary>
        /// Created empty in the constructor, so it is non-null but has zero entries until filled.
        /// </summary>
        private List<string> OrgCode;
        /// <summary>
        /// Kept separate from OrgCode and also created empty in the constructor, so the two lists
        /// can hold different sets of codes.
        /// </summary>
        private List<string> OrgCode1;
        /// <summary>
        /// 运单明细字典
        /// </summary>
        private Dictionary<String, ExpFrontOpInfos> WaybillNos;

        /// <summary>
        /// Unlike WaybillNos, the constructor does not create this dictionary, so it stays null
        /// until assigned. Any read before that throws NullReferenceException.
        /// </summary>
        private Dictionary<String, ExpFrontOpInfos> WaybillNoByCodes;
        /// <summary>
        /// Starts as an explicit null rather than an empty list, so code must tell "not loaded yet"
        /// (null) apart from "loaded with zero rows" (Count == 0).
        /// </summary>
        private List<ExpFrontMaster> Master = null;
        /// <summary>
        /// 运单明细字典
        /// </summary>
        private Dictionary<String, List<ExpFrontOpInfos>> WaybillNoDict;
        /// <summary>
        /// 运单明细
        /// </summary>
        private List<ExpFrontOpInfos> DetailList = null;
        /// <summary>
        /// 运单
        /// </summary>
        private List<ExpFrontOpInfos> WaybillList = null;

        /// <summary>
        /// The fields from here on are control references: layout items, binding sources, grid
        /// columns, tab pages and editors.
        /// </summary>
        private LayoutControlItem layoutControlItem15;
        /// <summary>
        /// A BindingSource sits between a list and any control bound to it. Replacing its
        /// DataSource refreshes a bound grid without touching the grid directly.
        /// </summary>
        private BindingSource bdsExpFrontOpInfo;
        /// <summary>
        /// A DevExpress GridColumn shows data only when its FieldName matches a property of the
        /// bound row type. A column whose name matches no property stays empty.
        /// </summary>
        private GridColumn colIssuestatus;
        private GridColumn colSign;
        private BindingSource bdsWaybill;
        private GridColumn colCurrentOpOrg;
        private GridColumn colCurrentOpCode;
        private GridColumn colCurrentOpTime;
        private GridColumn colIssueType;
        private GridColumn colIssueRemark;
        private GridColumn colIssueReportTime;
        private GridColumn colIssueReportOrg;
        private GridColumn colSign1;
        private GridColumn colIssuestatus1;
        private GridColumn colWaybillNo;
        private GridColumn colWaybillType;
        private GridColumn colCreateOrg;
        private GridColumn colCreateUser;
        private GridColumn colCreateTime;
        private GridColumn colVersionNo;
        private GridColumn colContainerNo;
        private GridColumn colExpType;
        private GridColumn colAuxOpCode;
        private GridColumn colUploadTime;
        private GridColumn colFrequen;
        private GridColumn colSignType;
        private GridColumn colRecieverSign;
        private GridColumn colIoType;
        private GridColumn colHandonType;
        private GridColumn colOpCode;
        private GridColumn colCurrentOpOrgName;
        private GridColumn colCurrentOpName;
        private GridColumn colCreateOrgName;
        private GridColumn colIssueReportOrgName;
        private GridColumn colCreateUserName;
        private GridColumn colAuxOpCodeName;
        private GridColumn colIsSignName;
        private GridColumn colIsIssuestatusName;
        private GridColumn colNextOrgName;
        private GridColumn colPreOrgName;
        /// <summary>
        /// A tab page hosts the controls placed on it. Those controls stay alive while hidden, so
        /// their values survive a switch between tabs.
        /// </summary>
        private XtraTabPage xtraTabPage2;
        /// <summary>
        /// In DevExpress a GridControl holds the data source, while a GridView like gvWaybill below
        /// handles columns, rows, focus and selection.
        /// </summary>
        private GridControl gcWaybill;
        private GridView gvWaybill;
        /// <summary>
        /// Generic designer names. Each column's FieldName, not its field name, decides what it
        /// shows.
        /// </summary>
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn28;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private PanelControl panelControl2;
        private LayoutControl layoutControl2;
        /// <summary>
        /// A MemoEdit is a multi-line text editor, so this field can hold several lines of input at
        /// once.
        /// </summary>
        private MemoEdit txtWayBillNo;
        private SimpleButton btnExport1;
        private SimpleButton btnQuery1;
        /// <summary>
        /// A LookUpEdit shows display text while its EditValue holds the key value, so the selected
        /// key must be read from EditValue rather than from Text.
        /// </summary>
        private LookUpEdit lupOpCode2;
        private LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// A LayoutControlGroup named Group, kept as it stands.
        /// </summary>
        private LayoutControlGroup Group;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        /// <summary>
        /// EmptySpaceItem entries only take up space in a layout so that neighbouring items keep
        /// their positions and sizes.
        /// </summary>
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Each GridView owns its own column collection. The numbered column sets that follow
        /// (suffixes 1 to 4) are separate objects even when their names differ only by the digit.
        /// </summary>
        private GridView gridView2;
        private GridColumn colCurrentOpOrg1;
        private GridColumn colCurrentOpCode1;
        private GridColumn colCurrentOpTime1;
        private GridColumn colIssueType1;
        private GridColumn colIssueRemark1;
        private GridColumn colIssueReportTime1;
        private GridColumn colIssueReportOrg1;
        private GridColumn colSign2;
        private GridColumn colIssuestatus2;
        private GridColumn colWaybillNo1;
        private GridColumn colWeight1;
        private GridColumn colWaybillType1;
        private GridColumn colEffectiveType1;
        private GridColumn colDesOrg1;
        private GridColumn colCreateOrg1;
        private GridColumn colCreateUser1;
        private GridColumn colCreateTime1;
        private GridColumn colModifyTime1;
        private GridColumn colVersionNo1;
        private GridColumn colContainerNo1;
        private GridColumn colExpType1;
        private GridColumn colAuxOpCode1;
        private GridColumn colCusCode1;
        private GridColumn colEmpCode1;
        private GridColumn colEmpName1;
        private GridColumn colUploadTime1;
        private GridColumn colFrequen1;
        private GridColumn colSignType1;
        private GridColumn colRecieverSign1;
        private GridColumn colNextOrg1;
        private GridColumn colPreOrg1;
        private GridColumn colIoType1;
        private GridColumn colHandonType1;
        private GridColumn colOpCode1;
        private GridColumn colCurrentOpOrgName1;
        private GridColumn colCurrentOpName1;
        private GridColumn colCreateOrgName1;
        private GridColumn colIssueReportOrgName1;
        private GridColumn colEffectiveTypeName1;
        private GridColumn colCusName1;
        private GridColumn colDesOrgName1;
        private GridColumn colCreateUserName1;
        private GridColumn colAuxOpCodeName1;
        private GridColumn colIsSignName1;
        private GridColumn colIsIssuestatusName1;
        private GridColumn colNextOrgName1;
        private GridColumn colPreOrgName1;
        private GridColumn colCurrentOpOrg2;
        private GridColumn colCurrentOpCode2;
        private GridColumn colCurrentOpTime2;
        private GridColumn colIssueType2;
        private GridColumn colIssueRemark2;
        private GridColumn colIssueReportTime2;
        private GridColumn colIssueReportOrg2;
        private GridColumn colSign3;
        private GridColumn colIssuestatus3;
        private GridColumn colWaybillNo2;
        private GridColumn colWeight2;
        private GridColumn colWaybillType2;
        private GridColumn colEffectiveType2;
        private GridColumn colDesOrg2;
        private GridColumn colCreateOrg2;
        private GridColumn colCreateUser2;
        private GridColumn colCreateTime2;
        private GridColumn colModifyTime2;
        private GridColumn colVersionNo2;
        private GridColumn colContainerNo2;
        private GridColumn colExpType2;
        private GridColumn colAuxOpCode2;
        private GridColumn colCusCode2;
        private GridColumn colEmpCode2;
        private GridColumn colEmpName2;
        private GridColumn colUploadTime2;
        private GridColumn colFrequen2;
        private GridColumn colSignType2;
        private GridColumn colRecieverSign2;
        private GridColumn colNextOrg2;
        private GridColumn colPreOrg2;
        private GridColumn colIoType2;
        private GridColumn colHandonType2;
        private GridColumn colOpCode2;
        private GridColumn colCurrentOpOrgName2;
        private GridColumn colCurrentOpName2;
        private GridColumn colCreateOrgName2;
        private GridColumn colIssueReportOrgName2;
        private GridColumn colEffectiveTypeName2;
        private GridColumn colCusName2;
        private GridColumn colDesOrgName2;
        private GridColumn colCreateUserName2;
        private GridColumn colAuxOpCodeName2;
        private GridColumn colIsSignName2;
        private GridColumn colIsIssuestatusName2;
        private GridColumn colNextOrgName2;
        private GridColumn colPreOrgName2;
        /// <summary>
        /// This second group mirrors the first: a GridControl with its GridView, query and export
        /// buttons, and filter editors.
        /// </summary>
        private XtraTabPage xtraTabPage1;
        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private GridControl gcDetail;
        private GridView gvDetail;
        private SimpleButton btnExport;
        private SimpleButton btnQuery;
        /// <summary>
        /// A CheckEdit's Checked property is a bool. A filter built from it has just two states
        /// unless the editor is set to allow a grayed third one.
        /// </summary>
        private CheckEdit chkBranch;
        private LookUpEdit lupOpCode;
        /// <summary>
        /// Standard WinForms DateTimePicker controls rather than DevExpress editors. Their Value
        /// property is a DateTime that carries a time of day as well as a date.
        /// </summary>
        private DateTimePicker dtEndTime;
        private DateTimePicker dtStartTime;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem5;
        /// <summary>
        /// gridView3, like gridView2 above, is a further GridView with its own numbered column set.
        /// </summary>
        private GridView gridView3;
        private GridColumn colCurrentOpOrg3;
        private GridColumn colCurrentOpCode3;
        private GridColumn colCurrentOpTime3;
        private GridColumn colIssueType3;
        private GridColumn colIssueRemark3;
        private GridColumn colIssueReportTime3;
        private GridColumn colIssueReportOrg3;
        private GridColumn colSign4;
        private GridColumn colIssuestatus4;
        private GridColumn colWaybillNo3;
        private GridColumn colWeight3;
        private GridColumn colWaybillType3;
        private GridColumn colEffectiveType3;
        private GridColumn colDesOrg3;
        private GridColumn colCreateOrg3;
        private GridColumn colCreateUser3;
        private GridColumn colCreateTime3;
        private GridColumn colModifyTime3;
        private GridColumn colVersionNo3;
        private GridColumn colContainerNo3;
        private GridColumn colExpType3;
        private GridColumn colAuxOpCode3;
        private GridColumn colCusCode3;
        private GridColumn colEmpCode3;
        private GridColumn colEmpName3;
        private GridColumn colUploadTime3;
        private GridColumn colFrequen3;
        private GridColumn colSignType3;
        private GridColumn colRecieverSign3;
        private GridColumn colNextOrg3;
        private GridColumn colPreOrg3;
        private GridColumn colIoType3;
        private GridColumn colHandonType3;
        private GridColumn colOpCode3;
        private GridColumn colCurrentOpOrgName3;
        private GridColumn colCurrentOpName3;
        private GridColumn colCreateOrgName3;
        private GridColumn colIssueReportOrgName3;
        private GridColumn colEffectiveTypeName3;
        private GridColumn colCusName3;
        private GridColumn colDesOrgName3;
        private GridColumn colCreateUserName3;
        private GridColumn colAuxOpCodeName3;
        private GridColumn colIsSignName3;
        private GridColumn colIsIssuestatusName3;
        private GridColumn colNextOrgName3;
        private GridColumn colPreOrgName3;
        private GridColumn colCurrentOpOrg4;
        private GridColumn colCurrentOpCode4;
        private GridColumn colCurrentOpTime4;
        private GridColumn colIssueType4;
        private GridColumn colIssueRemark4;
        private GridColumn colIssueReportTime4;
        private GridColumn colIssueReportOrg4;
        private GridColumn colSign5;
        private GridColumn colIssuestatus5;
        private GridColumn colWaybillNo4;
        private GridColumn colWeight4;
        private GridColumn colWaybillType4;
        private GridColumn colEffectiveType4;
        private GridColumn colDesOrg4;
        private GridColumn colCreateOrg4;
        private GridColumn colCreateUser4;
        private GridColumn colCreateTime4;
        private GridColumn colModifyTime4;
        private GridColumn colVersionNo4;
        private GridColumn colContainerNo4;
        private GridColumn colExpType4;
        private GridColumn colAuxOpCode4;
        private GridColumn colCusCode4;
        private GridColumn colEmpCode4;
        private GridColumn colEmpName4;
        private GridColumn colUploadTime4;
        private GridColumn colFrequen4;
        private GridColumn colSignType4;
        private GridColumn colRecieverSign4;
        private GridColumn colNextOrg4;
        private GridColumn colPreOrg4;
        private GridColumn colIoType4;
        private GridColumn colHandonType4;
        private GridColumn colOpCode4;
        private GridColumn colCurrentOpOrgName4;
        private GridColumn colCurrentOpName4;
        private GridColumn colCreateOrgName4;
        private GridColumn colIssueReportOrgName4;
        private GridColumn colEffectiveTypeName4;
        private GridColumn colCusName4;
        private GridColumn colDesOrgName4;
        private GridColumn colCreateUserName4;
        private GridColumn colAuxOpCodeName4;
        private GridColumn colIsSignName4;
        private GridColumn colIsIssuestatusName4;
        private GridColumn colNextOrgName4;
        private GridColumn colPreOrgName4;
        /// <summary>
        /// An XtraTabControl switches between its XtraTabPage children. SelectedTabPage tells which
        /// page is showing.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        /// <summary>
        /// Declared as a LabelControl, so it displays text but takes no input, despite its txt
        /// prefix.
        /// </summary>
        private LabelControl txtWaybill;
        private LayoutControlItem layoutControlItem10;
        private GridColumn gridColumn1;
        private GridColumn gridColumn4;
        private AutoCompleteTextBox tbOrgCode;
        private LayoutControlItem layoutControlItem3;
        private GridColumn colPreOrgName5;
        /// <summary>
        /// A MemoEdit named notExist, kept as it stands. It is multi-line like txtWayBillNo and can
        /// list several values, one per line.
        /// </summary>
        private MemoEdit notExist;
        private LayoutControlItem layoutControlItem16;
        private AutoCompleteTextBox tbOrgCode1;
        private LayoutControlItem layoutControlItem17;
        /// <summary>
        /// A second CheckEdit, separate from chkBranch, so its state can differ from chkBranch.
        /// </summary>
        private CheckEdit chkBranch1;
        private LayoutControlItem layoutControlItem19;
        private GridColumn colEmpCode;
        private GridColumn colEmpName;
        private PanelControl panelControl3;
        private GridColumn colempCode5;
        private GridColumn colempName5;
        private GridColumn colPreOrgName6;
        /// <summary>
        /// A PictureEdit displays an image held in its EditValue or Image property.
        /// </summary>
        private PictureEdit pic;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem7;
        private GridColumn colauxRouteCode;
        private GridColumn colauxRouteCode1;
        /// <summary>
        /// A second XtraTabControl. Its pages and selection are independent of xtraTabControl1.
        /// </summary>
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage4;
        private XtraTabPage xtraTabPage3;
        private GridControl gcMaster;
        private GridView gvMaster;
        /// <summary>
        /// This CheckEdit and chkInvalid1 below are two separate controls, so each has its own
        /// Checked state.
        /// </summary>
        private CheckEdit chkInvalid;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Declared alongside gcMaster and gvMaster. A BindingSource lets the bound list be swapped
        /// without rebinding the grid.
        /// </summary>
        private BindingSource bdsMaster;
        private GridColumn colresOrgCode;
        private GridColumn colresOrgName;
        private GridColumn coltotal;
        private GridColumn colresOrgCode1;
        private GridColumn colresOrgName1;
        private GridColumn colresOrgCode2;
        private GridColumn colresOrgName2;
        private CheckEdit chkInvalid1;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// A DevExpress repository item is an in-place editor template. Assigned to a column's
        /// ColumnEdit, it draws cells as links and raises OpenLink when one is clicked.
        /// </summary>
        private RepositoryItemHyperLinkEdit repLink;
        /// <summary>
        /// Starts null. Under the usual WinForms pattern it collects non-visual components so they
        /// can be disposed together with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Field initializers have already run by this point, so StationCode and the three helper
        /// objects exist before this body starts.
        /// </summary>
        public FrmInMonitor()
        {
            // Runs before the lines below create their collections. Anything InitializeComponent
            // triggers that reads OrgCode, OrgCode1, InOutBll or WaybillNos will find them still
            // null.
            InitializeComponent();
            this.OrgCode = new List<string>();
            this.OrgCode1 = new List<string>();
            // Created here rather than in a field initializer, unlike the three helpers above, so
            // it is null while InitializeComponent runs.
            this.InOutBll = new InOutMonitorBll();
            // Uses the default string comparer, which is ordinal and case-sensitive. Keys "A1" and
            // "a1" are two entries. Add with an existing key throws ArgumentException, while
            // indexer assignment replaces the old value.
            this.WaybillNos = new Dictionary<String, ExpFrontOpInfos>();
        }
    }
}
