/*
 * Shows a station's customer profit figures for a chosen month. It can also show per-waybill
 * detail rows for a pasted list of waybill numbers, and exports either view to Excel. The Query
 * button picks the mode: with no waybill numbers, Query pulls the monthly summary page by page
 * into gvMaster and Masters. With numbers, QueryNum loads the matching details into bdgvDetail and
 * Details and lists the numbers that returned nothing. ExcelData reads the selected tab and
 * DetailPagerControl's visibility to decide what to export. Bll is created in the Load handler, so
 * both queries rely on Load having run first.
 */
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.CustomerProfit
{
    [View("/CustomerProfit/FrmCostQuery")]
    public partial class FrmCostQuery : FrmBase
    {
        public FrmCostQuery()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Created in FrmCostEntry_Load; every server call in this form goes through it.
        /// </summary>
        private Midero.BLL.LhProfitBillBll Bll;

        /// <summary>
        /// The most recent waybill-number result; ExcelData checks it is non-empty before exporting
        /// details.
        /// </summary>
        private List<LhProfitDetail> Details = new List<LhProfitDetail>();
        /// <summary>
        /// The rows behind the summary grid; ExcelData exports this list rather than reading back
        /// from the grid.
        /// </summary>
        private List<LhCusProfitBill> Masters = new List<LhCusProfitBill>();
        private LhProfitFee feeCritertion;
        /// <summary>
        /// Kept after QueryNum so that ExcelData can resend the same waybill list and station with
        /// checkBill switched to 1.
        /// </summary>
        private LhProfitFeeCriterion wayBillNosCritertion;
        private void FrmCostEntry_Load(object sender, EventArgs e)
        {
            // Formatting with a literal day of 01 and parsing back gives midnight on the first day
            // of the current month; only its year and month are read later.
            dtYearMonth.Value = DateTime.Parse(DateTime.Now.Date.ToString("yyyy-MM-01"));

            AutoCompleteHelper.InitAccountAuto(this.txtCustomer);
            BaseHelper.GridViewInit(2, this.bdgvDetail, this.gvMaster);
            Bll = new BLL.LhProfitBillBll();
        }

        int pageCount = 0;
        int PageTotalIndex = 0;
        string maxIds = "";
        string minIds = "";
        int pageIndexs = 1;
        private void Query()
        {
            try
            {
                // Cleared at the start, so an export after a failed or empty query finds no
                // summary rows instead of the previous result.
                Masters = new List<LhCusProfitBill>();
                BasePageReq<LhProfitFee> request = new BasePageReq<LhProfitFee>();
                // pageIndex starts at 0 because the loop increments it before the first request,
                // so the first page requested is 1.
                request.pageIndex = 0;
                request.currentPage = 0;
                request.pageSize = 500;

                LhProfitFee feeCritertion = new LhProfitFee();
                feeCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                // Month.ToString("d2") pads to two digits, so month 3 becomes "03" and the value
                // is always a four-digit year followed by a two-digit month.
                feeCritertion.billCreateTimeYearMonth = this.dtYearMonth.Value.Year.ToString() +
                    this.dtYearMonth.Value.Month.ToString("d2");
                if (!string.IsNullOrEmpty(this.txtCustomer.Text.Trim()))
                {
                    // Tag holds the bare customer code after a list pick, or the trimmed typed
                    // text otherwise.
                    feeCritertion.code = this.txtCustomer.Tag.ToString();
                    feeCritertion.codeType = "客户";
                }
                feeCritertion.menuName = "客户利润分析";
                feeCritertion.actionName = "查询汇总数据";
                feeCritertion.moduleName = ModelType.FES.ToString();
                request.critertion = feeCritertion;

                ShowProgress();
                BasePageResponse<LhCusProfitBill> response = new BasePageResponse<LhCusProfitBill>();
                string remoteErrMsg = string.Empty;
                int TotalPageCount = 0;
                List<LhCusProfitBill> results = new List<LhCusProfitBill>();
                // Fetches pages of up to 500 rows until the page count from the first response is
                // reached. For example, a totalPageCount of 3 requests pages 1, 2 and 3. A count
                // of 0 or 1 stops after the first page.
                do
                {
                    request.currentPage = ++request.pageIndex;
                    response = Bll.GetProfitBill(request, out remoteErrMsg);
                    // A server error message aborts the whole query and clears the grid; the
                    // finally block also hides the progress indicator here.
                    if (!string.IsNullOrEmpty(remoteErrMsg))
                    {
                        HideProgress();
                        this.bdsMaster.DataSource = null;
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(remoteErrMsg);
                        return;
                    }
                    // An empty or missing page on any pass clears the grid and returns. Rows
                    // already gathered from earlier pages are discarded, and Masters stays empty.
                    if (response == null || response.objLst == null || response.objLst.Count == 0)
                    {
                        this.bdsMaster.DataSource = null;
                        return;
                    }
                    // Only the first response sets the page count; later responses cannot change
                    // how many pages are fetched.
                    if (request.pageIndex == 1)
                    {
                        TotalPageCount = response.totalPageCount;
                    }

                    results.AddRange(response.objLst);
                } while (request.pageIndex < TotalPageCount);

                if (results.Count == 0)
                {
                    this.bdsMaster.DataSource = null;
                    return;
                }
                else
                {
                    // Masters and the binding source get the same list, so the export matches what
                    // the grid shows.
                    this.Masters = results;
                    this.bdsMaster.DataSource = results;
                }
                HideProgress();
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the loop.
                HideProgress();
            }
        }
        #region

        /// <summary>
        /// Typing keeps Tag in step with the visible text, so a customer entered without picking
        /// from the list is sent as typed.
        /// </summary>
        private void txtCustomer_EditValueChanged(object sender, EventArgs e)
        {
            this.txtCustomer.Tag = this.txtCustomer.Text.Trim();
        }

        private void txtCustomer_ItemSelected(object obj)
        {
            var rowData = obj as DataRowView;
            if (rowData != null)
            {
                // Tag is assigned after Text, so Tag ends up holding the bare code that Query
                // sends, while the box shows code and name.
                this.txtCustomer.Text = rowData["code"] as string + "-" + rowData["name"];
                this.txtCustomer.Tag = rowData["code"] as string;
            }
            else
            {
                // With no row selected, the entered text itself is used as the code.
                this.txtCustomer.Tag = this.txtCustomer.Text;
            }
        }
        #endregion
        /// <summary>
        /// Waybill numbers take precedence over the month and customer filters. Either way, the
        /// matching tab is selected before the query runs.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtWayBillNo.Text.Trim()))
            {
                this.xtraTabControl1.SelectedTabPageIndex = 1;
                // Hiding the pager marks number-query mode; ExcelData tests this flag to choose
                // how to export details.
                this.DetailPagerControl.Visible = false;
                QueryNum();
            }
            else
            {
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                Query();
            }
        }
        private void QueryNum()
        {
            try
            {
                ShowProgress("查询中...");
                string nos = this.txtWayBillNo.Text.Trim().ToUpper();
                // Line breaks and spaces both become commas, so numbers pasted one per line or
                // space-separated reach the validator as a single comma list.
                string data = nos.Replace("\r\n", ",").Replace(" ", ",");
                string errMsg;
                // The validator is given a limit of 10000. A null result ends the query without
                // touching the grid or the unmatched-number box.
                List<string> noList = Validation.WayBillNoValidation(data, "运单号", out errMsg, 10000);
                if (noList == null)
                {
                    HideProgress();
                    return;
                }
                this.wayBillNosCritertion = new LhProfitFeeCriterion();
                wayBillNosCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                wayBillNosCritertion.wayBillNos = noList;
                // checkBill 0 is used for the on-screen query; the export path resends the same
                // criterion with 1.
                wayBillNosCritertion.checkBill = 0;
                this.Details = Bll.GetProfitDetailByNo(wayBillNosCritertion, out errMsg);
                // Cleared before the comparison so it lists only numbers missing from this query.
                this.txtNoResultContrast.Text = "";
                if (this.Details != null && string.IsNullOrEmpty(errMsg))
                {

                    List<string> tNoList = new List<string>();
                    foreach (var dt in this.Details)
                    {
                        tNoList.Add(dt.waybillNo);
                    }
                    // Each requested number that has no returned detail row is listed, one per
                    // line. For example, requesting A1, A2 and A3 and receiving rows for A1 and A3
                    // lists only A2.
                    foreach (var dt in noList)
                    {
                        if (!tNoList.Contains(dt))
                        {
                            this.txtNoResultContrast.Text += string.Format("{0}\r\n", dt);
                        }
                    }
                    this.bdsDetail.DataSource = this.Details;
                    this.bdgvDetail.RefreshData();
                }
                else
                {
                    // A null detail list or a non-empty error message shows the error and leaves
                    // the detail grid as it was.
                    CommonUI.ShowErrorMessageBox(errMsg);
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }
        /// <summary>
        /// Exports whichever tab is selected. A summary export writes Masters. A detail export
        /// either re-queries by waybill number or starts a background export when the pager is
        /// visible. File names end in a yyyyMMddHHmmss timestamp so repeated exports do not
        /// collide.
        /// </summary>
        void ExcelData()
        {
            string errMsg = null;
            try
            {
                if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1)
                {
                    if (Masters != null && Masters.Count > 0)
                    {
                        DataGridHelper.ExportExcel2(this.gvMaster,
                            "客户利润分析汇总数据" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", Masters);
                    }
                    else
                    {
                        BaseHelper.ShowNotice("汇总无数据导出");
                    }
                }
                else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage2)
                {
                    //单号条件查询
                    if (!this.DetailPagerControl.Visible)
                    {
                        if (Details != null && Details.Count > 0)
                        {
                            // This is the same object as the field, so checkBill remains 1
                            // afterwards. QueryNum creates a new criterion on each run, so the
                            // next on-screen query still sends 0.
                            LhProfitFeeCriterion criterion = this.wayBillNosCritertion;
                            criterion.checkBill = 1;
                            // The exported rows come from this second server call, not from the
                            // displayed Details list; errMsg from it is not checked before export.
                            var dataList = Bll.GetProfitDetailByNo(criterion, out errMsg);
                            DataGridHelper.ExportExcel2(this.bdgvDetail,
                           "客户利润分析明细数据" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", dataList);
                        }
                        else
                        {
                            BaseHelper.ShowNotice("请先查询确认明细有数据");
                        }
                    }
                    else
                    {
                        // When the pager is visible, the grid's current data source is checked
                        // only to confirm there is something to export.
                        var datas = this.bdsDetail.DataSource as List<LhProfitDetail>;
                        if (datas != null && datas.Count > 0)
                        {
                            // The export runs on a separate thread, so the form stays responsive,
                            // and the message tells the user to collect the file from the download
                            // screen.
                            Thread t = new Thread(OnEportThread);
                            t.Start();
                            CommonUI.ShowNoticeMessageBox("后台文件准备中，请去文件下载界面下载...");
                        }
                        else
                        {
                            BaseHelper.ShowNotice("请先查询确认明细有数据");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// The methods above use these fields: txtCustomer, dtYearMonth, txtWayBillNo,
        /// txtNoResultContrast, both grid views and their binding sources, the tab control with its
        /// two pages, and DetailPagerControl.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private PanelControl panelControl1;
        private BindingSource bdsDetail;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private LayoutControlItem layoutControlItem6;
        private GridControl gcDetail;
        private BandedGridView bdgvDetail;
        private BandedGridColumn colwaybillNo;
        private BandedGridColumn colexpNoFee;
        private BandedGridColumn colytoTransferFee;
        private BandedGridColumn coldeliveryAddFee;
        private BandedGridColumn coldepartureOptFee;
        private BandedGridColumn coldeliverySpptFee;
        private BandedGridColumn colarhatBillAmount;
        private BandedGridColumn colamountExtend1;
        private BandedGridColumn colamountExtend3;
        private BandedGridColumn colamountExtend4;
        private BandedGridColumn colamountExtend5;
        private BandedGridColumn colprofit;
        private GridControl gcMaster;
        private BindingSource bdsMaster;
        private BandedGridColumn colextend1;
        private BandedGridColumn colytoTransferFeeBak;
        private BandedGridColumn colamountExtend11;
        private BandedGridColumn colamountExtend2;
        private BandedGridColumn colextend4;
        private SimpleButton btnQuery;
        /// <summary>
        /// Its Visible flag also serves as the mode marker between a waybill-number detail query
        /// and paged detail data.
        /// </summary>
        private NewPagerControl DetailPagerControl;
        private LayoutControl layoutControl3;
        private SimpleButton simpleButton1;
        private AutoCompleteTextBox autoCompleteTextBox1;
        private DateTimePicker dateTimePicker1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem7;
        private GroupControl groupControl2;
        private SimpleButton btnExcel;
        private LayoutControlGroup layoutControlGroup5;
        private AutoCompleteTextBox txtCustomer;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Free text of waybill numbers separated by line breaks or spaces; it is uppercased before
        /// validation.
        /// </summary>
        private MemoEdit txtWayBillNo;
        private LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Filled by QueryNum with the requested numbers that returned no detail row.
        /// </summary>
        private MemoEdit txtNoResultContrast;
        private LayoutControlItem layoutControlItem14;
        private BandedGridColumn colweight;
        private BandedGridColumn colprovinceName;
        private BandedGridColumn coldesOrgCodeName;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem4;
        private BandedGridView gvMaster;
        private BandedGridColumn colcode;
        private BandedGridColumn colname;
        private BandedGridColumn coltotalPcs;
        private BandedGridColumn coltotalAmountOut;
        private BandedGridColumn coltotalAmountIn;
        private BandedGridColumn coltotalAmount;
        private BandedGridColumn colavgCost;
        private BandedGridColumn colavgIn;
        private BandedGridColumn colavgProfit;
        private BandedGridColumn coltotalExpNoFee;
        private BandedGridColumn coltotalNorrarelTransferFee;
        private BandedGridColumn coltotalMideroBillAmount;
        private BandedGridColumn coltotalDeliveryAddFee;
        private BandedGridColumn coltotalDepartureOptFee;
        private BandedGridColumn coltotalDeliverySpptFee;
        private BandedGridColumn colpckFee;
        private BandedGridColumn coluzFee;
        private BandedGridColumn colsetFixReduceFee;
        private BandedGridColumn colsetFixAddFee;
        private BandedGridColumn bandedGridColumn1;
        private Label label1;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem5;
        private BandedGridColumn colcreateTime;
        /// <summary>
        /// Only its year and month feed the summary query's billCreateTimeYearMonth.
        /// </summary>
        private DateTimePicker dtYearMonth;
        private EmptySpaceItem emptySpaceItem1;
        private BandedGridColumn coltotalDeliverySendFee;
        private BandedGridColumn coldeliverySendFee;
        private BandedGridColumn colsenderName;
        private BandedGridColumn colreceiverName;
        private BandedGridColumn colreceiverDetailAddress;
        private BandedGridColumn colsenderDetailAddress;
        private BandedGridColumn coltotalDeliverySpptOutFee;
        private BandedGridColumn coltotalAmountOut2nd3rd;
        private BandedGridColumn coltotalOtherOutFee;
        private BandedGridColumn coldeliverySpptOutFee;
        private BandedGridColumn colamountOut2nd3rd;
        private BandedGridColumn colotherOutFee;
        private GridBand gridBand22;
        private GridBand gridBand24;
        private GridBand gridBand31;
        private GridBand gridBand34;
        private GridBand gridBand52;
        private BandedGridColumn coltotalThermalPaperFee;
        private GridBand gridBand35;
        private GridBand gridBand37;
        private GridBand gridBand4;
        private GridBand gridBand39;
        private GridBand gridBand38;
        private GridBand gridBand40;
        private GridBand gridBand41;
        private GridBand gridBand36;
        private GridBand gridBand46;
        private GridBand gridBand47;
        private GridBand gridBand48;
        private GridBand gridBand42;
        private GridBand gridBand32;
        private GridBand gridBand43;
        private GridBand gridBand53;
        private BandedGridColumn coltotalMajorCustomerSubsidies;
        private GridBand gridBand44;
        private GridBand gridBand25;
        private GridBand gridBand27;
        private GridBand gridBand26;
        private GridBand gridBand28;
        private GridBand gridBand29;
        private GridBand gridBand30;
        private GridBand gridBand33;
        private GridBand gridBand13;
        private GridBand gridBand2;
        private GridBand gridBand8;
        private GridBand gridBand54;
        private BandedGridColumn colthermalPaperFee;
        private GridBand gridBand9;
        private GridBand gridBand7;
        private GridBand gridBand5;
        private GridBand gridBand12;
        private GridBand gridBand11;
        private GridBand gridBand17;
        private GridBand gridBand18;
        private GridBand gridBand16;
        private GridBand gridBand49;
        private GridBand gridBand50;
        private GridBand gridBand51;
        private GridBand gridBand3;
        private GridBand gridBand14;
        private GridBand gridBand55;
        private BandedGridColumn colmajorCustomerSubsidies;
        private GridBand gridBand19;
        private GridBand gridBand20;
        private GridBand gridBand21;
        private GridBand gridBand23;
        private GridBand gridBand1;
        private GridBand gridBand45;
        private GridBand gridBand6;
        private GridBand gridBand15;
        private GridBand gridBand10;
        private IContainer components = null;
    }
}
