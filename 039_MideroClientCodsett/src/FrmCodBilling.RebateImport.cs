/*
 * Imports rebate records from a spreadsheet and writes rejected rows to a failure workbook beside
 * the source file. There are two import routines: one is keyed only by waybill, and the other also
 * carries a customer code. The button handler reads the file into a DataTable whose first row
 * holds the headers, then hands it to the customer routine. Each routine finds its columns by
 * header text, validates every later row, and sends the valid ones in one batch to DetailBll. Rows
 * that fail local checks, and records the batch call hands back, land in a failure table whose
 * header sits at row 0. Both routines set the shared _progressBar field, which the handler closes
 * when no failure table comes back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraWaitForm;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;
using Midero.Entity;
using Midero.BLL;
using Midero.Client.InOutMonitor.PrintForm;

namespace Midero.Client.Codsett
{
    public partial class FrmCodBilling : FrmBase
    {
        #region 批量导入
        /// <summary>
        /// 遍历解析数据，并导入对应数据库
        /// </summary>
        /// <param name="data"></param>
        /// <param name="filePath">错误数据文件导出路径</param>
        /// <param name="errorMessage"></param>
        /// <returns>导入失败的数据DataTable</returns>
        private DataTable DataTableToJGRebatesLeadIn(DataTable data, string filePath, out string errorMessage)
        {
            // 导入失败数据表
            DataTable failData = FailJgDataTable();
            //失败条数
            int failImport = 0;
            //成功条数
            int successImport = 0;
            //运单号
            int waybillNo = 0;
            // Each header has a counter and a column index. The counter must end at exactly 1
            // after the header scan, and the index records where that header was found, so later
            // rows can be read by position.
            int codeWaybillNo = 0;
            //返回金额
            int backAmount = 0;
            int codebackAmount = 0;
            //返回时间
            int backTime = 0;
            int codebackTime = 0;
            //代收到付类型
            int receOrSend = 0;
            int codereceOrSend = 0;

            var stationId = AuthManager.AuthUserInfo.StationId;
            DateTime? backInTime = null;
            // The progress form is stored in the shared field rather than a local, so the button
            // handler can close it when this routine returns null.
            _progressBar = new CusProgressBarControlForm(0, data.Rows.Count + 50, 1, 0, true, true);
            _progressBar.CusProgressBar.SetProcessText("正在导入中，请稍等...");
            _progressBar.Activate();
            _progressBar.Show();
            try
            {
                //保存需要导入的数据
                List<LhStlCodSignDetails> pmList = new List<LhStlCodSignDetails>();
                //保存不能导入的数据
                List<LhStlCodSignDetails> cantList = new List<LhStlCodSignDetails>();
                // Row 0 is the header row and every other row is a data row. Data rows go through
                // the checks below in order; the first failing check records the row with its
                // reason and skips to the next row.
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    _progressBar.SetProgressBar(i + 1, i);
                    if (i == 0)
                    {
                        try
                        {
                            // 获取数据表格列名、导入模板列名
                            for (var j = 0; j < data.Columns.Count; j++)
                            {
                                // Header names are read from the cells of row 0, not from the
                                // DataColumn names, and are trimmed so stray spaces around a title
                                // still match.
                                var columnName = data.Rows[0][j].ToString().Trim();
                                if (string.IsNullOrEmpty(columnName))
                                {
                                    continue;
                                }
                                if ("运单号码".Equals(columnName))
                                {
                                    waybillNo++;
                                    codeWaybillNo = j;
                                }
                                if ("代收到付类型".Equals(columnName))
                                {
                                    receOrSend++;
                                    codereceOrSend = j;
                                }
                                // Amount and time are tested as an else-if pair because one cell
                                // can hold only one title; the other headers use independent ifs.
                                if ("返款金额".Equals(columnName))
                                {
                                    backAmount++;
                                    codebackAmount = j;
                                }
                                else if ("返款时间".Equals(columnName))
                                {
                                    backTime++;
                                    codebackTime = j;
                                }
                            }
                            // A count of 0 means the header is missing, and 2 or more means it
                            // repeats. Either way the routine returns null before any row is
                            // validated, leaving the message for the caller. Example: two 运单号码
                            // columns give waybillNo = 2 and stop here.
                            if (waybillNo != 1)
                            {
                                errorMessage = "请保证待导入表格中<运单号码>的唯一性";
                                return null;
                            }
                            if (receOrSend != 1)
                            {
                                errorMessage = "请保证待导入表格中<代收到付类型>的唯一性";
                                return null;
                            }
                            if (backAmount != 1)
                            {
                                errorMessage = "请保证待导入表格中<返款金额>的唯一性";
                                return null;
                            }
                            if (backTime != 1)
                            {
                                errorMessage = "请保证待导入表格中<返款时间>的唯一性";
                                return null;
                            }
                            // The limit counts the header row too, so 10000 rows in total means at
                            // most 9999 data rows.
                            if (data.Rows.Count > 10000)
                            {
                                errorMessage = "导入的数据量过多";
                                return null;
                            }
                            // Copies the header row into failure row 0, so the failure workbook
                            // keeps the same titles as the source.
                            failData = FailJgDataDetail(i, null, data, 0, failData);
                        }
                        catch (System.Exception)
                        {
                            // Any exception during the header scan or the header copy is reported
                            // as a template mismatch instead of being propagated.
                            errorMessage = "模板不正确";
                            return null;
                        }

                        // After the header is handled the loop moves on to row 1; the header never
                        // becomes an import record.
                        continue;
                    }

                    // Cells are read by the indexes found in the header row and trimmed.
                    // DBNull.ToString gives an empty string, so blank cells reach the emptiness
                    // checks below.
                    var wayBillNo = data.Rows[i][codeWaybillNo].ToString().Trim();
                    var backMoney = data.Rows[i][codebackAmount].ToString().Trim();
                    var payTime = data.Rows[i][codebackTime].ToString().Trim();
                    var receOrSendType = data.Rows[i][codereceOrSend].ToString().Trim();

                    // An empty waybill is caught before the format checks, so its reason is
                    // specific rather than a format error.
                    if (string.IsNullOrEmpty(wayBillNo))
                    {
                        failImport++;
                        failData = FailJgDataDetail(i, "运单号码不能为空", data, failImport, failData);
                        continue;
                    }

                    Regex r = new Regex("^[A-Za-z0-9]+$"); // 定义验证规则
                    // A waybill must be 9 to 30 characters made only of ASCII letters and digits.
                    // For example, "AB123" fails on length and "AB12345-678" fails on the hyphen.
                    if ((wayBillNo.Length > 30 || wayBillNo.Length < 9) || !r.IsMatch(wayBillNo))
                    {
                        failImport++;
                        failData = FailJgDataDetail(i, "运单号码格式不正确", data, failImport, failData);
                        continue;
                    }
                    // The row must also pass CommonHelper.IsLegalNumber after the pattern test.
                    if (!CommonHelper.IsLegalNumber(wayBillNo))
                    {
                        failImport++;
                        failData = FailJgDataDetail(i, "运单号码中含有非法字符", data, failImport, failData);
                        continue;
                    }
                    // The type cell is required, while the amount and time below are optional.
                    if (string.IsNullOrEmpty(receOrSendType))
                    {
                        failImport++;
                        failData = FailJgDataDetail(i, "代收到付类型不能为空", data, failImport, failData);
                        continue;
                    }
                    int receDueType;
                    // Maps the type text to the stored code: 代收 gives 1, 到付 gives 2, and any other
                    // text fails the row.
                    if ("代收".Equals(receOrSendType))
                    {
                        receDueType = 1;
                    }
                    else if ("到付".Equals(receOrSendType))
                    {
                        receDueType = 2;
                    }
                    else
                    {
                        failImport++;
                        failData = FailJgDataDetail(i, "收付类型只能是应付或者应收", data, failImport, failData);
                        continue;
                    }
                    // A blank amount is accepted and imported as 0. A non-blank amount must parse
                    // as a decimal under the current culture and be at least 0, so "12.50" gives
                    // 12.50 while "-5" or "abc" fail the row.
                    decimal outBackAmount = 0;
                    if (!string.IsNullOrEmpty(backMoney))
                    {
                        //返款金额必须为数值类型
                        if (!decimal.TryParse(backMoney, out outBackAmount))
                        {
                            failImport++;
                            failData = FailJgDataDetail(i, "返款金额格式不正确", data, failImport, failData);
                            continue;
                        }
                        if (outBackAmount < 0)
                        {
                            failImport++;
                            failData = FailJgDataDetail(i, "返款金额必须大于等于0", data, failImport, failData);
                            continue;
                        }
                    }
                    // Cleared for every row because the variable lives outside the loop; without
                    // this, a row with a blank time would inherit the previous row's parsed time.
                    backInTime = null;
                    if (!string.IsNullOrEmpty(payTime))
                    {
                        try
                        {
                            // Convert.ToDateTime parses with the current culture and throws on
                            // unparseable text, which the catch turns into a row failure.
                            backInTime = Convert.ToDateTime(payTime);
                        }
                        catch (Exception)
                        {
                            failImport++;
                            failData = FailJgDataDetail(i, "返款时间格式不正确", data, failImport, failData);
                            continue;
                        }
                    }
                    LhStlCodSignDetails pmEntity = new LhStlCodSignDetails();
                    // A row with no return time is stamped with the local time at which it is
                    // processed.
                    if (backInTime != null)
                        pmEntity.jgBackTime = Convert.ToDateTime(backInTime);
                    else
                        pmEntity.jgBackTime = DateTime.Now;
                    pmEntity.waybillNo = wayBillNo;
                    pmEntity.jgBackAmount = outBackAmount;
                    pmEntity.receDueType = receDueType;
                    // Every record is tagged with the logged-in user's station.
                    pmEntity.createOrgCode = AuthManager.AuthUserInfo.StationId;
                    pmList.Add(pmEntity);
                }
                // totalCount counts only rows that passed every local check, and it is the base
                // for the success figure.
                var totalCount = pmList.Count;
                if (pmList.Count > 0)
                {
                    var buBody = string.Empty;
                    // All valid rows go to DetailBll in a single call. The returned list holds
                    // records it did not apply, and buBody carries its message.
                    var buList = DetailBll.UpdateJgStatus(pmList, out buBody);
                    // With no list but a message, the message is shown directly. With both a list
                    // and a message, the returned records join cantList and are counted as
                    // failures below.
                    if (buList == null && !string.IsNullOrEmpty(buBody))
                    {
                        _progressBar.Hide();
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(buBody);
                    }
                    else if (buList != null && !string.IsNullOrEmpty(buBody))
                    {
                        cantList.AddRange(buList);
                    }
                }
                // Any local or batch failure makes the routine return the failure table; success
                // is reported only when both counts are zero.
                if (failImport + cantList.Count > 0)
                {
                    var message = string.Empty;
                    foreach (var item in cantList)
                    {
                        // Batch-rejected records are appended after the locally failed rows as
                        // five values in column order. The fifth slot holds the record's remark,
                        // where local failures hold their reason.
                        failData.Rows.Add(item.waybillNo, item.receDueTypeName, item.jgBackAmount, item.jgBackTime, item.remark);
                    }
                    _progressBar.Hide();
                    // Example: 10 valid rows of which the batch call returns 2, plus 3 local
                    // failures, give 成功导入8条,失败5条 followed by the failure file path.
                    errorMessage = $"成功导入{totalCount - cantList.Count}条,失败{failImport + cantList.Count}条，失败数据详见{filePath}";
                    return failData;
                }

                // Reached only when no row failed, so the success count equals the number of valid
                // rows.
                successImport = totalCount;
            }
            catch (Exception ex)
            {
                // An unexpected exception goes to the framework's UI handler, then execution falls
                // through to the success message. successImport is still 0 there, because it is
                // set only just above.
                _progressBar.Hide();
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            // Also runs after a handled exception, so the progress form is hidden on every path
            // that reaches the end.
            _progressBar.Hide();
            errorMessage = $"已成功导入,共{successImport}条";
            return null;
        }

        /// <summary>
        /// Five string columns match the five values written per failed row. The Column1 to Column5
        /// names matter because ImportRow copies values only into columns whose names match the
        /// source table's.
        /// </summary>
        private DataTable FailJgDataTable()
        {
            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("Column1", typeof (string)),
                new DataColumn("Column2", typeof (string)),
                new DataColumn("Column3", typeof (string)),
                new DataColumn("Column4", typeof (string)),
                new DataColumn("Column5", typeof (string)),
            });
            return table;
        }

        //客户返款导入失败数据表
        private DataTable FailCusDataTable()
        {
            // Customer variant with six columns, one extra for the customer code; the failure
            // reason goes into Column6.
            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("Column1", typeof (string)),
                new DataColumn("Column2", typeof (string)),
                new DataColumn("Column3", typeof (string)),
                new DataColumn("Column4", typeof (string)),
                new DataColumn("Column5", typeof (string)),
                new DataColumn("Column6", typeof (string)),
            });
            return table;
        }

        /// <summary>
        /// 在导入失败数据中添加表头或失败记录同时将失败原因加到失败记录中
        /// </summary>
        /// <param name="i">数据行下标</param>
        /// <param name="errorInfo">失败原因</param>
        /// <param name="data"></param>
        /// <param name="fail">失败条数</param>
        /// <param name="table">失败数据</param>
        private DataTable FailJgDataDetail(int i, string errorInfo, DataTable data, int fail, DataTable table)
        {
            // Works on the table instance passed in and returns that same instance, so the
            // caller's reassignment keeps pointing at one table.
            var failData = table;
            if (i == 0)
            {
                var row = failData.NewRow();
                row.ItemArray = data.Rows[0].ItemArray;
                // ImportRow copies the source row's values into columns with matching names, so
                // the header lands at row 0 before any failure is added.
                failData.ImportRow(data.Rows[0]);
                return failData;
            }
            var dataRow = failData.NewRow();
            dataRow.ItemArray = data.Rows[i].ItemArray;
            failData.ImportRow(data.Rows[i]);
            // Row 0 holds the header and failures are imported one after another, so the fail-th
            // failure sits at index fail. For example, the second failure is written to row 2 and
            // gets its reason there.
            failData.Rows[fail]["Column5"] = errorInfo;
            return failData;
        }
        /// <summary>
        /// 在导入失败数据中添加表头或失败记录同时将失败原因加到失败记录中
        /// </summary>
        /// <param name="i">数据行下标</param>
        /// <param name="errorInfo">失败原因</param>
        /// <param name="data"></param>
        /// <param name="fail">失败条数</param>
        /// <param name="table">失败数据</param>
        private DataTable FailCusDataDetail(int i, string errorInfo, DataTable data, int fail, DataTable table)
        {
            var failData = table;
            if (i == 0)
            {
                var row = failData.NewRow();
                row.ItemArray = data.Rows[0].ItemArray;
                failData.ImportRow(data.Rows[0]);
                return failData;
            }
            var dataRow = failData.NewRow();
            dataRow.ItemArray = data.Rows[i].ItemArray;
            failData.ImportRow(data.Rows[i]);
            // Same indexing as the other variant: with the header at 0, the fail-th failure's
            // reason goes into row fail, Column6.
            failData.Rows[fail]["Column6"] = errorInfo;
            return failData;
        }
        #endregion
        #region 客户批量导入
        /// <summary>
        /// Lets the user pick a workbook, converts it to a DataTable and runs the customer import.
        /// If any row fails, it saves the failure table beside the source file before showing the
        /// summary message.
        /// </summary>
        private void btnCusRebatesLeadIn_Click(object sender, EventArgs e)
        {
            // A null dialog from the helper ends the handler without refreshing the grid.
            OpenFileDialog openFile = DataGridHelper.GetOpenFileDialog();
            if (openFile == null)
            {
                return;
            }
            // Seconds since the Unix epoch give each failure file a distinct name per import.
            // Convert.ToInt64 rounds, so 1000.6 seconds becomes 1001.
            var ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // FileInfo is built from the bare name only so the source extension, lowercased, can
            // be reused for the failure file.
            FileInfo fi = new FileInfo(Path.GetFileName(openFile.FileName));
            if (openFile.SafeFileName != null)
            {
                // The failure workbook goes in the source file's directory, with a fixed name, the
                // seconds stamp and the source extension.
                string filePath = Path.GetDirectoryName(openFile.FileName) + @"\代收到付返款导入（客户）失败数据" + Convert.ToInt64(ts.TotalSeconds) + fi.Extension.ToLower();
                DataTable temp;
                string err;
                string saveErr = null;
                // A false result leaves err holding the reason, which the else branch shows.
                bool bSuccess = AsposeUtil.ExcelFileToDataTable(openFile.FileName, out temp, out err);
                if (bSuccess)
                {
                    // The first row is the header, so zero or one row means there is nothing to
                    // import.
                    if (temp.Rows.Count == 0 || temp.Rows.Count == 1)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("导入文件中没有数据");
                        return;
                    }
                    try
                    {
                        DataTable resultTable = DataTableToCusRebatesLeadIn(temp, filePath, out var message);
                        // A non-null result is the failure table. It is saved without a title row
                        // to the path computed above, and a save error is shown instead of the
                        // summary.
                        if (resultTable != null)
                        {
                            var saved = AsposeUtil.DataTableToExcelNoTitle(resultTable, filePath, ref saveErr);
                            if (!saved)
                            {
                                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(saveErr);
                                return;
                            }
                        }
                        else
                        {
                            // A null result covers full success, header errors and the row limit;
                            // the progress form created inside the import routine is closed here
                            // in those cases.
                            if (_progressBar != null)
                            {
                                _progressBar.Close();
                            }
                        }
                        // Shows the import routine's message: a header error, the success count,
                        // or the success and failure summary with the failure file path.
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(message);
                    }
                    finally
                    {

                    }
                }
                else
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(err);
                }
            }
            // Refreshes the grid after an import attempt; the empty-data and save-error paths
            // return before reaching it.
            btnQuery_Click(null, null);
        }

        /// <summary>
        /// 遍历解析数据，并导入对应数据库
        /// </summary>
        /// <param name="data"></param>
        /// <param name="filePath">错误数据文件导出路径</param>
        /// <param name="errorMessage"></param>
        /// <returns>导入失败的数据DataTable</returns>
        private DataTable DataTableToCusRebatesLeadIn(DataTable data, string filePath, out string errorMessage)
        {
            // 导入失败数据表
            DataTable failData = FailCusDataTable();
            //失败条数
            int failImport = 0;
            //成功条数
            int successImport = 0;
            //运单号
            int waybillNo = 0;
            int codeWaybillNo = 0;
            //客户编码
            int cusCode = 0;
            int codecusCode = 0;
            //返回金额
            int backAmount = 0;
            int codebackAmount = 0;
            //返回时间
            int backTime = 0;
            int codebackTime = 0;
            //代收到付类型
            int receOrSend = 0;
            int codereceOrSend = 0;
            var stationId = AuthManager.AuthUserInfo.StationId;
            DateTime? backInTime = null;
            _progressBar = new CusProgressBarControlForm(0, data.Rows.Count + 50, 1, 0, true, true);
            _progressBar.CusProgressBar.SetProcessText("正在导入中，请稍等...");
            _progressBar.Activate();
            _progressBar.Show();
            try
            {
                //保存需要导入的数据
                List<LhStlCodSignDetails> pmList = new List<LhStlCodSignDetails>();
                //保存不能导入的数据
                List<LhStlCodSignDetails> cantList = new List<LhStlCodSignDetails>();
                //查询业务员获取
                var saleManList = _accountBll.GetAccountCodeAndName();
                // saleManList is loaded once before the loop and serves as the set of valid
                // customer codes for every row.
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    _progressBar.SetProgressBar(i + 1, i);
                    if (i == 0)
                    {
                        try
                        {
                            // 获取数据表格列名、导入模板列名
                            for (var j = 0; j < data.Columns.Count; j++)
                            {
                                var columnName = data.Rows[0][j].ToString().Trim();
                                if (string.IsNullOrEmpty(columnName))
                                {
                                    continue;
                                }
                                if ("运单号码".Equals(columnName))
                                {
                                    waybillNo++;
                                    codeWaybillNo = j;
                                }
                                // The customer variant requires one more header, 返款客户编码, which
                                // must also appear exactly once.
                                if ("返款客户编码".Equals(columnName))
                                {
                                    cusCode++;
                                    codecusCode = j;
                                }
                                if ("代收到付类型".Equals(columnName))
                                {
                                    receOrSend++;
                                    codereceOrSend = j;
                                }
                                if ("返款金额".Equals(columnName))
                                {
                                    backAmount++;
                                    codebackAmount = j;
                                }
                                else if ("返款时间".Equals(columnName))
                                {
                                    backTime++;
                                    codebackTime = j;
                                }
                            }
                            if (waybillNo != 1)
                            {
                                errorMessage = "请保证待导入表格中<运单号码>的唯一性";
                                return null;
                            }
                            if (cusCode != 1)
                            {
                                errorMessage = "请保证待导入表格中<返款客户编码>的唯一性";
                                return null;
                            }
                            if (receOrSend != 1)
                            {
                                errorMessage = "请保证待导入表格中<代收到付类型>的唯一性";
                                return null;
                            }
                            if (backAmount != 1)
                            {
                                errorMessage = "请保证待导入表格中<返款金额>的唯一性";
                                return null;
                            }
                            if (backTime != 1)
                            {
                                errorMessage = "请保证待导入表格中<返款时间>的唯一性";
                                return null;
                            }
                            // Same limit as the other import: the header plus the data rows may
                            // not exceed 10000.
                            if (data.Rows.Count > 10000)
                            {
                                errorMessage = "导入的数据量过多";
                                return null;
                            }
                            failData = FailCusDataDetail(i, null, data, 0, failData);
                        }
                        catch (System.Exception)
                        {
                            errorMessage = "模板不正确";
                            return null;
                        }

                        continue;
                    }

                    var wayBillNo = data.Rows[i][codeWaybillNo].ToString().Trim();
                    // The customer code cell is read alongside the four cells shared with the
                    // other import.
                    var cuscode = data.Rows[i][codecusCode].ToString().Trim();
                    var backMoney = data.Rows[i][codebackAmount].ToString().Trim();
                    var payTime = data.Rows[i][codebackTime].ToString().Trim();
                    var receOrSendType = data.Rows[i][codereceOrSend].ToString().Trim();

                    if (string.IsNullOrEmpty(wayBillNo))
                    {
                        failImport++;
                        failData = FailCusDataDetail(i, "运单号码不能为空", data, failImport, failData);
                        continue;
                    }

                    Regex r = new Regex("^[A-Za-z0-9]+$"); // 定义验证规则
                    // Same waybill rule as the other import: 9 to 30 ASCII letters and digits.
                    if ((wayBillNo.Length > 30 || wayBillNo.Length < 9) || !r.IsMatch(wayBillNo))
                    {
                        failImport++;
                        failData = FailCusDataDetail(i, "运单号码格式不正确", data, failImport, failData);
                        continue;
                    }
                    if (!CommonHelper.IsLegalNumber(wayBillNo))
                    {
                        failImport++;
                        failData = FailCusDataDetail(i, "运单号码中含有非法字符", data, failImport, failData);
                        continue;
                    }
                    //客户编码
                    if (string.IsNullOrEmpty(cuscode))
                    {
                        failImport++;
                        failData = FailCusDataDetail(i, "返款客户编码不能为空", data, failImport, failData);
                        continue;
                    }
                    Regex st = new Regex("^[Kk0-9]+|(^[0-9]+$)$"); // 定义验证规则
                    // Customer codes are checked against the same letters-and-digits pattern r
                    // used for waybills, with no length bound, and then against IsLegalNumber.
                    if (!r.IsMatch(cuscode))
                    {
                        failImport++;
                        failData = FailCusDataDetail(i, "返款客户编码格式不正确", data, failImport, failData);
                        continue;
                    }
                    if (!CommonHelper.IsLegalNumber(cuscode))
                    {
                        failImport++;
                        failData = FailCusDataDetail(i, "返款客户编码中含有非法字符", data, failImport, failData);
                        continue;
                    }
                    // A well-formed code must still exist as a key in the account lookup loaded
                    // before the loop.
                    if (!saleManList.ContainsKey(cuscode))
                    {
                        failImport++;
                        failData = FailCusDataDetail(i, "返款客户编码无效", data, failImport, failData);
                        continue;
                    }
                    if (string.IsNullOrEmpty(receOrSendType))
                    {
                        failImport++;
                        failData = FailCusDataDetail(i, "代收到付类型不能为空", data, failImport, failData);
                        continue;
                    }
                    int receDueType;
                    if ("代收".Equals(receOrSendType))
                    {
                        receDueType = 1;
                    }
                    else if ("到付".Equals(receOrSendType))
                    {
                        receDueType = 2;
                    }
                    else
                    {
                        failImport++;
                        failData = FailCusDataDetail(i, "收付类型只能是应付或者应收", data, failImport, failData);
                        continue;
                    }
                    decimal outBackAmount = 0;
                    if (!string.IsNullOrEmpty(backMoney))
                    {
                        //返款金额必须为数值类型
                        if (!decimal.TryParse(backMoney, out outBackAmount))
                        {
                            failImport++;
                            failData = FailCusDataDetail(i, "返款金额格式不正确", data, failImport, failData);
                            continue;
                        }
                        if (outBackAmount < 0)
                        {
                            failImport++;
                            failData = FailCusDataDetail(i, "返款金额必须大于等于0", data, failImport, failData);
                            continue;
                        }
                    }
                    backInTime = null;
                    if (!string.IsNullOrEmpty(payTime))
                    {
                        try
                        {
                            backInTime = Convert.ToDateTime(payTime);
                        }
                        catch (Exception)
                        {
                            failImport++;
                            failData = FailCusDataDetail(i, "返款时间格式不正确", data, failImport, failData);
                            continue;
                        }
                    }
                    // Customer records fill the cus fields and cusBackCode instead of the jg
                    // fields; a blank time again becomes the current local time.
                    LhStlCodSignDetails pmEntity = new LhStlCodSignDetails();
                    if (backInTime != null)
                        pmEntity.cusBackTime = Convert.ToDateTime(backInTime);
                    else
                        pmEntity.cusBackTime = DateTime.Now;
                    pmEntity.waybillNo = wayBillNo;
                    pmEntity.cusBackAmount = outBackAmount;
                    pmEntity.createOrgCode = AuthManager.AuthUserInfo.StationId;
                    pmEntity.cusBackCode = cuscode; 
                    pmEntity.receDueType = receDueType;
                    pmList.Add(pmEntity);
                }
                var totalCount = pmList.Count;
                if (pmList.Count > 0)
                {
                    var buBody = string.Empty;
                    // Customer records go to UpdateCusStatus, and the returned list and message
                    // are handled the same way as in the other import.
                    var buList = DetailBll.UpdateCusStatus(pmList, out buBody);
                    if (buList == null && !string.IsNullOrEmpty(buBody))
                    {
                        _progressBar.Hide();
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(buBody);
                    }
                    else if (buList != null && !string.IsNullOrEmpty(buBody))
                    {
                        cantList.AddRange(buList);
                    }
                }
                if (failImport + cantList.Count > 0)
                {
                    var message = string.Empty;
                    foreach (var item in cantList)
                    {
                        // Six values are written per batch-rejected record, with the customer code
                        // in the second column and the remark in the sixth.
                        failData.Rows.Add(item.waybillNo, item.cusBackCode, item.receDueTypeName, item.cusBackAmount, item.cusBackTime, item.remark);
                    }
                    _progressBar.Hide();
                    errorMessage = $"成功导入{totalCount - cantList.Count}条,失败{failImport + cantList.Count}条，失败数据详见{filePath}";
                    return failData;
                }

                // Reached only when nothing failed, so every locally valid row counts as imported.
                successImport = totalCount;
            }
            catch (Exception ex)
            {
                _progressBar.Hide();
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            _progressBar.Hide();
            errorMessage = $"已成功导入,共{successImport}条";
            return null;
        }
        #endregion  
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"> 如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on explicit
            // disposal; base.Dispose runs in every case to release the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
