/*
 * Lets a user load a three-column xls sheet of waybill number, product type and goods description
 * into a spreadsheet tab, check it row by row, re-bill the rows by product type through
 * LhBillingDetailsBll, and then export or save the results. Import only loads the file into
 * eportControl; the charge button then calls CheckExport, which reads the sheet again into
 * billingDetailsLst and records any bad rows in FailTable. A settings dialog supplies the
 * parameters through GetValue. The rows go to the server in batches of 500 and are split into
 * success and failure grids. Save then sends the success list in batches of 1000. Data, FailTable
 * and fail are shared by CheckExport, FailDataDetail and ValidationCell, so they must be reset
 * together before each validation.
 */
using System;
using Midero.Client.InOutMonitor;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;
using Midero.Entity;
using Midero.Entity.Criterion;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.Spreadsheet;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 按产品类型重计费
    /// </summary>
    [View("/BillSettle/FrmFeeBilingProductCharge")]
    public partial class FrmFeeBilingProductCharge : FrmBase
    {
        #region 变量定义
        /// <summary>
        /// Filter criteria built by Verification; only that method assigns it in this class.
        /// </summary>
        private RebillingCritertion _critertionTem = null;
        /// <summary>
        /// Sheet rows as text, with the header at row 0, so that row i of Data matches sheet row i;
        /// FailDataDetail copies rows from it by that index.
        /// </summary>
        private DataTable Data;
        /// <summary>
        /// Rows written to the failure workbook: a header row at index 0, then one row per error,
        /// each with its message in Column4.
        /// </summary>
        private DataTable FailTable;
        private List<string> waybillNo = null;
        private List<string> thanNoTmp;
        private readonly Midero.BLL.LhStationInfoBll StationInfoBll = new Midero.BLL.LhStationInfoBll();
        private FrmFeeBilingChargeSet frmSet;
        private List<LhBillingDetails> chargeDetailsListTem = null;
        private readonly Midero.BLL.LhBillingDetailsBll _billingDetailsBll = new Midero.BLL.LhBillingDetailsBll();
        private List<string> waybillNo2 = null;
        private long maxId1 = 0;
        private long minId1 = 0;
        /// <summary>
        /// billingDetailsLst holds the entries CheckExport accepted and is the input to re-billing;
        /// the other two lists hold the rows the server returned, split by checkBill.
        /// </summary>
        private List<LhBillingDetails> chargeDetailsList = null;
        private List<LhBillingDetails> billingDetailsLst = null;
        private List<LhBillingDetails> successDetailsListTem = null;
        private List<LhBillingDetails> failDetailsList = null;
        /// <summary>
        /// Values received from FrmFeeBilingChargeSet through GetValue; a weight of null or 0 after
        /// the dialog closes means no usable answer, and the charge stops.
        /// </summary>
        private int? weight;
        private int? effective;
        private int? destination;
        private int? billObject;
        private int? range;
        /// <summary>
        /// Keys under which each grid's column layout is stored; the constructor and
        /// btnCustom_Click must use the same key for a grid.
        /// </summary>
        readonly string billingSuccessDetails = "产品重计费成功明细";
        readonly string billingFailDetails = "产品重计费失败明细";
        /// <summary>
        /// Path of the failure workbook; set on import next to the source file, or on the desktop
        /// by CheckExport when still empty.
        /// </summary>
        string FailPath = string.Empty;
        /// <summary>
        /// Count of errors found in the current validation; it also serves as the row index in
        /// FailTable where the latest error message is written.
        /// </summary>
        int fail = 0;
        string group = string.Empty;
        /// <summary>
        /// Header text that each column index of the imported sheet must carry; CheckExport
        /// compares the header row against it and FrmFeeBilingProductCharge_Load writes the same
        /// text into A1:C1.
        /// </summary>
        readonly Dictionary<int, string> EportDict = new Dictionary<int, string>
            {
                {0, "运单号"},
                {1, "产品类型"},
                {2, "商品描述"},
            };


        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmFeeBilingProductCharge()
        {
            // Columns must exist before InitColumn applies the saved layout to each grid.
            InitializeComponent();
            GridControlBinding.InitColumn(gvBillDetailSuccess, billingSuccessDetails);
            GridControlBinding.InitColumn(gvBillDetailFail, billingFailDetails);
        }
        #region 页面加载

        /// <summary>
        /// Builds a fresh criteria object for the logged-in station with the status filters set to
        /// -1 and checkBill set to 1, and clears the waybill lists; it returns true on every path.
        /// </summary>
        public bool Verification()
        {
            waybillNo = new List<string>();
            thanNoTmp = new List<string>();
            _critertionTem = new RebillingCritertion
           {
               createOrgCode = AuthManager.AuthUserInfo.StationId,
               billingStatus = -1,
               checkBill = 1,
               settType = -1,
               billStatus = -1
           };
            return true;

        }



        /// <summary>
        /// Exports whichever result grid is on the selected tab; the import tab exports nothing.
        /// </summary>
        private void btnNotIntoLibraryEport_Click(object sender, EventArgs e)
        {
            if (xtraTabControl2.SelectedTabPage == xtraTabPage4)
            {
                // Both the grid and its backing list must hold rows; GetFilterDatas then limits
                // the export to the rows that pass the grid's current filter.
                if (gvBillDetailSuccess.RowCount == 0 || successDetailsListTem.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("重计费成功明细数据为空,请先查询");
                    return;
                }
                // The file name carries a timestamp down to milliseconds, so repeated exports do
                // not reuse a name.
                if (DataGridHelper.Export(DataGridHelper.GetFilterDatas(gvBillDetailSuccess, successDetailsListTem), gvBillDetailSuccess, "重计费成功明细数据" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", true)) CommonUI.ShowNoticeMessageBox("导出成功");
            }
            if (xtraTabControl2.SelectedTabPage == xtraTabPage5)
            {
                if (gvBillDetailFail.RowCount == 0 || failDetailsList.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("重计费失败明细数据为空,请先查询");
                    return;
                }
                if (DataGridHelper.Export(DataGridHelper.GetFilterDatas(gvBillDetailFail, failDetailsList), gvBillDetailFail, "重计费失败明细数据" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", true)) CommonUI.ShowNoticeMessageBox("导出成功");
            }
        }

        /// <summary>
        /// Opens the column chooser for the grid on the selected tab, using the same layout key the
        /// constructor gave that grid; on the import tab cus stays null and nothing opens.
        /// </summary>
        private void btnCustom_Click(object sender, EventArgs e)
        {
            CusColumnIndex cus = null;
            if (xtraTabControl2.SelectedTabPage == xtraTabPage4)
                cus = new CusColumnIndex(gvBillDetailSuccess, billingSuccessDetails);
            else if (xtraTabControl2.SelectedTabPage == xtraTabPage5)
                cus = new CusColumnIndex(gvBillDetailFail, billingFailDetails);
            if (cus != null) cus.ShowDialog();
        }

        /// <summary>
        /// Writes out the blank import template; any exception goes to the shared UI handler.
        /// </summary>
        private void btnDowload_Click(object sender, EventArgs e)
        {
            try
            {
                if (DataGridHelper.ExportStencil("重计费导入模板.xls")) CommonUI.ShowNoticeMessageBox("下载成功");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// The button stays disabled while the dialog and the file load run, and every exit path
        /// turns it back on.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            btnImport.Enabled = false;
            var dialog = new OpenFileDialog
            {
                Filter = "Excel(*.xls)|*.xls",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Multiselect = false
            };
            if (dialog.ShowDialog() == DialogResult.Cancel) { btnImport.Enabled = true; return; }
            ShowProgress("正在导入数据，请稍后...");
            // Time since the Unix epoch; its whole seconds become a suffix so each failure file
            // gets a new name.
            var t = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            var fileName = dialog.FileName;
            var f = new FileInfo(Path.GetFileName(dialog.FileName));
            var extenName = f.Extension.ToLower();
            // Only .xls is accepted, both by the dialog filter and by this check, because
            // LoadDocument below is called with DocumentFormat.Xls.
            if (!".xls".Equals(extenName))
            {
                HideProgress();
                CommonUI.ShowErrorMessageBox("导入模板格式不正确，请选择xls格式的文件进行导入");
                btnImport.Enabled = true;
                return;
            }
            if (dialog.SafeFileName != null)
            {
                Data = new DataTable();
                var direName = Path.GetDirectoryName(dialog.FileName);
                // The failure workbook goes into the folder of the source file, for example a name
                // ending in the current seconds count followed by .xls.
                FailPath = direName + "\\重计费模板导入失败数据" + Convert.ToInt64(t.TotalSeconds) + extenName;

                DataTable inputTable;
                string failPath;
                var success = AsposeUtil.ExcelFileToDataTable(fileName, out inputTable, out failPath);
                if (success)
                {
                    // A single row is only the header, so it counts as an empty file just as zero
                    // rows does.
                    if (inputTable.Rows.Count == 0 || inputTable.Rows.Count == 1)
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox("导入文件中没有数据");
                        btnImport.Enabled = true;
                        return;
                    }
                    try
                    {
                        // Switching to the import tab fires SelectedPageChanged, which enables the
                        // charge button and disables save.
                        xtraTabControl2.SelectedTabPage = xtraTabPage8;
                        eportControl.LoadDocument(fileName, DocumentFormat.Xls);
                        // CheckExport sets Data to null and rebuilds it from the sheet, so any
                        // edits the user makes in the spreadsheet after import are what get
                        // charged.
                        Data = inputTable;
                        HideProgress();

                    }
                    catch (Exception exception)
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(exception.Message);
                    }
                    finally
                    {
                        HideProgress();
                        btnImport.Enabled = true;

                    }
                }
                else
                {
                    HideProgress();
                    // When reading the file fails, failPath carries the message shown to the user.
                    CommonUI.ShowNoticeMessageBox(failPath);
                }
            }
            btnImport.Enabled = true;
        }

        /// <summary>
        /// Runs the whole re-billing: validate the sheet, ask for the parameters, then send the
        /// batches inside the progress form's Shown handler while that form is shown modally.
        /// </summary>
        private void btnNotIntoLibraryChargeBill_Click(object sender, EventArgs e)
        {
            var progressBillBar = new CusProgressBarControlForm();
            try
            {
                ((Control)xtraTabPage4).Text = "重计费成功明细";
                ((Control)xtraTabPage5).Text = "重计费失败明细";
                ShowProgress("获取导入数据");
                // CheckExport shows its own message on failure; returning here still runs the
                // finally block, which re-enables the button.
                if (!CheckExport()) return;

                HideProgress();
                frmSet = new FrmFeeBilingChargeSet();
                if (billingDetailsLst == null || billingDetailsLst.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有数据需要重计费，请重新导入数据");
                    return;
                }

                // Same 60000-row ceiling that CheckExport applies to the sheet's bottom row index,
                // here applied to the accepted entries.
                if (billingDetailsLst.Count > 60000)
                {
                    CommonUI.ShowNoticeMessageBox("单次重计费条数上限为6万，您已超过上限，请删除多余的数据");
                    return;
                }
                // Reset before the dialog so that closing it without a callback leaves weight at
                // 0, which the check below treats as a cancel.
                weight = 0;
                effective = 0;
                destination = 0;
                billObject = 0;
                group = string.Empty;

                // GetValue unsubscribes itself when it is called, so the handler fires at most
                // once per dialog.
                frmSet.DoHandle += GetValue;
                frmSet.ShowDialog();
                if (weight == null || weight == 0)
                {
                    return;
                }

                var queryCritertion = new BillQueryCritertion();
                queryCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                // The dialog values go into these criteria fields exactly as mapped here; the BLL
                // reads them under these names.
                queryCritertion.startWeight = Convert.ToInt32(weight);
                queryCritertion.endWeight = Convert.ToInt32(effective);
                queryCritertion.month = Convert.ToInt32(destination);
                queryCritertion.oneStopFlag = Convert.ToInt32(billObject);
                queryCritertion.startGroupCode = group;

                // The batch loop runs in Shown so the modal progress form is already on screen;
                // Application.DoEvents lets it paint before the first server call.
                progressBillBar.Shown += (s1, e1) =>
                {
                    progressBillBar.CusProgressBar.ProgressBar.Position = 0;
                    progressBillBar.CusProgressBar.ProgressBar.Properties.Minimum = 0;
                    // The maximum is the entry count plus 10, so the bar does not reach its end
                    // before the last batch has been processed.
                    progressBillBar.CusProgressBar.ProgressBar.Properties.Maximum = billingDetailsLst.Count + 10;
                    progressBillBar.CusProgressBar.ProgressBar.Properties.ShowTitle = true;
                    Application.DoEvents();
                    progressBillBar.CusProgressBar.ProgressBar.Properties.Step = 1;
                    progressBillBar.Text = "正在重计费，请稍等...";
                    #region Action信息

                    queryCritertion.moduleName = ModelType.BillSettle.ToString();
                    queryCritertion.menuName = MenuNameType.C1.ToString();
                    queryCritertion.actionName = "重计费不落库";

                    #endregion
                    queryCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                    // The loop drains cloneMethod in batches, so billingDetailsLst stays whole;
                    // the second list is used only by FindGoodsRemark to look up goods
                    // descriptions.
                    var cloneMethod = Validation.Clone(billingDetailsLst);
                    var chargeDetailsListTem1 = Validation.Clone(billingDetailsLst);
                    successDetailsListTem = new List<LhBillingDetails>();
                    failDetailsList = new List<LhBillingDetails>();
                    // Binding the new empty lists first clears results left from an earlier run.
                    gcBillDetailSuccess.DataSource = successDetailsListTem;
                    gvBillDetailSuccess.RefreshData();
                    gcBillDetailFail.DataSource = failDetailsList;
                    gvBillDetailFail.RefreshData();
                    string error = null;
                    int countTem = 0;
                    do
                    {
                        countTem++;
                        // Batches are at most 500 entries; for example, 1200 entries go out as
                        // 500, 500 and 200 over three passes, with countTem reaching 3.
                        if (cloneMethod.Count > 500)
                        {
                            queryCritertion.lstOmitWaybillNo = cloneMethod.GetRange(0, 500);
                            cloneMethod.RemoveRange(0, 500);
                            progressBillBar.SetProgressBar(countTem * 500 + 1, countTem * 500);
                        }
                        else
                        {
                            queryCritertion.lstOmitWaybillNo = cloneMethod.GetRange(0, cloneMethod.Count);
                            cloneMethod.RemoveRange(0, cloneMethod.Count);
                            if (countTem != 1) progressBillBar.SetProgressBar(countTem * 500 + queryCritertion.lstOmitWaybillNo.Count + 1, countTem * 500 + queryCritertion.lstOmitWaybillNo.Count);
                            else progressBillBar.SetProgressBar(queryCritertion.lstOmitWaybillNo.Count + 1, queryCritertion.lstOmitWaybillNo.Count);

                        }
                        // In a do-while, continue jumps to the loop condition, so an empty batch
                        // ends the loop once cloneMethod is empty.
                        if (queryCritertion.lstOmitWaybillNo == null || queryCritertion.lstOmitWaybillNo.Count == 0)
                        {
                            continue;
                        }
                        var ds = _billingDetailsBll.BillingNotFallLibraryByProduct(queryCritertion, ref error);
                        // Any server error stops the whole run; batches already returned stay in
                        // the result lists, but the tab captions are not updated.
                        if (!string.IsNullOrEmpty(error))
                        {
                            progressBillBar.Hide();
                            CommonUI.ShowNoticeMessageBox(error);
                            return;
                        }
                        if (ds != null && ds.Count > 0)
                        {

                            // Each returned row gets its names filled in, then its goods
                            // description from the import; after that, checkBill 1 sends it to the
                            // success list and checkBill 0 to the failure list, and other values
                            // go to neither.
                            ds = _billingDetailsBll.GetLhBillingMatchingName(ds);
                            ds = FindGoodsRemark(chargeDetailsListTem1, ds);
                            if (ds.Where(l => l.checkBill == 1).ToList().Count > 0) successDetailsListTem.AddRange(ds.Where(l => l.checkBill == 1).ToList());
                            if (ds.Where(l => l.checkBill == 0).ToList().Count > 0) failDetailsList.AddRange(ds.Where(l => l.checkBill == 0).ToList());
                        }

                    } while (cloneMethod.Count > 0);
                    if (successDetailsListTem.Count > 0)
                    {
                        gcBillDetailSuccess.DataSource = successDetailsListTem;
                    }
                    // Tab captions show the row count of each list, including zero.
                    xtraTabPage4.Text = string.Format("重计费成功明细({0}票)", successDetailsListTem.Count);
                    if (failDetailsList.Count > 0)
                    {
                        gcBillDetailFail.DataSource = failDetailsList;
                    }
                    xtraTabPage5.Text = string.Format("重计费失败明细({0}票)", failDetailsList.Count);
                    gvBillDetailSuccess.RefreshData();
                    gvBillDetailFail.RefreshData();
                    progressBillBar.Close();
                };
                progressBillBar.ShowDialog();
            }
            catch (Exception ex)
            {
                HideProgress();
                progressBillBar.Hide();
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // weight goes back to 0 whatever the outcome, so the next run must receive a fresh
                // answer from the dialog.
                weight = 0;
                btnNotIntoLibraryChargeBill.Enabled = true;
                progressBillBar.Hide();
            }
        }

        #region 重计费参数

        /// <summary>
        /// Callback from FrmFeeBilingChargeSet. A null weight1 marks a cancel by setting weight to
        /// null; otherwise all six values are stored for the query.
        /// </summary>
        void GetValue(int? weight1, int? effective1, int? destination1, int? billObject1, string group1, int? range1)
        {
            try
            {
                frmSet.DoHandle -= GetValue;
                if (!weight1.HasValue)
                {
                    weight = null;
                    return;
                }
                weight = weight1;
                effective = effective1;
                destination = destination1;
                billObject = billObject1;
                group = group1;
                range = range1;

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 导入上下文操作
        /// <summary>
        /// Re-reads the active worksheet into Data and billingDetailsLst and validates it. It
        /// returns true only when every header matches, no row has an error and no cell comment
        /// remains. On failure it writes FailTable to FailPath.
        /// </summary>
        private bool CheckExport()
        {

            Data = null;
            if (string.IsNullOrEmpty(FailPath))
            {
                var t = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
                var extenName = ".xls";
                FailPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\重计费模板导入失败数据" + Convert.ToInt64(t.TotalSeconds) + extenName;
            }
            Worksheet workSheet = eportControl.ActiveWorksheet;
            // GetDataRange gives the used block of the sheet; all four indexes at 0 means at most
            // the single cell A1 is in use.
            DevExpress.Spreadsheet.Range dataRange = workSheet.GetDataRange();
            int top = dataRange.TopRowIndex;
            int left = dataRange.LeftColumnIndex;
            int right = dataRange.RightColumnIndex;
            int bottom = dataRange.BottomRowIndex;
            var rowss = workSheet.Rows;
            if (top == 0 && left == 0 && right == 0 && bottom == 0)
            {
                HideProgress();
                CommonUI.ShowNoticeMessageBox("临时重计费导入数据不存在");
                return false;
            }
            // When the top and bottom rows are both 0, only the header row exists and there is no
            // data to charge.
            if (top == 0 && bottom == 0)
            {
                HideProgress();
                CommonUI.ShowNoticeMessageBox("临时重计费导入数据不存在");
                return false;
            }
            FailTable = FailDataTable();
            fail = 0;
            // bottom is a zero-based row index including the header, so up to 60000 data rows pass
            // this check.
            if (bottom > 60000)
            {
                HideProgress();
                CommonUI.ShowNoticeMessageBox("临时重计费导入最多6万条");
                return false;
            }
            ShowProgress("导入校验中,请稍后...");
            var billingDetailsList1 = new List<LhBillingDetails>();
            try
            {
                // Old comments are cleared first, because a comment left on the sheet fails the
                // check at the end of this method.
                workSheet.Comments.Clear();
                var exportCol = new List<string>();
                string headErr = string.Empty;
                for (int col = left; col <= right; col++)
                {
                    // The header is compared by column index: column 0 must read 运单号, column 1
                    // 产品类型 and column 2 商品描述. Any column beyond these gets a red comment instead
                    // of a header error.
                    string header = rowss[top][col].Value.ToString();
                    if (EportDict.ContainsKey(col))
                    {
                        if (EportDict[col] == header) exportCol.Add(header);
                        else headErr += string.Format("第{0}列[{1}]名称有误，请勿改动模板", col, header);
                    }
                    else
                        SetComments(workSheet, rowss[top][col], string.Format("{0},列名有误，请参考模板列", header));
                }
                // All three headers must match; an extra column with a comment still passes here
                // but is rejected by the comment check at the end.
                if (exportCol.Count != 3)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("模板列数量不对，请勿改模板");
                    return false;
                }
                if (!string.IsNullOrEmpty(headErr))
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(headErr);
                    return false;
                }

                // Index 0 builds Data's header row if it is missing and copies it into FailTable
                // as the header of the failure workbook.
                FailTable = FailDataDetail(0, "", fail, FailTable);
                // Rows start at 1 to skip the header; each sheet row is appended to Data so that
                // Data.Rows[i] stays aligned with the sheet row number stored in eportRow.
                for (int i = 1; i < eportControl.ActiveWorksheet.Cells.CurrentRegion.RowCount; i++)
                {
                    Data.Rows.Add(eportControl.ActiveWorksheet.Cells[i, 0].Value.ToString().Trim(),
                                  eportControl.ActiveWorksheet.Cells[i, 1].Value.ToString().Trim(),
                                  eportControl.ActiveWorksheet.Cells[i, 2].Value.ToString().Trim());
                    var billingD = new LhBillingDetails()
                                   {createOrgCode = AuthManager.AuthUserInfo.StationId,
                                    waybillNo = eportControl.ActiveWorksheet.Cells[i, 0].Value.ToString().Trim(),
                                    productCurrentType = eportControl.ActiveWorksheet.Cells[i, 1].Value.ToString().Trim(),
                                    goodsDescription = eportControl.ActiveWorksheet.Cells[i, 2].Value.ToString().Trim(),
                                    eportRow = i
                                   };
                    // An entry is skipped only when Contains finds an equal one under
                    // LhBillingDetails' equality; Data still gets every row.
                    if (!billingDetailsList1.Contains(billingD))
                    {
                        billingDetailsList1.Add(billingD);
                    }
                }
                if (billingDetailsList1 == null || billingDetailsList1.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有数据，请重新输入或者导入");
                    return false;
                }
                foreach (LhBillingDetails item in billingDetailsList1)
                {
                    #region 运单号
                    if (string.IsNullOrEmpty(item.waybillNo))
                    {
                        fail += 1;
                        FailTable = FailDataDetail(item.eportRow, "运单号不能为空", fail, FailTable);
                    }
                    else
                    {
                        var reg1 = @"^[a-zA-Z0-9]*$";
                        // A waybill must be 10 to 18 characters, letters and digits only, with at
                        // most five letters. For example, AB12345678 passes, while ABCDEF1234 has
                        // six letters and fails.
                        if (item.waybillNo.Length >= 10 && item.waybillNo.Length <= 18)
                        {
                            if (!Regex.IsMatch(item.waybillNo, reg1))
                            {
                                fail += 1;
                                FailTable = FailDataDetail(item.eportRow, "运单号格式不正确", fail, FailTable);

                            }
                            else
                            {
                                if (Regex.Matches(item.waybillNo, "[a-zA-Z]").Count > 5)
                                {
                                    fail += 1;
                                    FailTable = FailDataDetail(item.eportRow, "运单号格式不对", fail, FailTable);
                                }
                            }
                        }
                        else
                        {
                            fail += 1;
                            FailTable = FailDataDetail(item.eportRow, "运单号长度不正确", fail, FailTable);
                        }

                    }
                    #endregion
                    #region 产品类型
                    if (string.IsNullOrEmpty(item.productCurrentType))
                    {
                        fail += 1;
                        FailTable = FailDataDetail(item.eportRow, "产品类型不能为空", fail, FailTable);
                    }
                    else
                    {
                        // An unknown product name yields an empty code and counts as an error; the
                        // full name, when found, goes into extend5, which the success grid shows
                        // as 产品类型.
                        var productTypeCode = new Midero.BLL.LhProductTypeBll().GetCode(item.productCurrentType);
                        var productNameAll = new Midero.BLL.LhProductTypeBll().GetAllName(item.productCurrentType);
                        if (!string.IsNullOrEmpty(productNameAll))
                            item.extend5 = productNameAll;
                        if (!string.IsNullOrEmpty(productTypeCode)) item.productType = productTypeCode;
                        else
                        {
                            fail += 1;
                            FailTable = FailDataDetail(item.eportRow, "产品类型错误", fail, FailTable);
                        }

                    }
                    #endregion
                }
                // Stored even when errors were found; the fail check below then returns false, and
                // the charge handler stops before using this list.
                billingDetailsLst = billingDetailsList1;
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
                return false;
            }
            if (fail > 0)
            {
                var error = string.Empty;
                // All errors for the run go into one workbook at FailPath; if that write fails,
                // its error text is shown instead.
                var success = AsposeUtil.DataTableToExcelNoTitle(FailTable, FailPath, ref error);
                if (!success)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(error);
                    return false;
                }
                HideProgress();
                CommonUI.ShowNoticeMessageBox(String.Format("导入临时重计费失败，存在{0}处错误,错误模板在桌面", fail));
                return false;
            }
            // A comment left by SetComments marks a bad header column and rejects the import even
            // when no row error was counted.
            if (eportControl.ActiveWorksheet.Comments.Count > 0)
            {
                HideProgress();
                CommonUI.ShowNoticeMessageBox("导入的Excel有错误");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Four text columns matching the layout of Data, with Column4 holding the error text for
        /// each failed row.
        /// </summary>
        private DataTable FailDataTable()
        {
            DataTable data = new DataTable();
            data.Columns.AddRange(new[]
                                  {
                                      new DataColumn("Column1", typeof (string)),
                                      new DataColumn("Column2", typeof (string)),
                                      new DataColumn("Column3", typeof (string)),
                                      new DataColumn("Column4", typeof (string))
                                  });
            return data;
        }
        #endregion
        #endregion

        #region 主表格式

        /// <summary>
        /// Enables the charge button only on the import tab and the save button only on the success
        /// tab; the failure tab disables both.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl2.SelectedTabPage == xtraTabPage8)
            {
                btnNotIntoLibraryChargeBill.Enabled = true;
                btnSaveBill.Enabled = false;
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabPage4)
            {
                btnSaveBill.Enabled = true;
                btnNotIntoLibraryChargeBill.Enabled = false;
            }
            else
            {
                btnSaveBill.Enabled = false;
                btnNotIntoLibraryChargeBill.Enabled = false;
            }
        }
        #endregion

        private void FrmFeeBilingProductCharge_Load(object sender, EventArgs e)
        {
            // Index 0 is the import tab, the first page added to the tab control; changing to it
            // from the designer's selected tab fires SelectedPageChanged and enables charging.
            xtraTabControl2.SelectedTabPageIndex = 0;
            GridViewHelper.SetCenter(gvBillDetailFail);
            GridViewHelper.SetCenter(gvBillDetailSuccess);
            // Writes the template headers into A1:C1 with the same text that EportDict expects, so
            // a sheet typed by hand also passes the header check; the first two get a red fill.
            var rang1 = eportControl.Document.Range["A1:A1"];
            rang1.Merge();
            rang1.Value = "运单号";
            rang1.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            rang1.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            rang1.FillColor = Color.Red;
            rang1.ColumnWidth = 550;
            var rang2 = eportControl.Document.Range["B1:B1"];
            rang2.Merge();
            rang2.Value = "产品类型";
            rang2.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            rang2.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            rang2.FillColor = Color.Red;
            rang2.ColumnWidth = 500;
            var rang3 = eportControl.Document.Range["C1:C1"];
            rang3.Merge();
            rang3.Value = "商品描述";
            rang3.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            rang3.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            rang3.ColumnWidth = 500;
            // The thread culture is set to zh-CN, matching the culture the designer gives the
            // spreadsheet control.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
        }
        #region 追踪结果明细列表加载数据
        #region CustomColumnDisplayText

        private void gvBillDetail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            AbNormalDataClear(sender, e);
        }

        #endregion

        #region AbNormalDataClear
        /// <summary>
        /// Hands the date field names listed here to GridViewHelper.ClearData for the cell being
        /// drawn.
        /// </summary>
        private void AbNormalDataClear(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            var dates = new List<string> { "createTime", "billingTime", "billCreateTime", "Modify_time", "oneStopTime" };
            GridViewHelper.ClearData(e, dates);
        }
        #endregion
        #region 批注方法
        /// <summary>
        /// 单元格增加批注
        /// </summary>
        private void SetComments(Worksheet workSheet, Cell cell, string header)
        {
            // Clearing every comment on the sheet before adding one means at most one comment
            // stays after each call.
            cell.ClearComments();
            workSheet.Comments.Clear();
            Comment comment = workSheet.Comments.Add(cell, AuthManager.AuthUserInfo.UserName, header);
            var runs = comment.Runs;
            // The user name is inserted as a separate first run and set in bold; the message
            // becomes the second run and is set in red.
            runs.Insert(0, AuthManager.AuthUserInfo.UserName + ": \r\n");
            runs[0].Font.Bold = true;
            runs[1].Font.Color = Color.Red;
            comment.Visible = true;
        }
        /// <summary>
        /// Appends sheet row i of Data to table and returns it. Index 0 is a special case that
        /// builds the header row, creating Data with its header if it is null. For any other row,
        /// the message goes into Rows[fail]: the header sits at index 0, so the first error (fail
        /// 1) lands at Rows[1], the second at Rows[2], and so on.
        /// </summary>
        private DataTable FailDataDetail(int i, string errorInfo, int fail, DataTable table)
        {

            DataTable tableData = table;
            if (i == 0)
            {
                if (Data == null)
                {
                    Data = new DataTable();
                    Data.Columns.AddRange(new[]
                                          {
                                              new DataColumn("Column1", typeof (string)),
                                              new DataColumn("Column2", typeof (string)),
                                              new DataColumn("Column3", typeof (string)),
                                              new DataColumn("Column4", typeof (string))
                                          });
                    Data.Rows.Add("运单号", "产品类型", "商品描述");
                }
                // The NewRow result is not added to the table; ImportRow alone adds the copy.
                DataRow newRow = tableData.NewRow();
                newRow.ItemArray = Data.Rows[0].ItemArray;
                tableData.ImportRow(Data.Rows[0]);
                tableData.Rows[0]["Column4"] = "错误信息";
                return tableData;
            }

            DataRow newRow1 = tableData.NewRow();
            newRow1.ItemArray = Data.Rows[i].ItemArray;
            tableData.ImportRow(Data.Rows[i]);
            tableData.Rows[fail]["Column4"] = String.Format("第{0}行数据错误信息：", i) + errorInfo;
            return tableData;

        }

        #endregion


        /// <summary>
        /// Opens the waybill lookup for the focused row of the success grid; with no focused
        /// LhBillingDetails row it does nothing.
        /// </summary>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var focusRows = gvBillDetailSuccess.GetFocusedRow() as LhBillingDetails;
                if (focusRows == null) return;
                var test = new CommonQuery();
                test.GetWaybillNo(focusRows.waybillNo);
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Same lookup for the failure grid.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var focusRows = gvBillDetailFail.GetFocusedRow() as LhBillingDetails;
                if (focusRows != null)
                {
                    var test = new CommonQuery();
                    test.GetWaybillNo(focusRows.waybillNo);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        #endregion
        #region 通用函数
        /// <summary>
        /// Turns a cell into the requested type. When isMust is true, an empty cell or a value that
        /// fails to parse is counted in fail and logged against the cell's row; when false, it
        /// falls back to a default silently.
        /// </summary>
        private object ValidationCell(Cell cell, Type type, bool isMust = false)
        {
            if (isMust)
            {
                // This counts the empty cell but does not return, so for DateTime, decimal or int
                // an empty value can be counted a second time when its text then fails to parse.
                if (string.IsNullOrEmpty(cell.Value?.ToString()))
                {
                    fail += 1;
                    FailTable = FailDataDetail(cell.RowIndex, "该单元格不能为空", fail, FailTable);
                }
                if (type == typeof(string))
                {
                    return cell.Value ?? "";
                }
                if (type == typeof(DateTime))
                {
                    if (cell.Value == null)
                    {
                        // A fixed default DateTime stands in for a missing or unparsable date in
                        // both branches.
                        return new DateTime(2017, 1, 1);
                    }
                    DateTime dt;
                    if (DateTime.TryParse(cell.Value.ToString(), out dt))
                    {
                        return dt;
                    }
                    fail += 1;
                    FailTable = FailDataDetail(cell.RowIndex, "时间格式输入有误", fail, FailTable);
                    return new DateTime(2017, 1, 1);
                }
                if (type == typeof(decimal))
                {
                    if (cell.Value == null) return 0m;
                    decimal dec;
                    if (decimal.TryParse(cell.Value.ToString(), out dec))
                    {
                        return dec;
                    }
                    fail += 1;
                    FailTable = FailDataDetail(cell.RowIndex, "数字格式输入有误", fail, FailTable);
                    return 0m;
                }
                if (type == typeof(int))
                {
                    if (cell.Value == null) return 0;
                    int inta;
                    if (int.TryParse(cell.Value.ToString(), out inta))
                    {
                        return inta;
                    }
                    fail += 1;
                    FailTable = FailDataDetail(cell.RowIndex, "整数格式输入有误", fail, FailTable);
                    return 0;
                }
            }
            else
            {
                if (type == typeof(string))
                {
                    return cell.Value ?? "";
                }
                if (type == typeof(DateTime))
                {
                    if (cell.Value == null) return new DateTime(2017, 1, 1);
                    DateTime dt;
                    if (DateTime.TryParse(cell.Value.ToString(), out dt))
                    {
                        return dt;
                    }
                    return new DateTime(2017, 1, 1);
                }
                if (type == typeof(decimal))
                {
                    if (cell.Value == null) return 0m;
                    decimal dec;
                    if (decimal.TryParse(cell.Value.ToString(), out dec))
                    {
                        return dec;
                    }
                    return 0m;
                }
                if (type == typeof(int))
                {
                    if (cell.Value == null) return 0;
                    int inta;
                    if (int.TryParse(cell.Value.ToString(), out inta))
                    {
                        return inta;
                    }
                    return 0;
                }
            }
            // Types other than string, DateTime, decimal and int return null.
            return null;
        }

        /// <summary>
        /// Gives each returned row the goods description of the first imported entry with the same
        /// waybill number, and sets source to 2 on every returned row, matched or not. The same
        /// list is returned after these in-place changes.
        /// </summary>
        public List<LhBillingDetails> FindGoodsRemark(List<LhBillingDetails> goodsInfo, List<LhBillingDetails> info)
        {
            foreach (var item in info)
            {
                List<LhBillingDetails> lst = goodsInfo.Where(l => l.waybillNo == item.waybillNo).ToList();
                if (lst != null && lst.Count > 0)
                    item.goodsDescription = lst[0].goodsDescription;
                item.source = 2;
            }
            return info;
        }

        #endregion

        /// <summary>
        /// Saves the success rows after a confirmation, in batches of at most 1000. For example,
        /// 2500 rows are sent as 1000, 1000 and 500.
        /// </summary>
        private void btnSaveBill_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr;

                // Both the grid and the list must hold rows; the grid can be bound to a different
                // list than successDetailsListTem.
                if (gvBillDetailSuccess.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("快递费导入可计费数据为空");
                    return;
                }
                if (successDetailsListTem == null || successDetailsListTem.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("快递费导入可计费数据为空");
                    return;
                }
                if (successDetailsListTem == null || successDetailsListTem.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有计费成功的数据可以保存");
                    return;
                }
                dr = CommonUI.ShowQuestionMessageBox("确认保存这些数据吗？总计" + successDetailsListTem.Count + "条计费成功");
                if (dr == DialogResult.Yes)
                {
                    // The loop drains the list returned by Validation.Clone, so
                    // successDetailsListTem keeps its count for the grid.
                    var cloneChargeDetailsList = Validation.Clone(successDetailsListTem);
                    ShowProgress("保存数据中，请稍后……");
                    var failMethod = new List<LhBillingDetails>();
                    string error = "";
                    do
                    {
                        List<LhBillingDetails> waybill = new List<LhBillingDetails>();
                        if (cloneChargeDetailsList.Count > 1000)
                        {
                            waybill = cloneChargeDetailsList.GetRange(0, 1000);
                            cloneChargeDetailsList.RemoveRange(0, 1000);
                        }
                        else
                        {
                            waybill = cloneChargeDetailsList.GetRange(0, cloneChargeDetailsList.Count);
                            cloneChargeDetailsList.RemoveRange(0, cloneChargeDetailsList.Count);
                        }

                        waybill.ForEach(l =>
                                        {
                                            // Every row in the batch is stamped with the current
                                            // user's code before sending.
                                            l.createUser = AuthManager.AuthUserInfo.UserCode;
                                        });
                        var failList = _billingDetailsBll.CreateSubBill(waybill, ref error);
                        // A returned error stops the save; batches already sent are not rolled
                        // back here.
                        if (!string.IsNullOrEmpty(error))
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox(error);
                            return;
                        }
                        if (failList != null && failList.Count > 0) failMethod.AddRange(failList);

                    } while (cloneChargeDetailsList.Count > 0);
                    // Rows the server reports as not saved are collected over all batches and
                    // listed by waybill number in a single message at the end.
                    if (failMethod != null && failMethod.Count > 0)
                    {
                        var failMethodTem = "单号：";
                        foreach (var l in failMethod) failMethodTem += l.waybillNo + "\r\n";
                        failMethodTem += "保存失败";
                        CommonUI.ShowNoticeMessageBox(failMethodTem);
                    }
                    HideProgress();
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
