/*
 * Handles payment work on the collect-on-delivery monitor form: collecting money for one grid row,
 * bulk payment from an Excel file, bulk payment of the rows on the by-waybill tab, exporting,
 * issue pop-ups and row colouring. On the Excel path, btnVolumeMoney_Click reads the sheet into a
 * DataTable and passes it to DataTableToObject3. That method checks the header row and every data
 * row, sends valid rows to _bll.VolumeCollectMoney in batches, and collects rejected rows in a
 * table built by FailDataTable and FailDataDetail, which the click handler then writes next to the
 * source file. The two row-style handlers share the branchCache field, which is filled on first
 * use and then reused by both grids.
 */
using Midero.BLL;
using Midero.Client.BillSettle;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;
using Midero.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.Codsett
{
    public partial class FrmCodMonitor : FrmBase
    {
        #region 扩展代码
        /// <summary>
        /// 业务员收钱按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resbtnUpdata_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The row comes from gvCodInByWaybillNo, but the refreshed entry is later put into
            // lhStlCodInmonitor and shown through gvCodIn, so both views must hold the same object
            // for the Remove below to find it.
            var dataInfo = gvCodInByWaybillNo.GetFocusedRow() as LhStlCodInmonitor;
            // 按照行内收钱
            frmCodCollectMoney = new FrmCodCollectMoney(dataInfo);
            // Only an OK result reloads the row, so a cancelled dialog leaves the list untouched.
            var dialog = frmCodCollectMoney.ShowDialog();
            if (dialog == DialogResult.OK)
            {
                ShowProgress("获取该单号信息...");
                string msg = string.Empty;
                // The lookup API takes a list of waybill numbers, so the single number is wrapped
                // in a one-element list.
                var wayNo = new List<string>();
                wayNo.Add(dataInfo.waybillNo);
                var paramInfo = new BillQueryCritertion()
                {
                    createOrgCode = AuthManager.AuthUserInfo.StationId,
                    wayBillNos = wayNo,
                    menuName = MenuNameType.分局出港代收到付监控.ToString(),
                    moduleName = ModelType.COD.ToString(),
                    actionName = "业务员收钱查询单号是否存在"
                };
                // The row is fetched again from the server so the grid shows the state stored
                // after collection, not the values edited in the dialog.
                var result = _bll.FindCodInmonitorByWaybillnos(paramInfo, out msg);
                // A server message, a null result and an empty result all stop the refresh. A
                // message box appears only when a message came back, so an empty result returns
                // silently with the old row still in place.
                if (!string.IsNullOrEmpty(msg) || result == null || result.Count == 0)
                {
                    if (!string.IsNullOrEmpty(msg)) CommonUI.ShowNoticeMessageBox(msg);
                    HideProgress();
                    return;
                }
                // SetInHandTypeName fills the readable payment-type name before the row is shown,
                // matching how other loaded rows are prepared.
                result = SetInHandTypeName(result);

                //刷新当前行数据
                lhStlCodInmonitor.Remove(dataInfo);

                // The fresh row goes to index 0, so after a collection it moves to the top of the
                // list rather than keeping its old position.
                lhStlCodInmonitor.Insert(0, result[0]);
                gvCodIn.RefreshData();
                HideProgress();
            }
        }

        private void txtHourStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both hour boxes pass the same helper and limits, so the start and end of the range
            // accept exactly the same input.
            TextEditEvent.KeyPressOnlyPositiveDecimal(sender, e, txtHourStart, 7, 2);
        }

        private void txtHourEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEditEvent.KeyPressOnlyPositiveDecimal(sender, e, txtHourEnd, 7, 2);
        }

        private void btnOutClear_Click(object sender, EventArgs e)
        {
            // Only the outbound waybill text box is cleared. Grids and results stay as they are
            // until the next query.
            txtOutWaybillNo.Text = string.Empty;
        }
        /// <summary>
        /// 按运单号查询导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEportOutByWaybillNo_Click(object sender, EventArgs e)
        {
            // The check uses the visible row count of gridView1, so a grid emptied by its filter
            // is also treated as having no data.
            if (gridView1.RowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("代收到付出港件按运单号查询数据为空,请先查询");
                return;
            }
            // The export reads the list behind the by-number query. GetFilterDatas narrows it to
            // what gridView1 currently shows after filtering.
            var dataList = codInmonitorByWaybillNo; 
            // 得到数据源
            var lhStlCod = DataGridHelper.GetFilterDatas<LhStlCodOutmonitor>(gridView1, dataList);
            // The yyyyMMddHHmmssfff timestamp gives the file name millisecond precision, so two
            // exports made within the same second still get different names.
            if (DataGridHelper.Export<LhStlCodOutmonitor>(lhStlCod, gridView1, "代收到付出港件按单号查询数据" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", true))
            {
                CommonUI.ShowNoticeMessageBox("导出成功");

            }
            // The org-code column is hidden after every export attempt, whether it succeeded or
            // not.
            gcOrgCodeOutByNo.Visible = false;
        }
        /// <summary>
        /// 背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCodOutDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles are group or special rows, which carry no org code, so they are
            // left with the default style.
            if (e.RowHandle < 0)
                return;
            // The display text of currentOrgCode is compared with station codes, so the grid must
            // contain a column with that exact field name.
            string currentOrgCode = view.GetRowCellDisplayText(e.RowHandle, view.Columns["currentOrgCode"]);

            if (!string.IsNullOrEmpty(currentOrgCode))
            {
                // The cache loads once, using the code of the first styled cell that has one.
                // Later cells reuse that result, and it reloads only while it is still null or
                // empty.
                if (branchCache == null || branchCache.Count == 0)
                {
                    branchCache = lhStationInfoBll.GetStation(currentOrgCode);
                }

                if (branchCache != null && branchCache.Count > 0)
                {
                    // A cell turns red only when its org code matches a station in the cached
                    // list; cells with any other code keep their normal colour.
                    List<LhStationInfo> c2lst = branchCache.Where(l => l.code == currentOrgCode).ToList();
                    if (c2lst.Count > 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }

        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0)
                return;
            // Same rule as gvCodOutDetails_RowCellStyle, and the same branchCache field, so
            // whichever grid paints first decides what the cache holds for both.
            string currentOrgCode = view.GetRowCellDisplayText(e.RowHandle, view.Columns["currentOrgCode"]);

            if (!string.IsNullOrEmpty(currentOrgCode))
            {
                if (branchCache == null || branchCache.Count == 0)
                {
                    // The lookup runs only while the shared cache is empty, so a code first seen
                    // in this grid can fill the cache used by the other grid too.
                    branchCache = lhStationInfoBll.GetStation(currentOrgCode);
                }

                if (branchCache != null && branchCache.Count > 0)
                {
                    List<LhStationInfo> c2lst = branchCache.Where(l => l.code == currentOrgCode).ToList();
                    if (c2lst.Count > 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 异常处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resissueStatusName_Click(object sender, EventArgs e)
        {
            // The inbound grid holds LhStlCodInmonitor rows, so it goes through ShowIssueForm and
            // not the outbound variant.
            ShowIssueForm(gvCodIn);
        }

        private void ShowIssueForm(GridView gv)
        {
            // The cast returns null when no row is focused or the row is another type, and the
            // method then does nothing.
            var fouceRow = gv.GetFocusedRow() as LhStlCodInmonitor;
            if (fouceRow == null) return;
            // An issueStatus of 0 means there is nothing to show, so the issue form opens only for
            // rows with a non-zero status.
            if (fouceRow.issueStatus == 0) return;
            try
            {
                // The form gets only the waybill number and loads its own details. Any failure
                // while building or showing it goes to the shared UI exception handler.
                Midero.Client.InOutMonitor.FrmIssueInformation frmIssue = new Midero.Client.InOutMonitor.FrmIssueInformation(fouceRow.waybillNo);
                frmIssue.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void resissueStatusNameInByNo_Click(object sender, EventArgs e)
        {
            // The by-waybill inbound tab also holds LhStlCodInmonitor rows, so it reuses the
            // inbound issue handler.
            ShowIssueForm(gvCodInByWaybillNo);
        }

        private void resissueStatusNameOutByNo_Click(object sender, EventArgs e)
        {
            // Outbound grids hold LhStlCodOutmonitor rows, which need ShowIssueOutForm because
            // ShowIssueForm's cast would return null for them.
            ShowIssueOutForm(gridView1);
        }

        private void resissueStatusNameOut_Click(object sender, EventArgs e)
        {
            ShowIssueOutForm(gvCodOutDetails);
        }

        private void ShowIssueOutForm(GridView gv)
        {
            // Mirrors ShowIssueForm for outbound rows: if the focused row is not an
            // LhStlCodOutmonitor, or its issueStatus is 0, no form opens.
            var fouceRow = gv.GetFocusedRow() as LhStlCodOutmonitor;
            if (fouceRow == null) return;
            if (fouceRow.issueStatus == 0) return;
            try
            {
                Midero.Client.InOutMonitor.FrmIssueInformation frmIssue = new Midero.Client.InOutMonitor.FrmIssueInformation(fouceRow.waybillNo);
                frmIssue.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #region 批量导入
        /// <summary>
        /// 批量收款导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVolumeMoney_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = DataGridHelper.GetOpenFileDialog();
            // A null dialog means no file was chosen, and the handler returns before disabling the
            // button or refreshing the grid.
            if (dialog == null) return;
            //获取时间戳
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // Only the file's extension is used, to give the failure file the same extension in
            // lower case.
            FileInfo file = new FileInfo(Path.GetFileName(dialog.FileName));
            // The button stays disabled during the import to block a second import on top of the
            // first. Every return path below turns it back on.
            this.btnVolumeMoney.Enabled = false;
            string fileName;
            if (dialog.SafeFileName != null)
            {
                // The failure file goes in the same folder as the imported file, named with a
                // fixed prefix plus the whole seconds since the Unix epoch. For example, importing
                // a file ending in .XLSX writes a failure file ending in .xlsx.
                fileName = Path.GetDirectoryName(dialog.FileName) + "\\代收到付监控导入失败数据" + Convert.ToInt64(ts.TotalSeconds) + file.Extension.ToLower();
               
                DataTable dt;
                // On failure the reader's error text comes back in _errorMsg, which the else
                // branch shows.
                var checkResullt = AsposeUtil.ExcelFileToDataTable(dialog.FileName, out dt, out  _errorMsg);
                if (checkResullt)
                {
                    // Row 0 is the header, so a table with one row or fewer has no payment rows to
                    // import.
                    if (dt.Rows.Count == 0 || dt.Rows.Count == 1)
                    {
                        CommonUI.ShowNoticeMessageBox("导入文件中没有数据");
                        this.btnVolumeMoney.Enabled = true;
                        return;
                    }
                    else
                    {

                        // Set by DataTableToObject3 to the summary text: a count of successes and
                        // failures, a full-import notice, or a header or limit error.
                        var success = "";
                        DataTable failTable = null;
                        try
                        {
                            // A null return means either that every row was imported or that the
                            // header check stopped the import. In both cases success carries the
                            // message to show; after an exception, already shown, success is empty.
                            failTable = DataTableToObject3(dt, fileName, out success);
                            if (failTable != null)
                            {
                                // The failure table is written without a title row, and a write
                                // error shows _errorMsg and returns before the summary message, so
                                // the user never sees the counts.
                                var result = !AsposeUtil.DataTableToExcelNoTitle(failTable, fileName, ref _errorMsg);
                                if (result)
                                {
                                    CommonUI.ShowErrorMessageBox(_errorMsg);
                                    this.btnVolumeMoney.Enabled = true;
                                    return;
                                }
                            }
                        }
                        catch (Exception mm)
                        {
                            CommonUI.HandleUIException(mm);
                        }
                        finally
                        {
                            // Runs on every exit from the try, including the return after a failed
                            // write, so the button is never left disabled.
                            this.btnVolumeMoney.Enabled = true;
                        }
                        // The summary is shown after the failure file is written, so the file path
                        // it names already exists.
                        if (!string.IsNullOrEmpty(success))
                        {
                            CommonUI.ShowNoticeMessageBox(success);
                        }
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(_errorMsg);
                }
            }
            // Also covers the branch where no safe file name was set, which never enters the block
            // above.
            this.btnVolumeMoney.Enabled = true;
            //查询显示
            searchBind();
        }

        /// <summary>
        /// Validates the sheet and submits the valid payments. It returns the table of failed rows
        /// when at least one row failed, otherwise null, and errorMessage carries the text for the
        /// caller to show. A header problem, an over-size file, an empty account dictionary or an
        /// exception returns null before anything is submitted, except that an exception thrown
        /// during submission stops at whatever point it reached.
        /// </summary>
        private DataTable DataTableToObject3(DataTable data, string filePath, out string errorMessage)
        {
            string message = null;
            List<LhStlCodInmonitor> lstInMonitor = new List<LhStlCodInmonitor>();
            List<LhStlCodInmonitor> lstFailMonitor = new List<LhStlCodInmonitor>();
            // Starts as an empty copy of the sheet's columns plus a ColumnInfo column that holds
            // each failed row's reason.
            DataTable failTable = FailDataTable(data);
            // fail counts rows rejected by validation. Because the header row sits at index 0 of
            // failTable, the n-th rejected row also lands at index n, and FailDataDetail uses this
            // count to place its reason.
            int fail = 0;
            int moneyType = 0;
            // Each re* counter records how many times a header appears, and the matching col field
            // records its column index. Import goes ahead only when every counter is exactly 1.
            int reMark = 0;
            int waybillNumber = 0;
            int colRemark = 0;
            int reType = 0;
            int reCharges = 0;
            int reChargesReal = 0;
            int reWaybill = 0;
            int reAccount = 0;
            int colReAccount = 0;
            int colMoney = 0;
            int colMoneyReal = 0;
            decimal price;
            decimal priceReal;
            var dictionary = new Dictionary<string, string>();
            //创建ProgressBar控件的实例对象
            _progressBar = new CusProgressBarControlForm(0, data.Rows.Count + 10, 1, 0, true, true);
            _progressBar.CusProgressBar.SetProcessText("正在进行收款数据导入,请稍候...");
            _progressBar.Activate();
            _progressBar.Show();
            int total = 0;
            try
            {
                //步骤1：科目代码验证
                dictionary = _accountBll.GetAccountCodeAndName();
                //遍历每一行数据
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    _progressBar.SetProgressBar(i + 1, i);  //滚动到新消息
                    // Row 0 is treated as the header. It is parsed here and never validated as a
                    // payment.
                    if (i == 0)
                    {
                        try
                        {
                            //解析表头
                            for (int col = 0; col < data.Columns.Count; col++)
                            {
                                // Header names are trimmed and matched exactly. A column with any
                                // other title is ignored, so extra columns are allowed.
                                string colName = data.Rows[0][col].ToString().Trim();
                                if (string.IsNullOrEmpty(colName)) continue;
                                if ("运单号".Equals(colName))
                                {
                                    reWaybill++;
                                    waybillNumber = col;
                                }
                                else if ("收款类型".Equals(colName))
                                {
                                    reType++;
                                    moneyType = col;
                                }
                                else if ("应收金额".Equals(colName))
                                {
                                    reCharges++;
                                    colMoney = col;
                                }
                                else if ("实收金额".Equals(colName))
                                {
                                    reChargesReal++;
                                    colMoneyReal = col;
                                }
                                else if ("账户编号".Equals(colName))
                                {
                                    reAccount++;
                                    colReAccount = col;
                                }
                                else if ("备注".Equals(colName))
                                {
                                    reMark++;
                                    colRemark = col;
                                }
                            }

                            // A missing or repeated header both fail, since the counter must be
                            // exactly 1. For example, two columns titled with the waybill header
                            // give a count of 2 and stop the import.
                            if (!(reWaybill == 1))
                            {
                                _progressBar.Hide();
                                errorMessage = "请保证待导入表格中<运单号>的唯一性";
                                return null;
                            }
                            if (!(reType == 1))
                            {
                                _progressBar.Hide();
                                errorMessage = "请保证待导入表格中<收款类型>的唯一性";
                                return null;
                            }
                            if (!(reCharges == 1))
                            {
                                _progressBar.Hide();
                                errorMessage = "请保证待导入表格中<应收金额>的唯一性";
                                return null;
                            }
                            if (!(reChargesReal == 1))
                            {
                                _progressBar.Hide();
                                errorMessage = "请保证待导入表格中<实收金额>的唯一性";
                                return null;
                            }
                            if (!(reAccount == 1))
                            {
                                _progressBar.Hide();
                                errorMessage = "请保证待导入表格中<账户编号>的唯一性";
                                return null;
                            }

                            if (!(reMark == 1))
                            {
                                _progressBar.Hide();
                                errorMessage = "请保证待导入表格中<备注>的唯一性";
                                return null;
                            }
                            // The count includes the header row, so the sheet can have at most
                            // 59999 payment rows.
                            if (data.Rows.Count > 60000)
                            {
                                _progressBar.Hide();
                                errorMessage = "导入的数据量过多";
                                return null;
                            }
                            else
                            {
                                // Passing i = 0 copies the header row into failTable as its first
                                // row and labels its ColumnInfo cell, so the failure file opens
                                // with the same headings.
                                failTable = FailDataDetail(i, null, data, 0, failTable);
                                continue;
                            }

                        }
                        catch (Exception)
                        {
                            _progressBar.Hide();
                            errorMessage = "模板不正确";
                            return null;
                        }
                    }

                    // Each value is read by the column index found in the header, so column order
                    // in the sheet does not matter.
                    var waybillNo = data.Rows[i][waybillNumber].ToString().Trim();
                    var moneyTypeTemp = data.Rows[i][moneyType].ToString().Trim();
                    var remarkTemp = data.Rows[i][colRemark].ToString().Trim();
                    var moneyTemp = data.Rows[i][colMoney].ToString().Trim().ToUpper();
                    var moneyTempReal = data.Rows[i][colMoneyReal].ToString().Trim().ToUpper();
                    string userCodeTemp = data.Rows[i][colReAccount].ToString().Trim().ToUpper();
                    //运单号
                    if (!string.IsNullOrEmpty(waybillNo))
                    {
                        // The pattern allows only ASCII letters and digits. Together with the
                        // length check below, this accepts only waybill numbers 10 to 18
                        // characters long; for example, a 9-character number fails with the same
                        // message as one with a hyphen.
                        string regPettern = @"^[a-zA-Z0-9]*$";
                        //进行正则呢判断
                        if (!Regex.IsMatch(waybillNo, regPettern))
                        {
                            fail++;
                            failTable = FailDataDetail(i, "输入的运单号不正确", data, fail, failTable);
                            continue;
                        }
                        else if (waybillNo.Length < 10 || waybillNo.Length > 18)
                        {
                            fail++;
                            failTable = FailDataDetail(i, "输入的运单号不正确", data, fail, failTable);
                            continue;
                        }
                    }
                    else
                    {
                        // An empty waybill number rejects the row before any other field is
                        // checked, so the row gets only this one reason.
                        fail++;
                        failTable = FailDataDetail(i, "运单号不能为空", data, fail, failTable);
                        continue;
                    }
                    //交款类型
                    if (string.IsNullOrEmpty(moneyTypeTemp))
                    {
                        // This branch and the two below have no continue, but the if/else chain
                        // already stops the item from being built, so each failed row is recorded
                        // once.
                        fail++;
                        failTable = FailDataDetail(i, "收款类型不能为空", data, fail, failTable);
                    }
                    else if (!CommonHelper.IsLegalNumber(moneyTypeTemp))
                    {
                        fail++;
                        failTable = FailDataDetail(i, "收款类型中含有非法字符", data, fail, failTable);
                    }
                    else if (moneyTypeTemp != "现金" && moneyTypeTemp != "微信" && moneyTypeTemp != "支付宝" && moneyTypeTemp != "刷卡" && moneyTypeTemp != "其他")
                    {
                        fail++;
                        failTable = FailDataDetail(i, "收付类型只能是下拉框中的类型", data, fail, failTable);
                    }
                    else
                    {
                        //账户
                        
                        if (dictionary != null && dictionary.Count > 0)
                        {
                            // The account number is optional. An empty one passes here and may be
                            // filled later from the server lookup before submission.
                            if (!string.IsNullOrEmpty(userCodeTemp))
                            {
                                // For a missing key, FirstOrDefault returns the default pair,
                                // whose Key is null, so IsNullOrEmpty catches codes that do not
                                // exist.
                                var statusa = dictionary.FirstOrDefault(l => l.Key == userCodeTemp).Key;
                                if (string.IsNullOrEmpty(statusa))
                                {
                                    fail++;
                                    failTable = FailDataDetail(i, "账户编号不存在", data, fail, failTable);
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            // With no account codes loaded, no row can be checked, so the whole
                            // import stops before anything is submitted.
                            _progressBar.Hide();
                            errorMessage = "缓存中没有账户信息";
                            return null;
                        }

                        //应收金额
                        if (string.IsNullOrEmpty(moneyTemp))
                        {
                            fail++;
                            failTable = FailDataDetail(i, "应收金额不能为空", data, fail, failTable);
                        }

                        else if (!decimal.TryParse(moneyTemp, out price))
                        {
                            fail++;
                            failTable = FailDataDetail(i, "应收金额格式不正确", data, fail, failTable);
                        }
                        else if (price < 0 || price > 100000)
                        {
                            fail++;
                            failTable = FailDataDetail(i, "应收金额范围0-100000", data, fail, failTable);
                        }
                        else if (string.IsNullOrEmpty(moneyTempReal))
                        {
                            fail++;
                            failTable = FailDataDetail(i, "实收金额不能为空", data, fail, failTable);
                        }

                        else if (!decimal.TryParse(moneyTempReal, out priceReal))
                        {
                            fail++;
                            failTable = FailDataDetail(i, "实收金额格式不正确", data, fail, failTable);
                        }
                        else if (priceReal < 0 || priceReal > 100000)
                        {
                            fail++;
                            failTable = FailDataDetail(i, "实收金额范围0-100000", data, fail, failTable);
                        }
                        else
                        {
                            //备注
                            if (!string.IsNullOrEmpty(remarkTemp))
                            {
                                // A remark is limited to 246 characters, the same limit the
                                // batch-collect button uses.
                                if (remarkTemp.Length > 246)
                                {
                                    fail++;
                                    failTable = FailDataDetail(i, "备注信息过多", data, fail, failTable);
                                    continue;
                                }
                            }
                            LhStlCodInmonitor item = new LhStlCodInmonitor();
                            item.createOrgCode = AuthManager.AuthUserInfo.StationId;
                            // The payment-type label is converted to its code here. After a failed
                            // submission, FindCodMonitorTypeName turns that code back into the
                            // label.
                            item.handInType = FindNameCommon.FindCodMonitorTypeCode(moneyTypeTemp);
                            // The text is parsed again and rounded to two places, halves away from
                            // zero; for example 12.345 becomes 12.35 and 12.344 becomes 12.34.
                            item.dueCharges = Math.Round(Convert.ToDecimal(moneyTemp), 2, MidpointRounding.AwayFromZero);
                            item.realCharges = Math.Round(Convert.ToDecimal(moneyTempReal),2,MidpointRounding.AwayFromZero);
                            item.code = userCodeTemp;
                            item.remark = remarkTemp;
                            item.handInTime = DateTime.Now;
                            item.createUserCode = AuthManager.AuthUserInfo.LoginName;
                            item.handInEmp = AuthManager.AuthUserInfo.LoginName;
                            item.waybillNo = waybillNo;
                           

                            // Each valid row goes to the front, so the list is in reverse sheet
                            // order, and batches are sent in that order.
                            lstInMonitor.Insert(0, item);

                        }
                    }
                }
                // total counts the valid rows before submission, and the summary subtracts
                // server-side failures from it.
                total = lstInMonitor.Count;
                //批量提交收款
                var batchNo = 0;
                if (lstInMonitor.Count > 0)
                {

                    #region 查询代收到付监控中账户收款编码
                    foreach (var item in lstInMonitor)
                    {
                        // Only rows with no account number are looked up, one server call per row.
                        // A row with no match keeps an empty code and is still submitted.
                        if (string.IsNullOrEmpty(item.code))
                        {
                            var critertion = new BillQueryCritertion();
                            var list = new List<string>();
                            list.Add(item.waybillNo);
                            critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                            critertion.wayBillNos = list;
                            critertion.menuName = MenuNameType.分局出港代收到付监控.ToString();
                            critertion.moduleName = ModelType.COD.ToString();
                            critertion.actionName = "业务员收钱查询单号是否存在";
                            string msg = string.Empty;
                            var result = _bll.FindCodInmonitorByWaybillnos(critertion, out msg);
                            if (result != null && result.Count > 0)
                            {
                                //得到账户收款编码
                                var accountCode = _bll.FindAccountUser(result);
                                // Only the first account returned is used when the lookup gives
                                // more than one.
                                item.code = accountCode[0].code;
                            }
                        }
                    }
                    #endregion
                    #region 代收到付监控批量收款
                    // Rows are sent at most 5000 per call, and batchNo numbers the batch. For example,
                    // 12000 rows go as 5000, 5000 and 2000, with batchNo 1, 2 and 3.
                    do
                    {
                        // batchNo starts at 1 and goes up by one for each call, so the server can
                        // tell the batches of one import apart.
                        batchNo++;
                        List<LhStlCodInmonitor> temps = new List<LhStlCodInmonitor>();
                        //当个数大于5000时进行截取
                        if (lstInMonitor.Count > 5000)
                        {
                            // GetRange copies the first 5000 entries, and RemoveRange then drops
                            // them, so each pass shortens the list until the loop condition ends
                            // it.
                            temps = lstInMonitor.GetRange(0, 5000);
                            //截取前5000条数据，对原集合修改
                            lstInMonitor.RemoveRange(0, 5000);
                        }
                        else
                        {
                            temps.AddRange(lstInMonitor);
                            lstInMonitor.RemoveRange(0, lstInMonitor.Count);
                        }
                        var tempResult = _bll.VolumeCollectMoney(temps, out message, batchNo);
                        
                        // A null result with a message means the batch was refused. The current
                        // batch and every batch not yet sent are recorded as failed, and sending
                        // stops.
                        if (tempResult == null && !string.IsNullOrEmpty(message))
                        {
                            CommonUI.ShowNoticeMessageBox(message);
                            lstFailMonitor.AddRange(temps);
                            lstFailMonitor.AddRange(lstInMonitor);
                            break;
                        }
                        // A non-null result with a message lists the rows the server rejected.
                        // They are recorded and the remaining batches are still sent.
                        if (tempResult != null && !string.IsNullOrEmpty(message))
                        {
                            lstFailMonitor.AddRange(tempResult);
                        }
                    } while (lstInMonitor.Count > 0);
                    #endregion
                }

                //判断是否有失败操作
                if (fail + lstFailMonitor.Count > 0)
                {
                    foreach (var fail1 in lstFailMonitor)
                    {
                        string error = Client.Common.FindNameCommon.FindCodMonitorTypeName(fail1.handInType);
                        // Rows.Add fills columns by position: waybill, payment type name, account,
                        // due, received, remark, then extend1. This order must match the sheet's
                        // column order for the failure file to line up with its headers.
                        failTable.Rows.Add(fail1.waybillNo, error, fail1.code,fail1.dueCharges, fail1.realCharges, fail1.remark, fail1.extend1);
                    }
                    // For example, 100 payment rows with 3 validation failures give total 97. If
                    // the server rejects 2, the message reports 95 imported and 5 failed.
                    errorMessage = string.Format("成功导入{0}条,失败{1}条，失败数据详见{2}", total - lstFailMonitor.Count, fail + lstFailMonitor.Count, filePath);
                    _progressBar.Hide();
                    return failTable;
                }
                else
                {
                    // No failures: the caller gets null and shows this message, so no failure file
                    // is written.
                    errorMessage = string.Format("已全部导入,共{0}条", total);
                    _progressBar.Hide();
                    return null;
                }
            }
            catch (Exception ex)
            {
                _progressBar.Hide();
                // The exception is shown here, so the caller gets null and an empty message and
                // shows nothing more.
                CommonUI.HandleUIException(ex);
            }
            _progressBar.Hide();
            errorMessage = string.Empty;
            return null;
        }


        private DataTable FailDataTable(DataTable table)
        {
            DataTable newDataTable = new DataTable();
            // Clone copies only the column layout, without rows, so the new table starts empty
            // with the same columns as the sheet.
            newDataTable = table.Clone();
            // ColumnInfo is added after all the sheet's columns, so each failed row's reason
            // appears in the last column of the failure file.
            newDataTable.Columns.AddRange(new DataColumn[] { new DataColumn("ColumnInfo", typeof(string)) });
            return newDataTable;
        }
       

        /// <summary>
        /// 得到导入失败的详细数据
        /// </summary>
        /// <param name="i"></param>
        /// <param name="errorInfo"></param>
        /// <param name="data"></param>
        /// <param name="fail"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        private DataTable FailDataDetail(int i, string errorInfo, DataTable data, int fail, DataTable table)
        {
            // The table is changed in place and returned, so the caller's failTable and the return
            // value are the same object.
            DataTable failTable = table;
            if (i == 0)
            {
                DataRow rowImport = failTable.NewRow();
                rowImport.ItemArray = data.Rows[0].ItemArray;
                // ImportRow adds a copy of the source row with its values, so the sheet's row in
                // data is not changed.
                failTable.ImportRow(data.Rows[0]);
                // The header row's ColumnInfo cell gets a title, so the reason column has a
                // heading like the others.
                failTable.Rows[0]["ColumnInfo"] = "失败原因";
                return failTable;
            }
            else
            {
                DataRow rowImport = failTable.NewRow();
                rowImport.ItemArray = data.Rows[i].ItemArray;
                failTable.ImportRow(data.Rows[i]);
                // The reason is written to row index fail, not to the row just added. This matches
                // only while every added row is also counted in fail, in the same order.
                failTable.Rows[fail]["ColumnInfo"] = errorInfo;
                return failTable;
            }
        }
        #endregion
        /// <summary>
        /// 模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // The fixed file name is passed to the helper, and a success notice appears only
                // when it reports the template was saved.
                if (DataGridHelper.ExportStencil("代收到付监控导入模板.xls")) CommonUI.ShowNoticeMessageBox("下载成功");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #region 批量审核
        /// <summary>
        /// 清空运单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void layoutControlItem77_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking the layout item clears both the waybill input and the no-result text shown
            // beside it.
            txtWayBill.Text = string.Empty;
            txtNoResult.Text = string.Empty;
        }
        /// <summary>
        /// 批量收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            string errorMsg = null;
            try
            {
                // Every row that passes the grid's current filter is collected, in sorted order,
                // not only the selected rows.
                var selectLst = gvCodInByWaybillNo.DataController.GetAllFilteredAndSortedRows();
                if (selectLst != null && selectLst.Count > 0)
                {
                    ShowProgress("批量收款中，请稍后。。。");
                    //选择的类型
                    string chkVal = string.Empty;
                    // The first checked box wins, in the order cash, WeChat, Alipay, card, check.
                    // If none is checked, an empty label is passed to the type lookup.
                    if (chkCash.Checked) chkVal = chkCash.Text;
                    else if (chkWeChat.Checked) chkVal = chkWeChat.Text;

                    else if (chkAlipay.Checked) chkVal = chkAlipay.Text;
                    else if (chkCard.Checked) chkVal = chkCard.Text;
                    else if (chkCheck.Checked) chkVal = chkCheck.Text;
                    var handType = Client.Common.FindNameCommon.FindCodMonitorTypeCode(chkVal);
                    var codList = new List<LhStlCodInmonitor>();
                    // Checks stop at the first bad row. Rows before it have already had their
                    // type, amounts and user fields changed in place, and those changes stay on
                    // the grid objects.
                    foreach (LhStlCodInmonitor item in selectLst)
                    {
                        if (item.dueCharges < 0 || item.dueCharges > 100000)
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("应收金额范围0-100000！");
                            return;
                        }
                        else if (item.realCharges < 0 || item.realCharges > 100000)
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("实收金额范围0-100000！");
                            return;
                        }
                        else if (!string.IsNullOrEmpty(item.remark) && item.remark.Length > 246)
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("备注输入过长！");
                            return;
                        }
                        else if (string.IsNullOrEmpty(item.code))
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("账户收款编码不能为空！");
                            return;
                        }
                        item.handInType = handType;
                        item.dueCharges = Math.Round(Convert.ToDecimal(item.dueCharges), 2, MidpointRounding.AwayFromZero);
                        item.realCharges = Math.Round(Convert.ToDecimal(item.realCharges),2, MidpointRounding.AwayFromZero);
                        // This path records the user code as creator and collector, where the
                        // Excel import records the login name.
                        item.createUserCode = AuthManager.AuthUserInfo.UserCode;
                        item.handInEmp = AuthManager.AuthUserInfo.UserCode;
                        codList.Add(item);
                    }
                    // All rows go in one call as batch 1, with no 5000-row split as in the file
                    // import.
                    var result = _bll.VolumeCollectMoney(codList, out errorMsg, 1);
                    HideProgress();
                    if (result == null && !string.IsNullOrEmpty(errorMsg))
                    {
                        CommonUI.HandleUIException(new Exception(errorMsg));
                    }
                    else if (result != null && !string.IsNullOrEmpty(errorMsg))
                    {
                        xtraTabControl6.SelectedTabPageIndex = 1;
                        gcFail.DataSource = result;
                        gvFail.RefreshData();
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("批量收款成功");
                        // Full success returns to the first tab, hides the batch page and reloads
                        // the list.
                        xtraTabControl2.SelectedTabPageIndex = 0;
                        xtraTabPage4.PageVisible = false;
                        //查询显示
                        searchBind();
                    }
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 批量关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing only switches back to the first tab and hides the batch page. Data already
            // shown on it stays in place.
            xtraTabControl2.SelectedTabPageIndex = 0;
            xtraTabPage4.PageVisible = false;
        }
        #endregion

        /// <summary>
        /// 收款按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRecei_Click(object sender, EventArgs e)
        {
            // Opens the collect form with no row. The dialog result is not checked, so nothing on
            // this form is reloaded afterwards.
            var form = new FrmCodCollectMoney();
            var dialog = form.ShowDialog();
        }

        
        /// <summary>
        /// 运单按钮按钮扩展
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl5_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            var btn = sender as DevExpress.XtraTab.XtraTabControl;
            // The handler runs only when the sender is a tab control, since BaseHelper needs that
            // control for its panels.
            if (btn == null) return;
            // The second tab is selected first, so every header button acts on gvCodIn while that
            // tab is visible.
            xtraTabControl5.SelectedTabPageIndex = 1;
            switch (e.Button.Index)
            {
                // Button indexes follow the order of the header buttons: 0 copies waybill numbers,
                // 1 clears filters, 2 opens the filter panel and 3 runs the custom index action.
                // Any other index does nothing.
                case 0:
                    //复制运单号
                    CopyWaybillNos(gvCodIn);
                    break;
                case 1:
                    //刷新
                    BaseHelper.ClearFilter(gvCodIn);
                    break;
                case 2:
                    //筛选
                    BaseHelper.ShowQueryPanel(btn, gvCodIn);
                    break;
                case 3:
                    BaseHelper.CustomIndex(this, btn, gvCodIn);
                    break;
            }
        }

    }
}
