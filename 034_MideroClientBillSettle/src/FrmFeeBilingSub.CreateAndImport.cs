/*
 * Generates bills, adjusts single billing rows and imports bulk billing adjustments on the
 * fee-billing sub form. btnCreate_Click branches on the selected tab. The detail tab checks the
 * saved page criteria and sends a JSON copy of them, while the summary tab gathers the checked
 * settlement objects into _pageMasterCritertion; both then call createSinglebill and rerun
 * btnQuery_Click. The grid row buttons lead to BillingAdjust, which opens FrmFeeBillingAdjust
 * modally and re-reads the waybill after an OK, or to the lifecycle and fail-reason views. An
 * import runs AdjustContras and then DataTableToObjectAdjust, which validates rows, saves them in
 * batches of 1000 and writes failed rows to a new workbook in the source folder.
 * GetChargeCritertion copies the failed-tab criteria into _critertion for re-billing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using Midero.Entity;
using Midero.Entity.Enum;
using Midero.Entity.Criterion;
using Midero.BLL;
using Midero.Client.Common;
using NORRAREL.Framework.Client.Net;
using System.Data;
using Midero.Client.Common.CustomForm;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 快递费计费二级界面
    /// </summary>
    public partial class FrmFeeBilingSub : FrmBase
    {
        #region 变量


        #endregion


        #region 成功
        /// <summary>
        /// The success-detail tab and the summary tab take separate paths, and a click with any
        /// other tab selected does nothing.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (xtraTabControl2.SelectedTabPage == xtraTabPageSuccess)
            {
                btnCreateS.Focus();
                #region 生成计费
                resultMap = new ResultMap();
                {

                    try
                    {
                        if (gvBillSuccessDetail.RowCount == 0)
                        {
                            CommonUI.ShowNoticeMessageBox("快递费计费明细数据为空,请先查询");
                            return;
                        }

                        // The status and time-type checks read the stored _pageQueryCritertion,
                        // while the date-span check below reads the two date pickers directly.
                        if (_pageQueryCritertion.billStatus != 0)
                        {
                            CommonUI.ShowNoticeMessageBox("请选择并查询未生成账单数据");
                            return;
                        }

                        if (_pageQueryCritertion.useTimeType == (Int32)UseTimeType.FROMCALCULATE)
                        {
                            CommonUI.ShowNoticeMessageBox("不支持按计费时间生成账单");
                            return;
                        }
                        DateTime startdate = dtpStartTimeS.Value;
                        DateTime enddate = dtpEndTimeS.Value;
                        // The cast truncates TotalDays, so a span of 30 days and 23 hours counts
                        // as 30 and passes a limit of 30.
                        int diff = (int)(enddate - startdate).TotalDays;
                        if (diff > DaysOfReBillDiff)
                        {
                            CommonUI.ShowErrorMessageBox(string.Format("只能生成起始结束时间间距为 {0} 天内的数据!", DaysOfReBillDiff));
                            btnCreateS.Enabled = true;
                            return;
                        }

                        // The row limit is checked against pagerControl1.TotalRecords rather than
                        // against the grid's RowCount.
                        if (pagerControl1.TotalRecords > billingCreateCount)
                        {
                            CommonUI.ShowNoticeMessageBox("生成账单的条数不能超过" + billingCreateCount + "条！");
                            return;
                        }

                        DialogResult dr = CommonUI.ShowQuestionMessageBox("您确定要生成账单吗？");
                        if (dr == DialogResult.Yes)
                        {
                            ShowProgress("生成账单中...");//显示遮罩
                            // The audit fields and queryTab 1 are written into the shared
                            // _pageQueryCritertion itself, so they remain set on it after this
                            // call.
                            _pageQueryCritertion.createuser = AuthManager.AuthUserInfo.UserCode;
                            _pageQueryCritertion.menuName = MenuNameType.FRMFEEBILINGSUB.ToString();
                            _pageQueryCritertion.actionName = "生成账单";
                            _pageQueryCritertion.moduleName = ModelType.BILLSETTLE.ToString();
                            _pageQueryCritertion.queryTab = 1;
                            // A round trip through Json.NET builds a separate BillQueryCritertion,
                            // so the settCodes list added below is not written back into
                            // _pageQueryCritertion.
                            BillQueryCritertion singlebill = JsonConvert.DeserializeObject<BillQueryCritertion>(JsonConvert.SerializeObject(_pageQueryCritertion));
                            // A single settlement code from the query is sent as a one-item
                            // settCodes list, the same shape the summary branch sends.
                            if (!string.IsNullOrEmpty(singlebill.settCode))
                            {
                                List<string> list = new List<string>();
                                list.Add(singlebill.settCode);
                                singlebill.settCodes = list;
                            }
                            string result = string.Empty;
                            _billingDetailsBll.createSinglebill(singlebill, out result);
                            // A non-empty result is shown as a notice but does not stop the
                            // re-query that follows.
                            if (!string.IsNullOrEmpty(result))
                            {
                                base.HideProgress();
                                CommonUI.ShowNoticeMessageBox(result);
                            }
                            base.HideProgress();
                            btnQuery_Click(sender, e);
                        }

                    }

                    catch (Exception ex)
                    {
                        base.HideProgress();
                        CommonUI.HandleUIException(ex);
                    }
                }
                #endregion
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabPageMaster)
            {
                if (gvMaster.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("快递费按账单结算对象汇总数据为空,请先查询");
                    return;
                }
                // GetSelectedRows gives the handles of the checked summary rows; each handle is
                // resolved to its LhBillingMaster in the loop.
                var rows = gvMaster.GetSelectedRows();
                if (rows.Count() <= 0)
                {
                    CommonUI.ShowNoticeMessageBox("请至少勾选一条需要生成账单的汇总数据");
                    return;
                }

                string message = string.Empty;
                List<LhBillingMaster> lists = new List<LhBillingMaster>();
                var fullyCheckedCount = 0;
                string exceedNum = "";

                foreach (int item in rows)
                {
                    LhBillingMaster master = gvMaster.GetRow(item) as LhBillingMaster;
                    // A handle that does not resolve to an LhBillingMaster ends the whole click
                    // with no message.
                    if (master == null) return;
                    //跳过没有结算对象编码或没有未生成账单数据的行
                    if (string.IsNullOrEmpty(master.settCode) || master.unCheckCount == 0)
                    {
                        continue;
                    }

                    // Rows whose checkCount equals billSuccessCount are still added to lists and
                    // are only counted here.
                    if (master.checkCount == master.billSuccessCount)
                    {
                        fullyCheckedCount++;
                    }
                    if (master.unCheckCount > billingCreateCount)
                    {
                        exceedNum = exceedNum + master.settCode + master.settName + ";";
                    }
                    lists.Add(master);
                }
                var collectionNum = lists.Count;
                // When every kept row is fully billed, or no row was kept at all (0 equals 0),
                // there is nothing to generate. For example, three checked rows with one skipped
                // and two fully billed give lists.Count 2 and fullyCheckedCount 2, so the click
                // stops here.
                if (lists.Count == fullyCheckedCount)
                {
                    CommonUI.ShowNoticeMessageBox("勾选的账单结算对象没有未生成账单的数据,请重新勾选");
                    return;
                }
                else if (!string.IsNullOrEmpty(exceedNum))
                {
                    // A single object whose unCheckCount exceeds billingCreateCount blocks the
                    // whole batch. exceedNum names each such object as its code, its name and a
                    // semicolon.
                    CommonUI.ShowNoticeMessageBox("勾选的账单结算对象" + exceedNum + "单个可生成账单数量大于50W，请调整查询时间重新生成");
                    return;
                }
                // The prompt shows both the number of checked rows and the number that passed the
                // filters, which can be smaller.
                message = string.Format("您一共勾选了{0}条数据" + "\r\n 注意：是否需要为符合规则的{1}条账单结算对象生成账单？", rows.Count(), collectionNum);
                DialogResult dr = CommonUI.ShowQuestionMessageBox(message);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        ShowProgress("生成账单中...");
                        // Only settCodes and queryTab are changed on _pageMasterCritertion; its
                        // other fields are sent as they already stand, and queryTab is 0 here
                        // against 1 in the detail branch.
                        List<string> settCodeList = lists.Select(item => item.settCode).ToList();
                        _pageMasterCritertion.settCodes = settCodeList;
                        _pageMasterCritertion.queryTab = 0;
                        string result = string.Empty;
                        _billingDetailsBll.createSinglebill(_pageMasterCritertion, out result);
                        if (!string.IsNullOrEmpty(result))
                        {
                            base.HideProgress();
                            CommonUI.ShowNoticeMessageBox(result);
                        }
                        btnQuery_Click(sender, e);
                    }
                    catch (Exception ex)
                    {
                        base.HideProgress();
                        CommonUI.HandleUIException(ex);
                    }
                }
            }

        }

        #region btnRestore_Click（清空按钮）
        /// <summary>
        /// btnRestore_Click（清空按钮）
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Any tab other than the success tab clears the failure-tab boxes.
            if (xtraTabControl2.SelectedTabPage == xtraTabPageSuccess)
            {
                txtWayBillNoS.Text = string.Empty;
                txtNoResultS.Text = string.Empty;
            }
            else
            {
                txtWayBillNoF.Text = string.Empty;
                txtNoResultF.Text = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Button 0 adjusts the focused success row and, when a refreshed copy comes back, moves it
        /// to the top of succseeDetails. Button 1 shows the waybill lifecycle.
        /// </summary>
        private void resOperationButton_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LhBillingDetails lbill = gvBillSuccessDetail.GetFocusedRow() as LhBillingDetails;
            LhBillingDetails lhBillingDetails = null;
            switch (e.Button.Index)
            {
                case 0:
                    lhBillingDetails = BillingAdjust(lbill,  true);
                    if (lhBillingDetails != null)
                    {
                        //代表查询数据后修改成功
                        succseeDetails.Remove(lbill);
                        succseeDetails.Insert(0, lhBillingDetails);
                        // Rebinding the same list and calling RefreshData makes the grid show the
                        // removal and the insertion.
                        gcBillSuccessDetail.DataSource = succseeDetails;
                        gvBillSuccessDetail.RefreshData();
                    }

                    break;
                case 1:
                    ShowWaybillLifeCycle(lbill);
                    break;
            }
        }

        /// <summary>
        /// The button indexes differ from the success grid: 0 is the lifecycle, 1 is the adjustment
        /// and 2 is the failure reason.
        /// </summary>
        private void resOperationButton2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LhBillingDetails lbill = gvBillFailDetail.GetFocusedRow() as LhBillingDetails;
            LhBillingDetails lhBillingDetails = null;
            switch (e.Button.Index)
            {
                case 0:
                    ShowWaybillLifeCycle(lbill);
                    break;
                case 1:
                    // The focused row is kept in the form field lhDetailsUpdateMattype before the
                    // adjust dialog opens.
                    lhDetailsUpdateMattype = lbill;
                    //重新计费时，单号为空，设置一下，以便于更新
                    waybillNo = lbill.waybillNo;
                    lhBillingDetails = BillingAdjust(lbill, true);
                    if (lhBillingDetails != null)
                    {
                        //代表查询数据后修改成功
                        failDetails.Remove(lbill);
                        failDetails.Insert(0, lhBillingDetails);
                        gcBillFailDetail.DataSource = failDetails;
                        gvBillFailDetail.RefreshData();
                    }

                    break;
                case 2:
                    // The fail-reason lookup is refused for rows whose checkBill is BILLSUCCESS.
                    if (lbill.checkBill == (int)CheckBillType.BILLSUCCESS)
                    {
                        CommonUI.ShowNoticeMessageBox("计费成功的数据不能进行失败原因查看");
                        break;
                    }
                    BillQueryCritertion billCriterion = new BillQueryCritertion();
                    List<string> strWayBillNos = new List<string>();
                    strWayBillNos.Add(lbill.waybillNo);
                    billCriterion.wayBillNos = strWayBillNos;
                    billCriterion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                    string value = string.Empty;
                    // FindFailReason returns the reason text and reports an error through value.
                    // The error is shown, and the returned text is still displayed next to the
                    // mouse pointer by ValidateHelper.ShowCondition.
                    string res = _billingDetailsBll.FindFailReason(billCriterion, out value);
                    if (!string.IsNullOrEmpty(value))
                        CommonUI.ShowNoticeMessageBox(value);
                    var mouse = MousePosition;
                    int X = mouse.X;
                    int Y = mouse.Y;
                    new ValidateHelper().ShowCondition(res, X, Y);
                    break;
            }

        }

        /// <summary>
        /// 计费调整窗体
        /// </summary>
        /// <param name="lhBillingDetails"></param>
        /// <param name="isSelect">调整成功后是否重新查询该单号的数据</param>
        /// <returns></returns>
        public LhBillingDetails BillingAdjust(LhBillingDetails lhBillingDetails,  bool isSelect)
        {
            // A null row and a row already in a bill (HAVEBILL) are rejected with a notice and a
            // null result.
            if (lhBillingDetails == null || lhBillingDetails.billStatus == (int)BillStatusType.HAVEBILL)
            {
                CommonUI.ShowNoticeMessageBox("只能对未生成账单的数据进行操作！");
                return null;
            }
            // isSuccess is reset before the dialog opens so a value from an earlier dialog is not
            // reused; Replay1_Replayed sets it if the form raises DoHandle.
            isSuccess = false;
            frmFeeBillingAdjust = new FrmFeeBillingAdjust(lhBillingDetails);
            frmFeeBillingAdjust.DoHandle += new Action<bool>(Replay1_Replayed);
            // ShowDialog blocks until the adjust form closes, and only DialogResult.OK can lead to
            // a refreshed row.
            DialogResult dialogResult = frmFeeBillingAdjust.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                if (isSelect)
                {
                    ShowProgress("查询中...");
                    // The waybill is read again by its number, limited to the user's station, so
                    // the caller gets the stored values rather than the object that was passed
                    // into the dialog.
                    BillQueryCritertion billCriterion = new BillQueryCritertion();
                    billCriterion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                    List<string> strWayBillNos = new List<string>();
                    strWayBillNos.Add(lhBillingDetails.waybillNo);
                    billCriterion.wayBillNos = strWayBillNos;
                    string err = null;
                    billCriterion.menuName = MenuNameType.FRMFEEBILINGSUB.ToString();
                    billCriterion.moduleName = ModelType.BILLSETTLE.ToString();
                    billCriterion.actionName = "调整差异后获取该单号信息";
                    List<LhBillingDetails> lhDetails = _billingDetailsBll.GetWaybillNos(billCriterion, out err);
                    if (!string.IsNullOrEmpty(err))
                    {
                        base.HideProgress();
                        CommonUI.ShowNoticeMessageBox(err);
                        return null;
                    }
                    base.HideProgress();
                    //获得客户名称
                    if (lhDetails != null && lhDetails.Count > 0)
                    {
                        // GetLhBillingMatchingName fills in names on the rows, and only the first
                        // row is returned.
                        lhDetails = _billingDetailsBll.GetLhBillingMatchingName(lhDetails);
                        return lhDetails[0];
                    }
                    return null;
                }
                else
                {
                    // When isSelect is false, every path returns null whatever isSuccess holds;
                    // both callers in this code pass true.
                    if (isSuccess)
                    {
                        return null;
                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Handles DoHandle. It detaches itself from the current frmFeeBillingAdjust, so it runs
        /// once for each subscription, and it copies the flag into isSuccess for BillingAdjust.
        /// </summary>
        private void Replay1_Replayed(bool isSuccess1)
        {
            try
            {
                frmFeeBillingAdjust.DoHandle -= new Action<bool>(Replay1_Replayed);
                isSuccess = isSuccess1;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #region 失败/成功
        /// <summary>
        /// 批量调整差异导入模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdjustContrastDemo_Click(object sender, EventArgs e)
        {
            try
            {
                // ExportStencil is given the template name, and a false result shows no message.
                bool isSuccuss = DataGridHelper.ExportStencil("调整差异模板.xls");
                if (isSuccuss) CommonUI.ShowNoticeMessageBox("下载成功");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// The button passed in is disabled once a file is chosen and is re-enabled on each later
        /// exit. The grids are re-queried only when the method reaches its end.
        /// </summary>
        private void AdjustContras(SimpleButton button)
        {
            OpenFileDialog openFileDialog = DataGridHelper.GetOpenFileDialog();
            if (openFileDialog == null)
                return;
            // The number of whole seconds since the Unix epoch is appended to the failure-file
            // name so that repeated imports into one folder get distinct names.
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            FileInfo fileInfo = new FileInfo(Path.GetFileName(openFileDialog.FileName));
            button.Enabled = false;

            //导入结果
            if (openFileDialog.SafeFileName != null)
            {
                // The failure path is the chosen file's folder plus a fixed name, the seconds
                // value and the source extension in lower case; for example, an input named
                // adj.XLS gives a .xls file next to it.
                var a = Path.GetDirectoryName(openFileDialog.FileName) + "\\快递费批量调整差异导入失败数据" + Convert.ToInt64(ts.TotalSeconds) + fileInfo.Extension.ToLower();
                var b = AsposeUtil.ExcelFileToDataTable(openFileDialog.FileName, out DataTable dt, out string errorMessage);
                if (b)
                {
                    // Row 0 is the header, so a table with one row has no data.
                    if (dt.Rows.Count == 0 || dt.Rows.Count == 1)
                    {
                        CommonUI.ShowNoticeMessageBox("导入文件中没有数据");
                        button.Enabled = true;
                        return;
                    }
                    string error;
                    try
                    {
                        // A non-null result means some rows failed and holds the header plus the
                        // failed rows. Null means either every row succeeded or the template was
                        // rejected, and both cases only leave a message in error; after an exception,
                        // already shown, error is empty.
                        DataTable data = DataTableToObjectAdjust(dt, a, out error);
                        if (data != null)
                        {
                            string warn = null;
                            var dialogResult = AsposeUtil.DataTableToExcelNoTitle(data, a, ref warn);
                            //导出错误数据
                            if (!dialogResult)
                            {
                                CommonUI.ShowNoticeMessageBox(warn);
                                return;
                            }
                        }
                        else
                        {
                            // When no failure table comes back, any progress form that is left
                            // open is closed here.
                            if (_progressBar != null) { _progressBar.Close(); }
                        }
                    }
                    finally
                    {
                        button.Enabled = true;
                    }
                    // error is shown after the button is re-enabled. It holds the summary,
                    // template or success message set by DataTableToObjectAdjust.
                    if (!string.IsNullOrEmpty(error))
                    {
                        CommonUI.ShowNoticeMessageBox(error);
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(errorMessage);
                }
            }
            button.Enabled = true;
            // btnQuery_Click is called with null sender and arguments to refresh the grids after
            // the import.
            btnQuery_Click(null, null);

        }
        #endregion

        /// <summary>
        /// 批量调整差异
        /// </summary>
        /// <param name="e"></param>
        private void btnAdjustContrastF_Click(object sender, EventArgs e)
        {
            // btnAdjustContrastDemoF is the button disabled while this import runs.
            AdjustContras(btnAdjustContrastDemoF);
        }

        #region 批量调整差异导入

        /// <summary>
        /// 批量调整差异导入
        /// </summary>
        /// <param name="data">待导入数据</param>
        /// <param name="errorMessage">导入返回错误消息</param>
        /// <param name="filePath"></param>
        /// <returns>返回处理后数据，高亮显示</returns>
        private DataTable DataTableToObjectAdjust(DataTable data, string filePath, out string errorMessage)
        {
            string err = null;
            // dt collects the rows written to the failure workbook: the header row first, then
            // each failed row, with the reason in Column6.
            DataTable dt = FailDataTable();
            //失败条数
            var fail = 0;
            //成功条数
            var sumSuccess = 0;

            #region 小标记
            //检验需要计费重量唯一性
            int weightCreateNum = 0;
            //检验目的地网点名称唯一性
            int desOrgCreateNum = 0;
            //检验运单号唯一性
            int waybillNoCreateNum = 0;
            //检验结算对象编码唯一性
            int settCodeCreateNum = 0;
            //检验时效唯一性
            int effectiveCreateNum = 0;
            #endregion
            // finNumber becomes the count of rows that passed validation and were queued for
            // saving.
            int finNumber = 0;
            //计费重量列下标
            var weightIndex = 0;
            //运单号列下标
            var waybillNoIndex = 0;
            //目的地网点名称列下标
            var desOrgNameIndex = 0;
            //时效列下标
            var effectiveIndex = 0;
            //结算对象编码列下标
            var settCodeIndex = 0;

            //取当前登录人的部门编码
            var createOrgCode = AuthManager.AuthUserInfo.StationId;
            LhBillingDetails addChargeBackReg = null;
            // The bar's maximum is the row count plus 50, and SetProgressBar is called once for
            // each row read.
            _progressBar = new CusProgressBarControlForm(0, data.Rows.Count + 50, 1, 0, true, true);
            _progressBar.CusProgressBar.SetProcessText("正在导入中，请稍等...");
            _progressBar.Activate();
            _progressBar.Show();
            try
            {
                #region 读取导入的数据
                List<LhBillingDetails> listAdjusts = new List<LhBillingDetails>();
                List<LhBillingDetails> faillistAdjusts = new List<LhBillingDetails>();
                for (int j = 0; j < data.Rows.Count; j++)
                {
                    _progressBar.SetProgressBar(j + 1, j);
                    // Row 0 is read as the header. Each column is matched by its exact trimmed
                    // text, and its index is stored for reading the data rows.
                    if (j == 0)
                    {
                        try
                        {
                            for (int m = 0; m < data.Columns.Count; m++)
                            {
                                string value = data.Rows[0][m].ToString().Trim();
                                if (string.IsNullOrEmpty(value))
                                    continue;
                                if ("运单号码".Equals(value))
                                {
                                    waybillNoIndex = m;
                                    waybillNoCreateNum++;
                                }

                                if ("计费结算对象编码".Equals(value))
                                {
                                    settCodeCreateNum++;
                                    settCodeIndex = m;
                                }
                                else if ("计费重量".Equals(value))
                                {
                                    weightCreateNum++;
                                    weightIndex = m;
                                }
                                else if ("计费目的地名称".Equals(value))
                                {
                                    desOrgCreateNum++;
                                    desOrgNameIndex = m;
                                }
                                else if ("计费时效".Equals(value))
                                {
                                    effectiveCreateNum++;
                                    effectiveIndex = m;
                                }
                            }
                            // Each required header must appear exactly once. A missing header
                            // leaves its count at 0 and a repeated one gives 2, and either case
                            // returns null with a message.
                            if (waybillNoCreateNum != 1)
                            {
                                errorMessage = "请保证待导入表格中<运单号码>的唯一性";
                                return null;
                            }
                            if (settCodeCreateNum != 1)
                            {
                                errorMessage = "请保证待导入表格中<计费结算对象编码>的唯一性";
                                return null;
                            }
                            if (weightCreateNum != 1)
                            {
                                errorMessage = "请保证待导入表格中<计费重量>的唯一性";
                                return null;
                            }
                            if (desOrgCreateNum != 1)
                            {
                                errorMessage = "请保证待导入表格中<计费目的地名称>的唯一性";
                                return null;
                            }
                            if (effectiveCreateNum != 1)
                            {
                                errorMessage = "请保证待导入表格中<计费时效>的唯一性";
                                return null;
                            }
                            // The 60000 limit applies to data.Rows.Count, which includes the
                            // header row.
                            if (data.Rows.Count > 60000)
                            {
                                errorMessage = "导入的数据量过多";
                                return null;
                            }
                            // Copying the header as row 0 of dt keeps each failed row at index
                            // fail, which FailDataDetail depends on.
                            dt = FailDataDetail(j, null, data, 0, dt);
                        }
                        catch (Exception)
                        {
                            errorMessage = "模板不正确";
                            return null;
                        }


                        continue;
                    }
                    //模板：运单号码  计费结算对象编码 计费重量(kg) 计费目的地名称 计费时效 备注
                    #region 取出当前行的数据
                    var waybillNo = data.Rows[j][waybillNoIndex].ToString().Trim();
                    var weight = data.Rows[j][weightIndex].ToString().Trim();
                    var desOrgName = data.Rows[j][desOrgNameIndex].ToString().Trim();
                    var effCode = string.Empty;
                    var settingCode = data.Rows[j][settCodeIndex].ToString().Trim();

                    var effetiveType = data.Rows[j][effectiveIndex].ToString().Trim();
                    //取现有的账户信息
                    Dictionary<string, string> accountDic = _accountBll.GetAccountCodeAndName();

                    if (string.IsNullOrEmpty(waybillNo))
                    {
                        fail++;
                        dt = FailDataDetail(j, "运单号码不能为空", data, fail, dt);
                        continue;
                    }

                    //运单号正则
                    var waybillRegex = new Regex(@"^[A-Za-z0-9]+$");

                    // A waybill number must be 9 to 30 ASCII letters or digits and must also pass
                    // CommonHelper.IsLegalNumber; for example, "AB12" fails the length test.
                    if (waybillNo.Length > 30 || waybillNo.Length < 9 || !waybillRegex.IsMatch(waybillNo))
                    {
                        fail++;
                        dt = FailDataDetail(j, "运单号码格式不正确", data, fail, dt);
                        continue;
                    }
                    else if (!CommonHelper.IsLegalNumber(waybillNo))
                    {
                        fail++;
                        dt = FailDataDetail(j, "运单号码中含有非法字符", data, fail, dt);
                        continue;
                    }
                    bool effetiveflg = false;

                    //假如结算对象编码不为空才做校验
                    if (settingCode != string.Empty)
                    {
                        if (!waybillRegex.IsMatch(settingCode))
                        {
                            fail++;
                            dt = FailDataDetail(j, "计费结算对象编码格式不正确", data, fail, dt);
                            continue;
                        }
                        if (!CommonHelper.IsLegalNumber(settingCode))
                        {
                            fail++;
                            dt = FailDataDetail(j, "结算对象编码中含有非法字符", data, fail, dt);
                            continue;
                        }
                        if (!accountDic.ContainsKey(settingCode))
                        {
                            fail++;
                            dt = FailDataDetail(j, "结算对象编码无效", data, fail, dt);
                            continue;
                        }
                        effetiveflg = true;

                    }

                    //定义一个代表重量生效的bool变量

                    var weightflg = false;

                    //计费重量生效
                    if (!string.IsNullOrEmpty(weight))
                    {
                        //计费重量的值假如是文本
                        decimal weightResult = 0;
                        // The weight must parse as a decimal greater than zero: "abc" fails the
                        // parse and "0" fails the range check. A valid weight sets weightflg so
                        // the value is written to the record.
                        if (!decimal.TryParse(weight, out weightResult))
                        {
                            fail++;
                            dt = FailDataDetail(j, "计费重量格式不正确", data, fail, dt);
                            continue;
                        }
                        else if (weightResult <= 0)
                        {
                            fail++;
                            dt = FailDataDetail(j, "计费重量必须大于0", data, fail, dt);
                            continue;
                        }
                        else
                        {
                            weightflg = true;
                            effetiveflg = true;
                        }
                    }

                    //定义一个代表目的地名称是否有效的变量
                    var desOrgCode = string.Empty;

                    if (!string.IsNullOrEmpty(desOrgName))
                    {
                        // The destination name is converted to an organisation code, and a name
                        // with no code fails the row.
                        var orgtemp = _orgBll.GetCodeByName(desOrgName);
                        if (string.IsNullOrEmpty(orgtemp))
                        {
                            fail++;
                            dt = FailDataDetail(j, "计费目的地名称无效", data, fail, dt);
                            continue;
                        }
                        else
                        {
                            desOrgCode = orgtemp;
                            effetiveflg = true;
                        }
                    }

                    // Any non-empty effective-type text counts as a field to change, even when
                    // GetEffCode finds no code; effCode then stays empty in the record.
                    if (!string.IsNullOrEmpty(effetiveType))
                    {
                        effCode = NameHelperBll.GetEffCode(effetiveType);
                        if (string.IsNullOrEmpty(effCode))
                        {
                            #region(时效存在非法的时候作为必须填写的一个条件，其他都填写正确的时候按其他的条件调整)
                            //可以忽略时效存在非法的变量
                            effetiveflg = true;
                            #endregion
                        }
                        else
                            effetiveflg = true;

                    }


                    //假如这些变量都没有生效，则此条数失败
                    if (!effetiveflg)
                    {
                        // A row must set at least one of the four optional fields, so a row
                        // holding only a waybill number fails here.
                        fail++;
                        dt = FailDataDetail(j, "计费结算对象编码、计费重量、计费目的地名称、计费时效至少得填写一个", data, fail, dt);
                        continue;
                    }

                    #endregion

                    #region 组装待修改的记录
                    addChargeBackReg = new LhBillingDetails();

                    // A weight of -1 marks the weight as unchanged, and the failure export below
                    // turns -1 back into a blank cell.
                    if (weightflg)
                        addChargeBackReg.weight = decimal.Parse(weight);
                    else
                    {
                        //重量为-1则表示不修改重量
                        addChargeBackReg.weight = -1;
                    }

                    if (!string.IsNullOrEmpty(desOrgName))
                    {
                        addChargeBackReg.desOrgCode = desOrgCode;
                    }
                    addChargeBackReg.waybillNo = waybillNo;
                    addChargeBackReg.effectiveTypeCode = effCode;
                    // billingCode carries the uploaded settlement code, which can be empty.
                    addChargeBackReg.billingCode = settingCode;


                    addChargeBackReg.modifyOrgCode = AuthManager.AuthUserInfo.StationId;
                    addChargeBackReg.modifyUserCode = AuthManager.AuthUserInfo.UserCode;
                    addChargeBackReg.modifyTime = DateTime.Now;
                    // Each record gets a version number from VersionNoHelper, and the current
                    // user's station and user code as modifier.
                    addChargeBackReg.versionNo = VersionNoHelper.GetVersionNo100();
                    addChargeBackReg.createOrgCode = AuthManager.AuthUserInfo.StationId;

                    listAdjusts.Add(addChargeBackReg);

                    #endregion
                }
                #endregion

                finNumber = listAdjusts.Count;

                //检校通过之后才能导入
                if (listAdjusts.Count > 0)
                {
                    int batchNo = 0;

                    // Batches take the first 1000 rows off the list until it is empty. For
                    // example, 2500 rows go as batches of 1000, 1000 and 500, with batchNo = 1, 2, 3
                    // passed to the save.
                    do
                    {
                        batchNo++;
                        #region 获取当前应该处理的数据
                        //当前的1000条数据
                        List<LhBillingDetails> currentisAdjusts = new List<LhBillingDetails>();
                        if (listAdjusts.Count > 1000)
                        {
                            //获取当前的1000条数据
                            currentisAdjusts = listAdjusts.GetRange(0, 1000);

                            //移除已经读取的1000条数据
                            listAdjusts.RemoveRange(0, 1000);
                        }
                        else
                        {
                            //获取所有剩下需要处理的数据
                            currentisAdjusts.AddRange(listAdjusts);

                            //移除所有读取的数据
                            listAdjusts.RemoveRange(0, listAdjusts.Count);
                        }
                        #endregion

                        var exceptionType = "调整差异导入";
                        //将数据批量计费
                        List<LhBillingDetails> lhBilldetails = _billingDetailsBll.SaveAllAdjustDetailVariance(currentisAdjusts, ref err, exceptionType, batchNo);

                        // A null list with an error stops the loop, and the current batch plus
                        // every batch not yet sent are counted as failures. A list with an error
                        // adds only the returned rows as failures, and no error adds nothing.
                        if (lhBilldetails == null && !string.IsNullOrEmpty(err))
                        {
                            _progressBar.Hide();
                            CommonUI.ShowNoticeMessageBox(err);
                            faillistAdjusts.AddRange(currentisAdjusts);
                            faillistAdjusts.AddRange(listAdjusts);
                            break;
                        }
                        else if (lhBilldetails != null && !string.IsNullOrEmpty(err))
                            faillistAdjusts.AddRange(lhBilldetails);


                    } while (listAdjusts.Count > 0);
                }

                // Validation failures are already in dt. Save failures are appended here, with the
                // weight blank when it was -1 and the effective-type code turned back into its
                // name.
                if (fail + faillistAdjusts.Count > 0)
                {
                    var claimType = string.Empty;
                    foreach (LhBillingDetails regDetails in faillistAdjusts)
                    {
                        if (regDetails.weight == -1)
                        {
                            claimType = null;
                        }
                        else
                        {
                            claimType = Convert.ToString(regDetails.weight);

                        }

                        dt.Rows.Add(new object[]{
                                    regDetails.waybillNo,
                                    regDetails.settCode,
                                    claimType,
                                    _orgBll.GetCodeByName(regDetails.desOrgCode),
                                    NameHelperBll.GetEffName(regDetails.effectiveTypeCode),
                                    regDetails.remark
                        });
                    }
                    _progressBar.Hide();
                    // For example, 100 data rows with 5 validation failures send 95 rows; if 3
                    // come back as save failures, the message reports 92 succeeded and 8 failed.
                    errorMessage = string.Format("成功导入{0}条,失败{1}条，失败数据详见{2}", finNumber - faillistAdjusts.Count, fail + faillistAdjusts.Count, filePath);
                    return dt;
                }
                else
                {
                    sumSuccess = finNumber;
                }
            }
            catch (Exception ax)
            {
                // An unexpected error is shown through HandleUIException and returns null with an
                // empty message, so AdjustContras adds nothing to it.
                _progressBar.Hide();
                CommonUI.HandleUIException(ax);
                errorMessage = string.Empty;
                return null;
            }
            finally
            {
                // The progress form is disposed on every exit from the try block, including the
                // early returns on header errors.
                if (_progressBar != null)
                {
                    _progressBar.Dispose();
                }
            }
            _progressBar.Hide();
            // Only reached when no row failed validation or saving; the null return tells
            // AdjustContras there is no failure file to write.
            errorMessage = string.Format("已全部导入,共{0}条", sumSuccess);
            //导入 成功
            return null;
        }
        #region 获取失败的数据的表结构和维护失败的数据的表结构
        /// <summary>
        /// 获取失败的数据的表结构
        /// </summary>
        /// <returns></returns>
        private DataTable FailDataTable()
        {
            // The six string columns, Column1 to Column6, line up with the six template columns;
            // the last one, the remark, is overwritten by FailDataDetail with the error text.
            DataTable dt = new DataTable();

            DataColumn dc1 = new DataColumn("Column1", typeof(System.String));
            DataColumn dc2 = new DataColumn("Column2", typeof(System.String));
            DataColumn dc3 = new DataColumn("Column3", typeof(System.String));
            DataColumn dc4 = new DataColumn("Column4", typeof(System.String));
            DataColumn dc5 = new DataColumn("Column5", typeof(System.String));
            DataColumn dc6 = new DataColumn("Column6", typeof(System.String));

            dt.Columns.AddRange(new DataColumn[] { dc1, dc2, dc3, dc4, dc5, dc6 });
            return dt;
        }

        /// <summary>
        /// 维护失败的数据的表结构
        /// </summary>
        /// <param name="fail"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable FailDataDetail(int i, string errorInfo, DataTable data, int fail, DataTable table)
        {
            // ImportRow copies the source row into table. For index 0 the header is copied with no
            // error text.
            DataTable dt = table;
            if (i == 0)
            {
                DataRow dr = dt.NewRow();
                dr.ItemArray = data.Rows[0].ItemArray;
                dt.ImportRow(data.Rows[0]);
                return dt;
            }
            DataRow drWrong = dt.NewRow();
            drWrong.ItemArray = data.Rows[i].ItemArray;
            dt.ImportRow(data.Rows[i]);
            // dt.Rows[fail] is the row just imported only while table holds the header plus
            // exactly fail earlier rows; for example, for the third failed row fail is 3 and the
            // row sits at index 3.
            dt.Rows[fail]["Column6"] = errorInfo;
            return dt;
        }
        #endregion

        #endregion

        /// <summary>
        /// 根据查询条件封装补计费
        /// </summary>
        /// <returns></returns>
        public bool GetChargeCritertion()
        {
            // Builds a new _critertion from _pageFailCritertion. It returns false after a message
            // when the dates are missing or too far apart, so callers should use _critertion only
            // after a true result.
            _critertion = new RebillingCritertion();
            _critertion.createOrgCode = _pageFailCritertion.createOrgCode;
            // Only the case where both times are empty is caught here; after that both strings are
            // parsed with DateTime.Parse.
            if (string.IsNullOrEmpty(_pageFailCritertion.startTime) && string.IsNullOrEmpty(_pageFailCritertion.endTime))
            {
                CommonUI.ShowErrorMessageBox("清空运单号后请先查询在进行补计费");
                return false;
            }
            DateTime startdate = DateTime.Parse(_pageFailCritertion.startTime);
            DateTime enddate = DateTime.Parse(_pageFailCritertion.endTime);
            // As in btnCreate_Click, the cast truncates the span to whole days before it is
            // compared with DaysOfReBillDiff.
            int diff = (int)(enddate - startdate).TotalDays;
            if (diff > DaysOfReBillDiff)
            {
                CommonUI.ShowErrorMessageBox(string.Format("只能对起始结束时间间距为 {0} 天内的数据补计费!", DaysOfReBillDiff));
                return false;
            }
            _critertion.startTime = _pageFailCritertion.startTime;
            _critertion.endTime = _pageFailCritertion.endTime;
            // The fixed values select not-billed rows with weights from 0 to 9999 and settType -1.
            // Only the organisation, the times, the time type, the customer and the settlement
            // code come from the page criteria.
            _critertion.checkBill = (int)CheckBillType.NOTBILLED;
            _critertion.startWeight = 0;
            _critertion.endWeight = 9999;
            _critertion.settType = -1;
            _critertion.useTimeType = _pageFailCritertion.useTimeType;
            _critertion.customer = _pageFailCritertion.customer;
            _critertion.settCode = _pageFailCritertion.settCode;
            return true;

        }
        #endregion
    }
}
