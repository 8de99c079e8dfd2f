/*
 * Sets up a DevExpress Windows Forms screen for checking billing differences. The constructor
 * creates the billing-details business object. The Load handler then sets the default date ranges,
 * binds enum-driven lookups and account auto-complete boxes, hides two tab pages and disables one
 * button. Last, it fills the weight and destination filter lookups through BindAjustCcb, which
 * builds its small tables with AdjustDataTable. BindingData is a shared helper: it pushes a result
 * list into a binding source, writes the row count into a tab caption and refreshes the grid.
 * Because contralDataBll is only created in Load, any code that uses it depends on Load having run
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 账单差异核对
    /// </summary>
    [View("/BillSettle/FrmContralDataContrast")]
    public partial class FrmContralDataContrast : FrmBase
    {
        /// <summary>
        /// Created in the constructor, so it is available as soon as the form exists, even before
        /// Load.
        /// </summary>
        private LhBillingDetailsBll _billingDetailsBll;
        /// <summary>
        /// Left null until FrmContralDataContrast_Load creates it; any handler that uses it must
        /// not run before the form has loaded.
        /// </summary>
        private LhContralDataBll contralDataBll;
        private BillQueryCritertion billQueryCritertion;
        private BillQueryCritertion _pageCritertion;
        private List<string> orderWaybillNo;
        private List<LhBillingDetails> details;
        private int DaysOfDiff = 7;

        /// <summary>
        /// 账单差异比较查询对象
        /// </summary>
        private BillQueryCritertion marketCritertion;

        /// <summary>
        /// 导单id
        /// </summary>
        long maxId1 = 0, minId1 = 0;

        /// <summary>
        /// 分页总条数
        /// </summary>
        private int PageTotalIndex = 0;

        /// <summary>
        /// processbar
        /// </summary>
        private Midero.Client.Common.CustomForm.CusProgressBarControlForm _progressBar;

        /// <summary>
        /// Container and control fields for the form's layout. Load and BindAjustCcb dereference
        /// many of them (date pickers, lookups, tab pages, grid column), so they must already be
        /// non-null when Load fires.
        /// </summary>
        private IContainer components = null;
        private PanelControl panelControl1;
        private BindingSource bdsCollect;
        private BindingSource bdsTakePart;
        private BindingSource bdsNoneThem;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private PanelControl panelControl2;
        private LayoutControl layoutControl1;
        private SimpleButton btnExport;
        private DateTimePicker dtpStartTime;
        private DateTimePicker dtpEndTime;
        private MemoEdit txtWayBillNo;
        private Label label1;
        private SimpleButton btnSelect;
        private SimpleButton btnAdjust;
        private SimpleButton btnCharg;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem19;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private PanelControl panelControl3;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private DateTimePicker dtpStartDate;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem4;
        private DateTimePicker dtpEndDate;
        private LayoutControlItem layoutControlItem5;
        private SimpleButton btnOrderSearch;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton btnOrderEport;
        private LayoutControlItem layoutControlItem7;
        private MemoEdit txtOrderWaybillNo;
        private LayoutControlItem layoutControlItem9;
        private MemoEdit txtNoWaybillNo;
        private LayoutControlItem layoutControlItem33;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private GridControl gcContrastOrderDes;
        private GridView gvContrastOrderDes;
        private LayoutControlItem layoutControlItem11;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private BindingSource bdsBillDetail;
        private RepositoryItemButtonEdit resBtnContrast;
        private SimpleButton btnAdujstOrder;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem3;
        private GridColumn gridColumn17;
        /// <summary>
        /// Bound in Load to the AdjustMentState enum values.
        /// </summary>
        private LookUpEdit ccbState;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem7;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage3;
        private GridControl gridControl1;
        private GridView gvCollect;
        private RepositoryItemButtonEdit btnDisable;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private RepositoryItemButtonEdit btnExpress;
        private GridColumn gridColumn37;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit5;
        private XtraTabPage xtraTabPage4;
        private GridControl gridControl2;
        private GridView gvTakePart;
        private GridColumn gclOperation1;
        private RepositoryItemButtonEdit btnHeadAudit;
        private GridColumn gridColumn55;
        private GridColumn gridColumn56;
        private RepositoryItemButtonEdit btnExpress1;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private GridColumn gridColumn67;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit6;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit7;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit8;
        private GridView gridView4;
        private XtraTabPage xtraTabPage5;
        private GridControl gridControl3;
        private GridView gvNoneThem;
        private GridColumn gridColumn68;
        private RepositoryItemButtonEdit btnAdjest;
        private GridColumn gridColumn69;
        private GridColumn gridColumn70;
        private RepositoryItemButtonEdit btnExpress2;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private GridColumn gridColumn74;
        private GridColumn gridColumn75;
        private GridColumn gridColumn76;
        private GridColumn gridColumn77;
        private GridColumn gridColumn78;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit9;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit10;
        private GridColumn gcWaybillSerch;
        private RepositoryItemButtonEdit btnWaybillSerch;
        private CheckEdit chkDesContrast;
        private LayoutControlItem layoutControlItem18;
        private PictureEdit pictureEdit1;
        private LayoutControlItem layoutControlItem40;
        private GridColumn colremark;
        private GridColumn colremark1;
        private GridColumn colremark2;
        private GridColumn colorderDes;
        private GridColumn colcentOrgName;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private CheckEdit chkProvinceCon;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem15;
        private GridColumn gclOperation;
        private EmptySpaceItem emptySpaceItem8;
        private GridColumn gridColumn3;
        private SimpleButton btnCopy;
        private LayoutControlItem layoutControlItem16;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn8;
        private GridColumn gridColumn7;
        private GridColumn gridColumn15;
        private GridColumn gridColumn9;
        private GridColumn gridColumn18;
        private GridColumn gridColumn16;
        private XtraTabPage xtraTabPage6;
        private PanelControl panelControl4;
        private LayoutControl layoutControl3;
        private DateTimePicker dtpBeginTime1;
        private DateTimePicker dtpEndTime1;
        private SimpleButton btnMarkeSelect;
        private SimpleButton btnMarkeExport;
        private MemoEdit txtMarketBillNo;
        private MemoEdit txtMarketNoResult;
        private SimpleButton btnOnline;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem10;
        private LayoutControlItem layoutControlItem28;
        /// <summary>
        /// Bound in Load to the DifferAdjustType enum values; it belongs to the market-difference
        /// filters, whose tab page Load hides.
        /// </summary>
        private LookUpEdit ddlDiffStatus;
        private LayoutControlItem layoutControlItem63;
        private AutoCompleteTextBox txtMateCustomer;
        private LayoutControlItem layoutControlItem65;
        private AutoCompleteTextBox txtMateStore;
        private LayoutControlItem layoutControlItem25;
        private TextEdit txtBeginWeight;
        private LayoutControlItem layoutControlItem83;
        private TextEdit txtEndWeight;
        private LayoutControlItem layoutControlItem74;
        /// <summary>
        /// Bound in Load to the DifferDistinationType enum values.
        /// </summary>
        private LookUpEdit ddlDesType;
        private LayoutControlItem layoutControlItem26;
        private BindingSource bdsMarket;
        private XtraTabPage xtraTabPage7;
        private PanelControl panelControl5;
        private XtraTabControl xtraTabControl4;
        private XtraTabPage xtraTabPage8;
        private PanelControl panelControl17;
        private LayoutControl layoutControl11;
        private SimpleButton btnAuditClose;
        private SimpleButton btnEmptyFilter;
        /// <summary>
        /// Destination filter; BindAjustCcb gives it the two-row table of string values "0" and
        /// "2".
        /// </summary>
        private LookUpEdit ccbDesorg;
        /// <summary>
        /// Weight filter; BindAjustCcb gives it the two-row table of string values "0" and "2".
        /// </summary>
        private LookUpEdit ccbWeight;
        private GridControl gcAdjustDetail;
        private GridView gvAdjustDetail;
        private GridColumn gridColumn160;
        private GridColumn gridColumn192;
        private GridColumn gridColumn193;
        private GridColumn gridColumn233;
        private GridColumn gridColumn232;
        private GridColumn gridColumn166;
        private GridColumn gridColumn167;
        private GridColumn gridColumn201;
        private GridColumn gridColumn200;
        private GridColumn gridColumn386;
        private GridColumn gridColumn71;
        private GridColumn gridColumn168;
        private GridColumn gridColumn203;
        private GridColumn gridColumn202;
        private GridColumn gridColumn169;
        private GridColumn gridColumn173;
        private GridColumn gridColumn174;
        private GridColumn gridColumn175;
        private GridColumn gridColumn176;
        private GridColumn gridColumn177;
        private GridColumn gridColumn178;
        private GridColumn gridColumn179;
        private GridColumn gridColumn180;
        private RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private SimpleButton btnAjust;
        private LayoutControlGroup layoutControlGroup16;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem37;
        private EmptySpaceItem emptySpaceItem11;
        private LayoutControlItem layoutControlItem108;
        private LayoutControlItem layoutControlItem109;
        private LayoutControlItem layoutControlItem110;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem layoutControlItem78;
        private EmptySpaceItem emptySpaceItem23;
        private XtraTabPage xtraTabPage9;
        private PanelControl panelControl16;
        private GridControl gcErrorDetail;
        private GridView gvErrorDetail;
        private GridColumn gridColumn195;
        private GridColumn gridColumn197;
        private GridColumn gridColumn198;
        private GridColumn gridColumn205;
        private RepositoryItemButtonEdit repositoryItemButtonEdit7;
        /// <summary>
        /// Bound in Load to the AdjustStatus enum values.
        /// </summary>
        private LookUpEdit ccbOneStopState;
        private LayoutControlItem layoutControlItem32;
        private BindingSource bdsMarketAdjust;
        private BindingSource bdsMarketError;
        private PanelControl panelControl6;
        private NewPagerControl PagerControlMarket;
        private LayoutControlItem layoutControlItem34;
        private GridControl gcMarket;
        private GridView gvMarket;
        private GridColumn gridColumn31;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn36;
        private GridColumn gridColumn35;
        private GridColumn gridColumn38;
        private GridColumn gridColumn21;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn41;
        private GridColumn gridColumn54;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private SimpleButton btnClear;
        private LayoutControlItem layoutControlItem27;

        /// <summary>
        /// 账单差异核对
        /// </summary>
        public FrmContralDataContrast()
        {
            // Must come before the business object and any later code that touches controls,
            // because the control fields are used from here on.
            InitializeComponent();
            // Only the billing-details business object is created here; the contral-data one is
            // created in Load.
            _billingDetailsBll = new LhBillingDetailsBll();

        }
        /// <summary>
        /// load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmContralDataContrast_Load(object sender, EventArgs e)
        {
            // The first tab's range runs from the formatted start of the day seven days back to
            // the formatted end of today. For example, opened on day D, it covers D-7 through D.
            // The formatted string is parsed back with DateTime.Parse, so the helper's format must
            // be readable under the current culture, or Parse throws.
            dtpStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now.AddDays(-7)));
            dtpEndTime.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));

            // Both state lookups list enum members; ccbState uses AdjustMentState and
            // ccbOneStopState uses AdjustStatus.
            EnumBindHelper.InitLookUpEdit(ccbState, typeof(AdjustMentState), false);
            EnumBindHelper.InitLookUpEdit(ccbOneStopState, typeof(AdjustStatus), false);
            // Created here rather than in the constructor; this is the earliest point at which
            // contralDataBll is non-null.
            contralDataBll = new LhContralDataBll();
            // The order-destination tab defaults to a shorter window: the start of yesterday
            // through the end of today.
            dtpStartDate.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now.AddDays(-1)));
            dtpEndDate.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
            GridViewHelper.SetCenter(gvContrastOrderDes);
            // The setting is made on the view that owns the waybill-search column, so it applies
            // to every editor in that view. With MouseDown, a single click opens the in-cell
            // editor, so the button in the button-edit column responds to the first click.
            this.gcWaybillSerch.View.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;

            // Starts disabled; nothing in this code enables it again.
            btnCharg.Enabled = false;

            // Both market-related tab pages are hidden rather than removed, so their controls
            // still exist and are still initialised below.
            xtraTabPage7.PageVisible = false;
            this.xtraTabPage6.PageVisible = false;

            // The hidden market tab defaults to today only, from the formatted start of today to
            // the formatted end of today.
            dtpBeginTime1.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now));
            dtpEndTime1.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));

            // Market filters get the difference-adjust and destination-type enums, plus account
            // auto-complete for the customer and store boxes.
            EnumBindHelper.InitLookUpEdit(ddlDiffStatus, typeof(DifferAdjustType), false);
            EnumBindHelper.InitLookUpEdit(ddlDesType, typeof(DifferDistinationType), false);
            AutoCompleteHelper.InitAccountAuto(txtMateCustomer);
            AutoCompleteHelper.InitAccountAuto(txtMateStore);

            // Runs last so that both filter lookups start on their first entry once everything
            // else is bound.
            BindAjustCcb();
        }

        /// <summary>
        /// Fills the weight and destination filter lookups on the first call and only resets their
        /// selection on later calls. Each loop builds rows for 0, 1 and 2 but adds only those for 0
        /// and 2. Each table therefore holds two rows, ("0", 全部) and ("2", the specific option),
        /// and code reading EditValue sees "0" or "2", never "1".
        /// </summary>
        private void BindAjustCcb()
        {
            // The null DataSource check keeps repeat calls from adding a second display column and
            // rebuilding the table; those calls just jump to the else branch.
            if (ccbWeight.Properties.DataSource == null)
            {
                var ccbTable = AdjustDataTable();
                for (int i = 0; i <= 2; i++)
                {
                    // The row for i == 1 is created but never added to the table, so it does not
                    // appear in the dropdown.
                    var newRow = ccbTable.NewRow();
                    newRow["Column1"] = i.ToString();
                    if(i==0)
                    {
                        newRow["Column2"] = "全部";
                        ccbTable.Rows.Add(newRow);
                    }
                    else if (i==2)
                    {
                        newRow["Column2"] = "账单重量";
                        ccbTable.Rows.Add(newRow);
                    }
                    
                }
                // These member names must match the column names produced by AdjustDataTable, or
                // the lookup cannot resolve its values or display text.
                ccbWeight.Properties.ValueMember = "Column1";
                ccbWeight.Properties.DisplayMember = "Column2";
                // Only the text column is shown in the dropdown, with an empty caption; the value
                // column stays hidden.
                ccbWeight.Properties.Columns.Add(new LookUpColumnInfo("Column2", ""));
                ccbWeight.Properties.DataSource = ccbTable;
                // Set as the string "0" to match the string-typed Column1. The ItemIndex of 0
                // selects the same first row, 全部.
                ccbWeight.EditValue = "0";
                ccbWeight.ItemIndex = 0;
            }
            else
            {
                // On repeat calls only the selection is reset, to the 全部 row.
                ccbWeight.ItemIndex = 0;
            }

            // Same build-once-then-reset pattern as the weight lookup, with 账单目的地 as the
            // non-default entry.
            if (ccbDesorg.Properties.DataSource == null)
            {
                var ccbTable = AdjustDataTable();
                for (int i = 0; i <= 2; i++)
                {
                    var newRow = ccbTable.NewRow();
                    newRow["Column1"] = i.ToString();
                    if (i == 0)
                    {
                        newRow["Column2"] = "全部";
                        ccbTable.Rows.Add(newRow);
                    }
                    else if (i == 2)
                    {
                        // Like the weight table, the value here is "2", because the i == 1 row is
                        // skipped.
                        newRow["Column2"] = "账单目的地";
                        ccbTable.Rows.Add(newRow);
                    }

                }
                // Uses the same Column1/Column2 value and display mapping as ccbWeight.
                ccbDesorg.Properties.ValueMember = "Column1";
                ccbDesorg.Properties.DisplayMember = "Column2";
                ccbDesorg.Properties.Columns.Add(new LookUpColumnInfo("Column2", ""));
                ccbDesorg.Properties.DataSource = ccbTable;
                ccbDesorg.EditValue = "0";
                ccbDesorg.ItemIndex = 0;
            }
            else
            {
                ccbDesorg.ItemIndex = 0;
            }
        }

        /// <summary>
        /// Builds an empty table with two string columns, Column1 for the value and Column2 for the
        /// display text. Both filter lookups bind to these exact names, so renaming a column here
        /// breaks them.
        /// </summary>
        private DataTable AdjustDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new[]
            {
                new DataColumn("Column1", typeof (string)),
                new DataColumn("Column2", typeof (string))
            });
            return dt;
        }

        /// <summary>
        /// Shows a result list in a grid and puts its size into the tab caption. The text argument
        /// is a composite format string, with {0} taking the count. For example, "差异({0})" with 12
        /// items gives "差异(12)". A null or empty list clears the binding source and shows 0. If the
        /// text contains a placeholder above {0}, string.Format throws a FormatException.
        /// </summary>
        private void BindingData(DevExpress.XtraTab.XtraTabPage tabPage, string text, BindingSource bds, GridView gv, List<LhContralDataInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                // The list itself becomes the data source, so the grid shows whatever the list
                // holds at bind time.
                bds.DataSource = list;
                tabPage.Text = string.Format(text, list.Count);
            }
            else
            {
                // Setting the source to null clears the grid, so no rows from an earlier query
                // remain.
                bds.DataSource = null;
                tabPage.Text = string.Format(text, 0);
            }
            // Refreshes the view so it redraws after the data source has been swapped or cleared.
            gv.RefreshData();
        }
    }
}
