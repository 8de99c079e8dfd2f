/*
 * Declares the private state of the partial WinForms form FrmFeeBilingSub, which derives from
 * FrmBase and is registered under the view path given in its attribute. The state falls into three
 * kinds: two day-count constants, plain fields for query and save results, and a large set of
 * DevExpress and WinForms controls. The controls come in parallel groups whose names end in M, S
 * or F, plus groups for export, history, difference, adjustment and error lists. Because the class
 * is partial, every part of it reads and writes these same fields. No field here has an
 * initializer for a control, so each control reference stays null until it is assigned.
 */
#region
using Midero.BLL;
using Midero.Client.BillSettle.AdjustTemplate;
using Midero.Client.BillSettle.AdjustTemplate.RelationTemplate;
using Midero.Client.BillSettle.BillingManage.formdraw;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;
using Midero.Client.Common.Emums;
using Midero.Cache;
using Midero.Entity;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet.API.Native;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.SearchStore;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core.Entities;
using static Midero.Client.Common.CusSetDataForSerch;
using DevExpress.Spreadsheet;
using Midero.BLL.Util;
using DevExpress.Spreadsheet.Export;
using C5;
using Midero.BLL.EC;
using DevExpress.XtraSpreadsheet.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Popup;
using Newtonsoft.Json.Serialization;
using System.Web.Script.Serialization;
#endregion

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 二级结算对象账单
    /// </summary>
    [NORRAREL.Framework.Client.CoreManager.View("/BillSettle/FrmFeeBilingSub")]
    public partial class FrmFeeBilingSub : FrmBase
    {
        /// <summary>
        /// 链路收件日期限制日期
        /// </summary>
        private const int DaysOfDifference = 7;
        /// <summary>
        /// 链路不结算日期限制日期
        /// </summary>
        private const int DaysOfNotBillingDifference = 3;
        /// <summary>
        /// 保存是否成功标示
        /// </summary>
        bool isSuccess;

        /// <summary>
        /// Progress form reference with no initializer, so it is null until assigned and any use
        /// must come after that assignment; it is separate from the progressBarControl1 control
        /// declared further down.
        /// </summary>
        CusProgressBarControlForm _progressBar;
        #region 账单列表
        /// <summary>
        /// 账单查询条件
        /// </summary>
        private ReportCriterion<BillQueryCritertion> reportCriterion;
        /// <summary>
        /// 账单主表
        /// </summary>
        private List<LhBillingMaster> BillMasters = new List<LhBillingMaster>();
        /// <summary>
        /// 账单详情
        /// </summary>
        private List<LhBillingDetails> ListTakings = new List<LhBillingDetails>();
        /// <summary>
        /// 大票信息
        /// </summary>
        List<LhBillingMaster> bigBillInfo = new List<LhBillingMaster>();
        /// <summary>
        /// 操作类型 有值则select Master有值的
        /// </summary>
        int? opType;
        /// <summary>
        /// master的tempCode临时存储
        /// </summary>
        private string tempCode;

        /// <summary>
        /// oneStopFlag临时存储
        /// </summary>
        private int oneStopFlag;

        /// <summary>
        /// 入口类型
        /// </summary>
        private int type;

        #endregion
        #region 账单新增滞留件

        /// <summary>
        /// Belongs to the region for adding held items to a bill, together with the check edit, the
        /// check box and the button that follow. Like every control field here it is null until
        /// assigned.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;

        /// <summary>
        /// DevExpress CheckEdit; its Checked property is a plain bool, while EditValue can also
        /// carry a third, indeterminate state when that is enabled.
        /// </summary>
        private CheckEdit chkScanTimeM;

        /// <summary>
        /// Standard WinForms CheckBox, not a DevExpress editor, so it raises CheckedChanged and
        /// exposes Checked rather than EditValue.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;

        /// <summary>
        /// Button of the held-items region; it does nothing until a Click handler is attached to
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;

        #endregion
   
        /// <summary>
        /// BindingSource for the successful-detail list. Setting its DataSource makes the
        /// BindingSource notify the controls bound to it, so the list can be replaced without
        /// rebinding the grid itself.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsBillSuccessDetail;

        /// <summary>
        /// BindingSource for the failed-detail list, spelled "Faid" in the name; it is independent
        /// of bdsBillSuccessDetail, so refreshing one list leaves the other unchanged.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsBillFaidDetail;

        /// <summary>
        /// LayoutControl positions its child controls through LayoutControlItem entries grouped in
        /// LayoutControlGroup objects; the items hold only placement and captions, never the
        /// controls' data.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        /// <summary>
        /// GridView with the generic default name; grid columns belong to a view rather than to a
        /// GridControl, so any column added to it appears only in the grid that uses this view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// Plain WinForms Label; its Text is the only thing it shows, and it raises no value-change
        /// events of its own.
        /// </summary>
        private System.Windows.Forms.Label label3;

        #region 

        /// <summary>
        /// The first of three columns in an unnamed region. A GridColumn shows data only when its
        /// FieldName matches a property of the bound row type; if nothing matches, the column stays
        /// empty and no error is raised.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;

        #endregion
        #region 

        /// <summary>
        /// The first of three binding sources for amount details, waybill checks and master rows.
        /// Each of them is independent, so changing one list does not refresh grids bound to the
        /// others.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsAmountDetails;
        private System.Windows.Forms.BindingSource bdsExpWaybillCheck;
        /// <summary>
        /// BindingSource for the master rows; its Current row follows grid focus only when a grid
        /// is bound through it.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsMaster;

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        /// <summary>
        /// BindingSource named after taking records; ListTakings in the field section holds
        /// LhBillingDetails items, but nothing in these declarations ties the two together.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsTaking;
        /// <summary>
        /// A RepositoryItemHyperLinkEdit is an in-place editor template. Every column that
        /// references it shares its settings and its OpenLink event, so a handler on it fires for
        /// cells of all those columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        /// <summary>
        /// Tab control whose pages carry the M, S and F control groups; switching pages does not
        /// clear the controls on hidden pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMaster;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private System.Windows.Forms.Label labMessage;
        /// <summary>
        /// GridControl together with its GridView for settle objects. The GridControl holds the
        /// data source, while the view handles focus, selection and column layout.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSettleObject;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSettleObject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        /// <summary>
        /// RepositoryItemButtonEdit puts buttons inside grid cells. A click raises the repository
        /// item's ButtonClick event, and the handler finds the affected row through the view's
        /// focused row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resSettleDelete;
        /// <summary>
        /// Master grid and the view that follows it. The hyperlink repository items declared below
        /// sit in its count columns, so a click on a count raises OpenLink on the repository item
        /// rather than on the column.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMaster;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colsettCode;
        private DevExpress.XtraGrid.Columns.GridColumn colsettName1;
        private DevExpress.XtraGrid.Columns.GridColumn colbillCount;
        private DevExpress.XtraGrid.Columns.GridColumn colweight1;
        private DevExpress.XtraGrid.Columns.GridColumn colbillSuccessCount;
        /// <summary>
        /// Hyperlink editor named repJSCG; with repYSCZD, repHSuccess, repHFail and resHeadSum it
        /// forms a set of separate editor instances, so each can have its own OpenLink handler.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repJSCG;
        private DevExpress.XtraGrid.Columns.GridColumn colcheckCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repYSCZD;
        private DevExpress.XtraGrid.Columns.GridColumn colunCheckCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repHSuccess;
        /// <summary>
        /// Column named for bill amount. Any summary shown in the footer comes from the column's
        /// SummaryItem settings and covers only the rows currently visible in the view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colbillAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colbillWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colbillFailCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repHFail;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit resHeadSum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn412;
        private DevExpress.XtraGrid.Columns.GridColumn colsettTypeName;
        /// <summary>
        /// The M group: create and query buttons, scan-time and import-time check edits, start and
        /// end date pickers, and start-group and settle-object auto-complete boxes. The S and F
        /// groups repeat the same filter pattern.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCreateM;
        private DevExpress.XtraEditors.CheckEdit chkImportTimeM;
        /// <summary>
        /// A WinForms DateTimePicker always holds a DateTime value, which is never null, so "no
        /// date" has to be shown some other way, for example by a separate check edit. It does not
        /// enforce that the start picker comes before dtpEndTimeM.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpStartTimeM;
        private System.Windows.Forms.DateTimePicker dtpEndTimeM;
        /// <summary>
        /// Auto-complete box from the NORRAREL client framework; the code here does not show how it
        /// stores its selected value.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStartGroupM;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtSettleObjectM;
        private DevExpress.XtraEditors.SimpleButton btnQueryM;
        private DevExpress.XtraEditors.SimpleButton btnExportM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Tab page for the successful bills, holding the S group, the settle-object list
        /// gcSettleObjectS and the detail grid gcBillSuccessDetail.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSuccess;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        /// <summary>
        /// WinForms CheckBox; toggling it changes only its own Checked state, and any select-all
        /// effect on a grid would have to come from a handler.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSelect;
        private DevExpress.XtraEditors.SimpleButton btnOnlineSuccess;
        private DevExpress.XtraGrid.GridControl gcSettleObjectS;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSettleObjectS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn154;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn155;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private System.Windows.Forms.Label labelControlS;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        /// <summary>
        /// Successful-detail grid and its view. Many columns here use generic numeric names, so the
        /// FieldName of each column is the only reliable guide to what it shows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcBillSuccessDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBillSuccessDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn161;
        /// <summary>
        /// Button editor for an operation column; as a repository item, its ButtonClick fires for
        /// whichever row's cell was clicked, and it reports which button was pressed by its index.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resOperationButton;
        private DevExpress.XtraGrid.Columns.GridColumn gcSettCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSettName;
        private DevExpress.XtraGrid.Columns.GridColumn gcWaybillNos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn419;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        /// <summary>
        /// Column named gridCLp with a button editor, repositoryItemButtonEdit3, declared right
        /// after it; the fail grid has a matching gridCLp1 and repositoryItemButtonEdit15.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridCLp;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn436;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn413;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit resHead;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn187;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn422;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn115;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn116;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn117;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn118;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        /// <summary>
        /// Column named colAdjustFlageName, spelling as declared; it sits beside the sender and
        /// receiver name and address columns of the successful-detail view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAdjustFlageName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSenderName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSenderAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcReceiverName;
        private DevExpress.XtraGrid.Columns.GridColumn gcReceiverAdress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        /// <summary>
        /// Button named for re-billing. A SimpleButton raises Click even when pressed repeatedly,
        /// so any guard against a double run has to come from the handler or from disabling the
        /// button.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnReBilling;
        /// <summary>
        /// CheckedComboBoxEdit allows several items to be checked at once, so its selection is read
        /// as a set of checked items rather than a single value. With nothing checked the set is
        /// empty.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkProvince;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnListOfCustomS;
        /// <summary>
        /// LookUpEdit returns the ValueMember of the chosen row in EditValue, which stays null when
        /// no row is chosen, so the bill-status filter must treat null as "no filter" or reject it.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit ddlBillStatusS;
        #region 全面账单界面
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStartGroupS;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtCustomerS;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtSettleObjectS;
        /// <summary>
        /// Upper weight bound as free text; TextEdit yields a string, so empty, blank or
        /// non-numeric input must be handled before it is parsed. txtStartWeightS is the lower
        /// bound, and the two controls do nothing to keep start no greater than end.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtEndWeightS;
        private DevExpress.XtraEditors.SimpleButton btnQueryS;
        private DevExpress.XtraEditors.SimpleButton btnExportS;
        /// <summary>
        /// Multi-line MemoEdit for waybill numbers; its Text can hold several numbers on separate
        /// lines, plus blank lines and duplicates, which have to be split and trimmed before use.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtWayBillNoS;
        /// <summary>
        /// PictureEdit placed in the S layout; it shows whatever image is assigned to it and has no
        /// state of its own.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit picSuccess;
        /// <summary>
        /// Check edit named for using the customer as the settle object in the S group; the F group
        /// has its own chkSettleUseCustomerF, so the two settings do not mirror each other.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSettleUseCustomerS;
        private DevExpress.XtraEditors.TextEdit txtStartWeightS;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Tab page for the failed bills, which mirrors the success page with the F group,
        /// gcSettleObjectF and gcBillFailDetail.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFail;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        /// <summary>
        /// Button named btnOnline on the fail page, the counterpart of btnOnlineSuccess on the
        /// success page.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOnline;
        private DevExpress.XtraGrid.GridControl gcSettleObjectF;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSettleObjectF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn156;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn157;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private System.Windows.Forms.Label labelControlF;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        /// <summary>
        /// Failed-detail grid and its view. Its operation column gcOp uses resOperationButton2, a
        /// separate instance from the success grid's resOperationButton, so the two grids' button
        /// handlers are independent.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcBillFailDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBillFailDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcOp;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resOperationButton2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gcWaybill;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn407;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn435;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridCLp1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn442;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn421;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        /// <summary>
        /// Two framework pager controls, plus pagerControlAdjust and pagerControlAdjustError
        /// further down. Each keeps its own page state, so paging one grid does not move another.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.NewPagerControl pagerControl1;
        private NORRAREL.Framework.Client.CoreManager.NewPagerControl pagerControl2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        /// <summary>
        /// DevExpress ProgressBarControl; its Position is read against its Properties.Minimum and
        /// Maximum range, for example 50 on a 0 to 100 range fills half the bar.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.CheckEdit chkScanTimeS;
        private System.Windows.Forms.DateTimePicker dtpStartTimeS;
        private System.Windows.Forms.DateTimePicker dtpEndTimeS;
        /// <summary>
        /// MemoEdit named for numbers with no result; the F group has its own txtNoResultF.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtNoResultS;
        private DevExpress.XtraEditors.CheckEdit chkImportTimeS;
        private DevExpress.XtraEditors.SimpleButton btnCreateS;
        private DevExpress.XtraEditors.SimpleButton btnAdjustContrastS;
        private DevExpress.XtraEditors.CheckEdit chkScanTimeF;
        private System.Windows.Forms.DateTimePicker dtpStartTimeF;
        private System.Windows.Forms.DateTimePicker dtpEndTimeF;
        private DevExpress.XtraEditors.MemoEdit txtNoResultF;
        private DevExpress.XtraEditors.CheckEdit chkImportTimeF;
        /// <summary>
        /// The F group has two contrast buttons, btnAdjustContrastDemoF and btnAdjustContrastF,
        /// while the S group has only btnAdjustContrastS.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAdjustContrastDemoF;
        private DevExpress.XtraEditors.SimpleButton btnAdjustContrastF;
        private DevExpress.XtraEditors.SimpleButton btnListOfCustomF;

        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStartGroupF;

        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtCustomerF;

        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtSettleObjectF;

        private DevExpress.XtraEditors.TextEdit txtEndWeightF;

        private DevExpress.XtraEditors.SimpleButton btnQueryF;
        private DevExpress.XtraEditors.SimpleButton btnExportF;
        private DevExpress.XtraEditors.MemoEdit txtWayBillNoF;
        private DevExpress.XtraEditors.PictureEdit picFail;
        /// <summary>
        /// Button named for adding a charge; it appears only in the F group.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAddChargeF;
        private DevExpress.XtraEditors.CheckEdit chkSettleUseCustomerF;
        private DevExpress.XtraEditors.TextEdit txtStartWeightF;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        #endregion

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Tab page named for export. xtraTabControl3 and its pages xtraExportSum and xtraHisDetail
        /// are declared next; gcBigData and gcHisDetail are the grids named for those two pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabExport;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraExportSum;
        /// <summary>
        /// Grid and view named for big data, with collect code and name columns; gcBig and gvBig,
        /// declared later, are a separate grid with their own view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcBigData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBigData;
        private DevExpress.XtraGrid.Columns.GridColumn grCollectCode;
        private DevExpress.XtraGrid.Columns.GridColumn grCollectName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn259;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn293;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn327;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn387;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn392;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraHisDetail;
        private DevExpress.XtraGrid.GridControl gcHisDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHisDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn448;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn447;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn408;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn437;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn441;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn123;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn414;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn124;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn125;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn145;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn146;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn361;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn424;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn388;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn389;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn390;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn391;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn393;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn394;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn395;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn396;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn397;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn398;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn399;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn400;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn406;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Button named for local export; DevExpress grids can write their view to a file through
        /// methods such as ExportToXlsx, and what is written follows the view's current filter and
        /// column layout.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnExportLocal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gcBig;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBig;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn221;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn223;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit14;
        /// <summary>
        /// Filter set for the big-bill query: scan-time and import-time check edits, a date range
        /// and the autoBigSettCode box. Like the other pickers, the two dates are not kept in order
        /// by the controls.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkScanBigTime;
        private System.Windows.Forms.DateTimePicker dtpStartBigTime;
        private System.Windows.Forms.DateTimePicker dtpEndBigTime;
        private DevExpress.XtraEditors.CheckEdit chkImportBigTime;
        private DevExpress.XtraEditors.SimpleButton btnBigSelect;
        private DevExpress.XtraEditors.SimpleButton btnBigExport;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoBigSettCode;
        /// <summary>
        /// History input MemoEdit paired with txtHisNoResult, which is named as its result
        /// counterpart; multi-line text has to be split before it is used as a list of numbers.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtHisNo;
        private DevExpress.XtraEditors.MemoEdit txtHisNoResult;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Tab page named xtraDiff, with panelControl2 and the average-weight hyperlink editor and
        /// btnSet declared after it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraDiff;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        /// <summary>
        /// Hyperlink editor named for average weight; its OpenLink event fires per cell, so a
        /// handler reads the row it came from through the view.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit resAverageWeight;
        private DevExpress.XtraEditors.SimpleButton btnSet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        /// <summary>
        /// Tab control for the adjustment and error pages, xtraTabPage3 and xtraTabPage5, each of
        /// which has its own layout and pager.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private NORRAREL.Framework.Client.CoreManager.NewPagerControl pagerControlAdjust;
        /// <summary>
        /// 调整建议--生效类型下拉
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit ccbEffectiveType;
        /// <summary>
        /// Buttons and lookup filters for the adjustment list. Each LookUpEdit returns null in
        /// EditValue when cleared, which a button such as btnEmptyFilter can use as its reset
        /// state.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAuditClose;
        private DevExpress.XtraEditors.SimpleButton btnEmptyFilter;
        private DevExpress.XtraEditors.LookUpEdit ccbDesorg;
        private DevExpress.XtraEditors.LookUpEdit ccbWeight;
        private DevExpress.XtraEditors.LookUpEdit ccbSettcode;
        /// <summary>
        /// Adjustment grid and its view with many columns; repositoryItemButtonEdit6 is its in-cell
        /// button editor, and btnAjust, spelling as declared, is the button beside it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcAdjustDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdjustDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn160;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn192;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn193;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn194;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn158;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn159;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn170;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn171;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn233;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn232;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn410;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn164;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn165;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn166;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn167;
        /// <summary>
        /// Two columns named for destination organisation codes, one plain and one with the
        /// one-stop prefix; only their FieldName decides what each shows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colopDesOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn201;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn386;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn colonestopDesOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn200;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn168;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn203;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn202;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn169;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn162;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn163;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn177;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn178;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn179;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn180;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn181;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn182;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn183;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn184;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn188;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn189;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn190;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private DevExpress.XtraEditors.SimpleButton btnAjust;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        /// <summary>
        /// Start and end pickers for the error list, declared apart from each other; each always
        /// has a value, and neither control checks that the start date is on or before the end
        /// date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtErrorStartDate;
        /// <summary>
        /// Error grid and its view with six columns and one button editor; pagerControlAdjustError
        /// pages this list separately from pagerControlAdjust.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcErrorDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvErrorDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn460;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn461;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn462;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn463;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn464;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn465;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit16;
        private NORRAREL.Framework.Client.CoreManager.NewPagerControl pagerControlAdjustError;
        private System.Windows.Forms.DateTimePicker txtErrorEndDate;
        private DevExpress.XtraEditors.SimpleButton btnAdjustError;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Binding sources for the adjustment and error lists; replacing either DataSource
        /// refreshes only the controls bound to that source.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsAdjust;
        private System.Windows.Forms.BindingSource bdsErrorDetail;
        /// <summary>
        /// Button named for exporting details, with its layout item declared last; it raises Click
        /// only after a handler is attached.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnExportDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
    }
}
