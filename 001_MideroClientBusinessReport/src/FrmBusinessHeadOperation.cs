/*
 * Shows a monthly operating report in a banded grid for the logged-in station, optionally narrowed
 * to one sub-organization, and lets the user export it to Excel or open one row in a detail
 * dialog. Loading the form fills the organization autocomplete, and which source fills it depends
 * on the user's station id. The autocomplete handlers write the chosen organization code into the
 * textbox's Tag. The query handler reads that Tag along with the picker's year and month, calls
 * the business layer and binds the returned rows to the binding source. Export and double-click
 * then act on whatever rows the last query bound, so a query must run before either has data to
 * work with.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Client.Common;
using Midero.Entity;
using Midero.BLL;
using System.Collections.Generic;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraPrinting;
using DevExpress.Export;
namespace Midero.Client.BusinessReport
{
    [View("/BusinessReport/FrmBusinessHeadOperation")]
    public partial class FrmBusinessHeadOperation : FrmBase
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Date picker whose Year and Month are the only parts the query reads; the day and the
        /// time of day are ignored.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpTime;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// Grid control hosting the banded view below; the rows come from the binding source, not
        /// from a table set on the grid directly.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcBusinessHeadOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit matStockAudit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Organization autocomplete box; its Tag, not its Text, holds the code sent as the
        /// sub-organization filter, and the selection and text-change handlers keep the Tag up to
        /// date.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox tbOrgCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Banded view that displays the report rows; the export reads this view and the
        /// double-click handler reads its focused row.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvBusinessHeadOperation;
        /// <summary>
        /// Binding source between the query results and the grid; the query handler swaps its
        /// DataSource on every run.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsBusinessHeadOperation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcreateOrgCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colincomeTicket;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colincomeSelfTicket;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colincomeEmp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colincomeMarkTaking;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colincomeOthTaking;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgCostMatTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgCostTransfer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgCostAddDlv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgCostSpptDlv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgCostOutOp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcostMarkTaking;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcostOthTaking;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgIncomeDlv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgIncomeSupport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgIncomeSubside;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colincomeDlv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcostSubtownDlv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcostSubcityDlv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcostEmpDlv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgCostInOp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcostOthDlv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcostTotalDlv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colrantOp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfeeBasicTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsalaryTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfeeWaterEle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfeeTaxation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfeeDepreciation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfeeOther;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colfeeSanction;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcostTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colprofitTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnumEmp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnumOp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnumCusService;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnumFinance;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnumLogistical;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnumManager;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnumDriver;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnumHumanTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colaveSalary;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colareaOp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colareaOffice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colareaSelfstore;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colareaDormitory;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnumVehicle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcenterDistance;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnumNoVehicle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsTWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsTIncome;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsTDlvCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsTTakingFee;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsTDlvIncome;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsTCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsTDlvFee;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsTBasicCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colperDlvNum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colaveOpNum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcreateOrgName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgTakingTicket;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgTakingWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgDlvTicket;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colinSubTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colprovinceName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcostTotalTaking;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljgOther;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colextend07;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colextend06;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colextend08;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colextend09;
        /// <summary>
        /// Picture control used only as the anchor for the tooltip attached in the load handler.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit peTips;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colextend10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colofflinePackageCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcostSubDlv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colaveOpCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsTManCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsTOperateCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand 省区;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand51;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand52;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand29;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand31;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand32;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand33;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand35;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand36;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand38;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand40;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand42;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand43;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand44;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand45;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand46;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand47;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand48;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand49;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand50;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand53;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand54;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand55;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand56;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand57;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand58;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand59;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand60;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand61;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand63;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand64;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand65;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand66;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand67;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand68;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand76;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand70;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand71;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand72;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand73;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand74;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand75;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand77;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand78;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand79;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand80;
        private readonly BaseHelperNew BaseHelperInit = new BaseHelperNew();
        /// <summary>
        /// Designer component container, released in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls; the autocomplete and tooltip are not wired until the Load
        /// event runs.
        /// </summary>
        public FrmBusinessHeadOperation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the organization picker and the help tooltip once the form has loaded.
        /// </summary>
        private void FrmBusinessHeadOperation_Load(object sender, EventArgs e)
        {
            // A station id equal to the literal "999999" gets the branch-level organization list;
            // any other station gets only its own organizations, which limits the codes the user
            // can put into the sub-organization filter.
            if (AuthManager.AuthUserInfo.StationId == "999999")
            {
                AutoCompleteHelper.InitOrgBranch(tbOrgCode);
            }
            else
            {
                AutoCompleteHelper.InitOwnOrgAutoComplete(tbOrgCode);
            }
            //绑定提示文本
            BaseHelper.AddToolTip(peTips, "金刚系统其他费用说明", ConstHelper.BUSINESS_OTHER);
        }

        /// <summary>
        /// Runs the report for the selected month and binds the result. HideProgress is called on
        /// every exit path (success, business error and exception), so the progress indicator
        /// cannot stay on screen.
        /// </summary>
        public void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown before any work so that a slow business-layer call is visible; every
                // branch below must close it.
                ShowProgress("查询中...");
                LhBrSimpleBll lhBrSimpleBll = new LhBrSimpleBll();
                LhBrCritertion lhBrCritertion = new LhBrCritertion();
                // The creating organization is always the logged-in station, whatever the user
                // picked in the textbox.
                lhBrCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                // Reads the Tag, not the Text, so a selection shown as "A01-X" sends just "A01";
                // the Tag is null if neither handler has set it, and the cast gives null for a
                // non-string Tag.
                lhBrCritertion.subOrg = tbOrgCode.Tag as string;
                // Year and month come from the same picker value; a value in May of any year sends
                // month 5 and that year.
                lhBrCritertion.year = dtpTime.Value.Year;
                lhBrCritertion.month = dtpTime.Value.Month;
                string errDesc = "";
                // Errors come back through errDesc instead of being thrown; a non-empty errDesc
                // means failure even if a response object is also returned.
                BasePageResponse<LhBrSimple> getListByPage = lhBrSimpleBll.GetHeadAllList(lhBrCritertion, out errDesc);
                // Success needs both an empty error text and a non-null response; if either check
                // fails, the error branch runs.
                if (string.IsNullOrEmpty(errDesc) && getListByPage != null)
                {
                    List<LhBrSimple> objLst = getListByPage.objLst;
                    // A null or empty list is treated the same as no data.
                    if (objLst != null && objLst.Count > 0)
                    {
                        // The returned list becomes the grid's data directly, with no copy or
                        // reshaping.
                        bdsBusinessHeadOperation.DataSource = objLst;
                        // Redraws the view after the data source has been replaced.
                        bgvBusinessHeadOperation.RefreshData();
                    }
                    else
                    {
                        // Binds an empty list instead of leaving the previous month's rows, so a
                        // query with no results clears the grid.
                        bdsBusinessHeadOperation.DataSource = new List<LhBrSimple>();
                        bgvBusinessHeadOperation.RefreshData();
                    }
                    // Closed only after binding so the indicator covers the grid refresh too.
                    HideProgress();
                }
                else
                {
                    // Closed before the error dialog, which would otherwise open behind the
                    // indicator.
                    HideProgress();
                    // Wraps the business-layer error text in an exception so it goes through the
                    // same UI error handler as thrown exceptions.
                    CommonUI.HandleUIException(new Exception(errDesc));
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown by the criteria setup, the business call or the binding,
                // and closes the progress indicator first.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Writes the grid as displayed to a user-chosen .xlsx file; with no rows it only shows a
        /// notice and opens no dialog.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // DataRowCount counts data rows in the view, so an empty bound list from the last
                // query also leads to the "no data" notice.
                if (bgvBusinessHeadOperation.DataRowCount > 0)
                {
                    //打开文件对话框
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Title = "导出Excel";
                    saveFileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                    // Default name is a fixed prefix plus a 14-digit local timestamp (year, month,
                    // day, hour, minute, second), so two exports a second apart get different
                    // names.
                    saveFileDialog.FileName = "经营报表数据" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx"; ;
                    //点了确定按钮才执行
                    DialogResult result = saveFileDialog.ShowDialog(this);
                    // Cancelling the dialog skips the export and the success notice.
                    if (result == DialogResult.OK)
                    {
                        XlsxExportOptionsEx objXlsxExportOptionsEx = new XlsxExportOptionsEx();
                        // WYSIWYG export writes the view as it looks on screen, bands included.
                        objXlsxExportOptionsEx.ExportType = ExportType.WYSIWYG;
                        // These two print options are set on the view itself before the export and
                        // stay set after it.
                        bgvBusinessHeadOperation.OptionsPrint.PrintHeader = false;
                        bgvBusinessHeadOperation.OptionsPrint.AutoWidth = false;
                        // Overwrites any existing file at the chosen path; a write failure is
                        // handled by the catch below, so no success notice is shown.
                        this.bgvBusinessHeadOperation.ExportToXlsx(saveFileDialog.FileName, objXlsxExportOptionsEx);
                        CommonUI.ShowNoticeMessageBox("导出成功");
                    }
                }
                else
                {
                    // Shown when the view has no data rows to export.
                    CommonUI.ShowNoticeMessageBox("无数据可导出");
                }
            }
            catch (Exception ex)
            {
                // Reports any failure from the dialog or the export through the shared UI error
                // handler.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Keeps the Tag in step with free typing so the query filters on whatever the user typed,
        /// with surrounding spaces removed; " A01 " becomes "A01", and an all-blank box gives an
        /// empty string.
        /// </summary>
        private void tbOrgCode_EditValueChanged(object sender, EventArgs e)
        {
            tbOrgCode.Tag = tbOrgCode.Text.Trim();
        }

        /// <summary>
        /// Called when the autocomplete reports a choice; the choice is expected as a DataRowView
        /// with "code" and "name" columns.
        /// </summary>
        private void tbOrgCode_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Shows the choice as code, hyphen, name, such as "A01-X" for code "A01" and name
                // "X".
                tbOrgCode.Text = (drv["code"] as string) + "-" + drv["name"];
                // Assigned after Text, so if setting Text raises the change handler and puts
                // "A01-X" into the Tag, this line still leaves the Tag as the plain code "A01".
                tbOrgCode.Tag = drv["code"] as string;
            }
            else
            {
                // For any other kind of item, falls back to the raw text, untrimmed, as the filter
                // value.
                tbOrgCode.Tag = tbOrgCode.Text;
            }
        }

        /// <summary>
        /// Opens the detail dialog for the row under focus.
        /// </summary>
        private void bgvBusinessHeadOperation_DoubleClick(object sender, EventArgs e)
        {
            // The cast gives null when no row has focus, such as on an empty grid, and the next
            // line returns without opening anything.
            LhBrSimple item = bgvBusinessHeadOperation.GetFocusedRow() as LhBrSimple;
            if (item == null) return;
            // Passes the whole row object and the literal 1 to the detail form; this screen does
            // not use the returned dialog result.
            FrmBusinessDetail frmBusinessDetail = new FrmBusinessDetail(item,1);
            // Setting Owner keeps the modal dialog tied to this form.
            frmBusinessDetail.Owner = this;
            frmBusinessDetail.ShowDialog();
        }

        /// <summary>
        /// Releases the designer components only on an explicit dispose and always lets the base
        /// form finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
