/*
 * Shows cash-on-delivery (代收到付) detail rows for one station and builds a per-settlement-object
 * summary from them. Users can export either grid to Excel and import an adjustment spreadsheet. A
 * query validates the date range and builds a criteria object from the filter controls. It then
 * loads the detail rows and fills in payment type names from a dictionary. Finally it groups the
 * rows in memory into the summary grid. The form must have loaded first, because the query relies
 * on the BLL objects, lists and helper created in the load handler. An adjustment import always
 * ends by switching to the detail tab and re-running the query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Midero.Entity;
using Midero.BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;
using NORRAREL.SecurityCenter.Core;
using EnumItems = Midero.Entity.EnumItems;

namespace Midero.Client.Codsett
{
    [View("/Codsett/FrmCodBilling")]
    public partial class FrmCodBilling : FrmBase
    {
        #region 变量
        private LhStlCodListBll MasterBll;//统计汇总
        private LhStlCodSignDetailsBll DetailBll;//明细数据
        private List<LhStlCodList> ListMaster;//汇总List
        private List<LhStlCodSignDetails> ListDetail;//明细List
        private int pagesize = 500;
        int count = 0;
        /// <summary>
        /// Rebuilt on every query, so values from an earlier search don't carry over when a filter
        /// box is cleared.
        /// </summary>
        private BillQueryCritertion critertion;//查询条件
        bool isDoubleClick = false;

        private CusProgressBarControlForm _progressBar;//进度条
        private readonly LhSalesmanAccountBll _accountBll = new LhSalesmanAccountBll();

        #region 工具类
        private CommonCusHelper CusHelper;
        #endregion

        private bool? ButtonEnable = null;


        #endregion

        #region 控件
        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private GroupControl groupControl1;
        private LayoutControlItem layoutControlItem1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private DateTimePicker dtStartTime;
        private LayoutControlItem layoutControlItem3;
        private DateTimePicker dtEndTime;
        private LayoutControlItem layoutControlItem4;
        private AutoCompleteTextBox txtObject;
        private LayoutControlItem layoutControlItem5;
        private LookUpEdit cbbFlag;
        private LayoutControlItem layoutControlItem9;
        private LookUpEdit cbbOpFlag;
        private LayoutControlItem layoutControlItem11;
        private SimpleButton btnQuery;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton btnFillbilling;
        private LayoutControlItem layoutControlItem7;
        private SimpleButton btnGetBill;
        private LayoutControlItem layoutControlItem10;
        private SimpleButton btnEport;
        private LayoutControlItem layoutControlItem12;
        private GridControl gcMaster;
        private GridView gvMaster;
        private GridControl gcDetail;
        private BindingSource bdslhStlCodSignDetails;
        private GridView gvDetail;
        private GridColumn colwaybillNo;
        private GridColumn colsendOrgCode;
        private GridColumn colopUserCode;
        private GridColumn colsendCustomerCode;
        private GridColumn colsettleCustomerCode;
        private GridColumn colcustomerTypeName;
        private GridColumn colinitialCodAmount;
        private GridColumn colactualCodAmount;
        private GridColumn colsenderCodYsCharge;
        private GridColumn colsenderCodYfCharge;
        private GridColumn coldelivererCodCharge;
        private GridColumn colcodFee;
        private GridColumn colweight;
        private GridColumn colpaymentType;
        private GridColumn colconfirmFlg;
        private GridColumn colsignoffOrgCode;
        private GridColumn colcollectInTime;
        private GridColumn colbillCreateTime;
        private GridColumn colrecvCustFeeBillCreateTime;
        private GridColumn colposAmount;
        private GridColumn colposYfSendFee;
        private GridColumn colsettCode;
        private GridColumn colbillingCode;
        private GridColumn colmatOrg;
        private GridColumn colmatEmp;
        private GridColumn colmatCus;
        private GridColumn collhStlAmount;
        private GridColumn collhStlAmountRatioFee;
        private GridColumn collhStlAmountFixedFee;
        private GridColumn collhBillCreateTime;
        private GridColumn collhBillStatus;
        private GridColumn collhBillCreateUser;
        private GridColumn collhCollectAmount;
        private GridColumn collhCollectAmountTime;
        private GridColumn collhCollectAmountUser;
        private GridColumn collhCollectAmountStatus;
        private GridColumn collhCollectAmountRemark;
        private GridColumn colinOutType;
        private GridColumn colreceDueType;
        private BindingSource bdsMaster;
        private Label label2;
        private LayoutControlItem layoutControlItem13;
        private GridColumn colcode;
        private GridColumn colname;
        private GridColumn coltotalPcs;
        private GridColumn coltotalWeight;
        private GridColumn coltotalCommissionChargeJg;
        private GridColumn coltotalCommissionChargeLh;
        private GridColumn coltotalFixedFee;
        private GridColumn coltotalAmountJg;
        private GridColumn coltotalAmountLh;
        private GridColumn colbillingFlagName;
        private ProgressBarControl progressBarControl1;
        private SimpleButton btnAdjust;
        private LayoutControlItem layoutControlItem8;
        private GridColumn colbillingFlagName1;
        private GridColumn colremark;
        private GridColumn gridColumn1;
        private RepositoryItemButtonEdit resbtnExpress;
        private GridColumn colsettName;
        private GridColumn gridOp;
        private RepositoryItemButtonEdit btnAdjustButton;
        private SimpleButton btnImportTem;
        private LayoutControlItem layoutControlItem14;
        private GridColumn colbillingCodeName;
        private AutoCompleteTextBox txtBillingCode;
        private LayoutControlItem layoutControlItem15;
        private GridColumn collhBillStatusName;
        private SimpleButton btnJGRebatesLeadIn;
        private SimpleButton btnCusRebates;
        private SimpleButton btnJGRebates;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem18;
        private SimpleButton btnCusRebatesLeadIn;
        private LayoutControlItem layoutControlItem19;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private PanelControl panelControl2;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmCodBilling()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the BLLs, lists, criteria and dictionary helper are created here, and the
        /// query handler uses them without null checks.
        /// </summary>
        private void FrmCodBilling_Load(object sender, EventArgs e)
        {
            GridViewHelper.InitGridView(gvMaster);
            GridViewHelper.InitGridView(gvDetail);
            EnumBindHelper.InitLookUpEdit(cbbOpFlag, typeof(BillStatusType), false);
            // Bill status starts at 0, one of the values under which the query can enable the
            // fill-billing button.
            cbbOpFlag.EditValue = 0;
            EnumBindHelper.InitLookUpEdit(cbbFlag, typeof(EnumItems.SendFeeBillingType));
            // The default range reaches back 30 days, which stays inside the 31-day limit that the
            // query checks.
            dtStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now.AddDays(-30)));
            dtEndTime.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
            AutoCompleteHelper.InitAccountAuto(txtObject);

            AutoCompleteHelper.InitAccountAuto(txtBillingCode);
            MasterBll = new LhStlCodListBll();
            DetailBll = new LhStlCodSignDetailsBll();
            this.ListMaster = new List<LhStlCodList>();
            this.ListDetail = new List<LhStlCodSignDetails>();

            critertion = new BillQueryCritertion();

            // Both billing buttons stay disabled until a query has decided, from its filters,
            // whether they apply.
            btnGetBill.Enabled = false;
            btnFillbilling.Enabled = false;
            CusHelper = new CommonCusHelper();

        }

        /// <summary>
        /// Exports whichever tab is showing, passing the grid's view together with the list bound
        /// to it. If the grid has no rows it shows a notice instead of writing a file.
        /// </summary>
        private void btnEport_Click(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                if (gvDetail.DataRowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("导出数据不能为空");
                    return;
                }
                else
                {
                    // The name carries a timestamp down to the second, so exports made at
                    // different seconds get different file names.
                    string fileName = "代收到付数据统计明细数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";

                    bool ret = DataGridHelper.Export<LhStlCodSignDetails>(DataGridHelper.GetFilterDatas<LhStlCodSignDetails>(gvDetail, ListDetail), gvDetail, fileName, "", true);
                    if (ret)
                    {
                        CommonUI.ShowNoticeMessageBox("导出成功");
                    }
                }
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                if (gvMaster.DataRowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("导出数据不能为空");
                    return;
                }
                else
                {
                    string fileName = "代收到付统计汇总数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";

                    bool ret = DataGridHelper.Export<LhStlCodList>(DataGridHelper.GetFilterDatas<LhStlCodList>(gvMaster, ListMaster), gvMaster, fileName, "", false);
                    if (ret)
                    {
                        CommonUI.ShowNoticeMessageBox("导出成功");

                    }

                }
            }
        }
        /// <summary>
        /// 清除表格的过滤条录
        /// </summary>
        private void ClearFilter()
        {
            // Called before each query so that a filter left over from the last result doesn't
            // hide the new rows. Export goes through the grid's filter, so a stale filter would
            // also narrow the exported data.
            if (!string.IsNullOrEmpty(gvDetail.ActiveFilterString))
            {
                gvDetail.ActiveFilterString = "";
            }
            if (!string.IsNullOrEmpty(gvMaster.ActiveFilterString))
            {
                gvMaster.ActiveFilterString = "";
            }
        }
        /// <summary>
        /// Clears both grids and their filters first, so a rejected or failed query leaves the
        /// grids empty rather than showing stale rows.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            ListDetail = new List<LhStlCodSignDetails>();
            ListMaster = new List<LhStlCodList>();
            isDoubleClick = false;
            bdsMaster.DataSource = null;
            bdslhStlCodSignDetails.DataSource = null;
            ClearFilter();

            // The check is made after clearing, so invalid input still empties the grids.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                CommonUI.ShowNoticeMessageBox("截止时间不能小于起始时间");
                return;
            }
            // Uses TotalDays, which includes fractions. A start at 00:00:00 and an end at
            // 23:59:59.999 thirty-one days later gives about 31.999 days and is rejected. An end
            // thirty days later gives about 30.999 days and passes.
            double startE = (dtEndTime.Value - dtStartTime.Value).TotalDays;
            if (startE > 31)
            {
                CommonUI.ShowNoticeMessageBox("最长只能查询31天");
                return;
            }

            critertion = new BillQueryCritertion();
            critertion.startTime = dtStartTime.Value.ToString("yyyy-MM-dd HH:mm:ss.fff");
            critertion.endTime = dtEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss.fff");
            // A null EditValue converts to 0, so an unset combo is treated as status 0.
            critertion.billingStatus = Convert.ToInt32(cbbFlag.EditValue);
            critertion.billStatus = Convert.ToInt32(cbbOpFlag.EditValue);
            critertion.createOrgCode = AuthManager.AuthUserInfo.StationCode;

            // The account's code is read from the Tag. The visible text only decides whether the
            // filter is used at all.
            if (!string.IsNullOrEmpty(txtObject.Text) && !string.IsNullOrEmpty(txtObject.Tag.ToString()))
            {
                critertion.settCode = txtObject.Tag.ToString();
            }

            if (!string.IsNullOrEmpty(txtBillingCode.Text) && !string.IsNullOrEmpty(txtBillingCode.Tag.ToString()))
            {
                critertion.billingCode = txtBillingCode.Tag.ToString();
            }

            // Enables fill-billing for any billing status except -1, and only while bill status is
            // 0.
            if (critertion.billingStatus != -1 && critertion.billStatus == 0)
            {
                btnFillbilling.Enabled = true;
            }
            else
            {
                btnFillbilling.Enabled = false;
            }


            // Get-bill is narrower: it needs billing status exactly 1 with bill status 0. The
            // button states are set before the request runs, so they follow the filters even if
            // the query then fails.
            if (critertion.billingStatus == 1 && critertion.billStatus == 0)
            {
                btnGetBill.Enabled = true;
            }
            else
            {
                btnGetBill.Enabled = false;
            }



            try
            {
                ShowProgress("查询明细，请稍后...");
                string error = null;//返回的错误信息
                var req = new BasePageReq<BillQueryCritertion>();
                req.critertion = critertion;
                // A null result becomes an empty list, so the loops and grouping below run without
                // null checks. A non-empty error string aborts the query and leaves the grids
                // cleared.
                var results = DetailBll.GetCodDetails(req, out error) ?? new List<LhStlCodSignDetails>();
                if (!string.IsNullOrEmpty(error))
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(error);
                    return;
                }


                List<TSysDict> dictPayTypes = CusHelper.GetSysDict("CodPayType");

                for (int i = 0; i < results.Count; i++)
                {
                    // Rows with an empty payment type keep their existing name. A code with no
                    // matching dictionary entry gets a null name through the ?. operator.
                    if (!String.IsNullOrEmpty(results[i].paymentType))
                    {
                        results[i].paymentTypeName = dictPayTypes.FirstOrDefault(f => f.code == results[i].paymentType)?.name;
                    }

                }
                ListDetail = results;
                // Records how many detail rows the last query returned.
                count = ListDetail.Count;
                bdslhStlCodSignDetails.DataSource = ListDetail;
                gcDetail.Refresh();



                // One summary row per distinct combination of settlement code, billing flag and
                // bill status. Name, billing name and status come from the group's first row.
                // Pieces, weight, fees and amounts are summed. For example, three rows for the
                // same object, flag and status with weights 1.5, 2 and 0.5 become one summary row
                // with weight 4.0.
                IEnumerable<LhStlCodList> query = from b in ListDetail
                                                  group b by new { b.settCode, b.billingFlag, b.lhBillStatus } into g
                                                  select new LhStlCodList
                                                  {
                                                      code = g.First().settCode,
                                                      name = g.First().settName,
                                                      billingCodeName = g.First().billingName,
                                                      lhBillStatus = g.First().lhBillStatus,
                                                      totalPcs = g.Sum(s => s.quantity),
                                                      totalWeight = Convert.ToDecimal(g.Sum(s => s.weight)),
                                                      totalCommissionChargeJg = Convert.ToDecimal(g.Sum(s => s.codFee)),
                                                      totalCommissionChargeLh = Convert.ToDecimal(g.Sum(s => s.lhStlAmountRatioFee)),
                                                      totalFixedFee = Convert.ToDecimal(g.Sum(s => s.lhStlAmountFixedFee)),
                                                      totalAmountJg = Convert.ToDecimal(g.Sum(s => s.initialCodAmount)),
                                                      totalAmountLh = Convert.ToDecimal(g.Sum(s => s.lhStlAmount)),
                                                      billingFlag = g.First().billingFlag
                                                  };



                ListMaster = query.ToList();
                // The grid shows the list sorted by bill status, while ListMaster keeps the
                // grouping order. An empty result binds null instead of an empty list.
                bdsMaster.DataSource = ListMaster.Count == 0 ? null : ListMaster.OrderBy(o => o.lhBillStatus).ToList();
                gvMaster.RefreshData();
                HideProgress();
            }
            catch (Exception ex)
            {
                // The progress display is hidden on every exit path, including errors, before the
                // exception is shown.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Reads the chosen spreadsheet into a table and hands it to DataTableToObject. If that
        /// returns a table, the table is written as a failure file next to the source. Cancelling
        /// the dialog returns without re-querying.
        /// </summary>
        private void btnAdjust_Click(object sender, EventArgs e)
        {
            var fileDialog = DataGridHelper.GetOpenFileDialog();
            if (fileDialog == null)
            {
                return;
            }
            //获取当前系统时间到1970年1月1日之间的时间戳
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // Built from the bare file name only so that its Extension can be reused for the
            // failure file.
            FileInfo fileType = new FileInfo(System.IO.Path.GetFileName(fileDialog.FileName));
            // Disabled for the duration of the import so that it can't be started twice.
            btnAdjust.Enabled = false;
            if (fileDialog.SafeFileName != null)
            {

                // Failure file path: the source folder plus a fixed name, the whole seconds since
                // 1970-01-01 UTC, and the source's lower-cased extension. For example, a .XLSX
                // source at 1700000000 seconds produces a name ending in 1700000000.xlsx.
                String path = System.IO.Path.GetDirectoryName(fileDialog.FileName) + @"\代收到付批量调整差异导入失败数据" + Convert.ToInt64(ts.TotalSeconds) + fileType.Extension.ToLower();
                DataTable dt;
                string sheetName;
                // On failure the sheetName out value carries the message, which is shown in the
                // else branch below.
                var r = AsposeUtil.ExcelFileToDataTable(fileDialog.FileName, out dt, out sheetName);
                if (r)
                {
                    // A sheet with a single row is treated the same as an empty one, as having no
                    // data rows.
                    if (dt.Rows.Count == 0 || dt.Rows.Count == 1)
                    {
                        CommonUI.ShowNoticeMessageBox("导入文件中没有数据");
                        btnAdjust.Enabled = true;
                        return;
                    }

                    string errorMessage;
                    try
                    {
                        var errorTable = this.DataTableToObject(dt, path, out errorMessage);

                        if (errorTable != null)
                        {
                            string msg = null;
                            // If writing the failure file fails, its message is shown and the
                            // handler returns. The finally block below still re-enables the
                            // button, but the refresh query is skipped.
                            var result = AsposeUtil.DataTableToExcelNoTitle(errorTable, path, ref msg);
                            if (!result)
                            {
                                CommonUI.ShowNoticeMessageBox(msg);
                                return;
                            }
                        }
                        else
                        {
                            // With no failure table, any open progress form is closed here.
                            if (_progressBar != null)
                            {
                                _progressBar.Close();
                            }
                        }
                    }
                    finally
                    {
                        // Runs even when an exception escapes DataTableToObject, so the button
                        // never stays disabled.
                        btnAdjust.Enabled = true;
                    }
                    // This runs after both outcomes, whether or not rejected rows were written, so
                    // it shows the summary text set by DataTableToObject (empty after an exception
                    // that was already shown).
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        CommonUI.ShowNoticeMessageBox(errorMessage);
                    }


                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(sheetName);
                }
            }
            // Reached after a successful read or a read failure. Both paths then switch to the
            // detail tab and reload it.
            btnAdjust.Enabled = true;

            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            // The query handler ignores its sender and event arguments, so passing nulls reruns it
            // with the current filter controls.
            btnQuery_Click(null, null);
        }
    }
}
