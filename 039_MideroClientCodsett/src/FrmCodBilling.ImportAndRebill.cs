/*
 * Handles the import, rebilling and bill-generation actions of the collect/pay billing form, as
 * part of the FrmCodBilling class. An adjustment sheet is checked row by row, and the valid rows
 * are saved in one batch. Rejected rows are gathered into a five-column failure table that callers
 * can write back out as a sheet. Rebilling runs a server request on a separate thread and marshals
 * all control updates back to the UI thread. The class fields critertion, _progressBar,
 * isDoubleClick and ButtonEnable are shared between handlers, and most actions finish by calling
 * btnQuery_Click to reload the grids.
 */
using System;
using Midero.Client.InOutMonitor;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Entity;
using Midero.BLL;
using Midero.Client.Common;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraGrid.Views.Grid;
using Midero.Client.Common.CustomForm;
using System.Linq;
using NORRAREL.Framework.Client.Net;
using System.Threading;
using System.Text.RegularExpressions;

namespace Midero.Client.Codsett
{
    public partial class FrmCodBilling : FrmBase
    {
        /// <summary>
        /// Validates an imported adjustment sheet whose first row holds the column headers and
        /// saves the valid rows. It returns the failure table only when rows were rejected or
        /// failed to save. It returns null on a header error, when no rows are valid, or when
        /// everything succeeded. errorMessage carries the text to show the user; it is empty after
        /// an exception, which is shown at once.
        /// </summary>
        private DataTable DataTableToObject(DataTable data, string filePath, out string errorMessage)
        {
            // 定义表
            DataTable table = FailDataTable();
            // 错误记录数
            int iErrorCount = 0;
            // 导入成功记录数
            int iSuccessCount = 0;
            // iRowCount counts "运单号码" header cells and iRowsAffect counts "计费对象编码" header cells.
            // The four column indices stay 0 until row 0 has been scanned, so data rows may only
            // read them after the header pass.
            int iRowsAffect = 0;
            int iRowCount = 0;
            int iO_WayBillCode = 0;
            int iCollectType = 0;
            int iCollectTypeCount = 0;
            int iWaybillStatusType = 0;
            int iWaybillStatusTypeCount = 0;
            int iProid = 0;
            string stationId = AuthManager.AuthUserInfo.StationId;
            //进度条
            _progressBar = new CusProgressBarControlForm(0, data.Rows.Count + 100, 1, 0, true, true);
            _progressBar.CusProgressBar.SetProcessText("正在导入中，请稍等...");
            _progressBar.Activate();
            _progressBar.Show();
            try
            {
                List<LhStlCodSignDetails> LhStlCodSignDetailsList = new List<LhStlCodSignDetails>();

                // Row 0 must be the header row, and every later row is a data row.
                for (int row = 0; row < data.Rows.Count; row++)
                {

                    _progressBar.SetProgressBar(row + 1, row);
                    //判断模板的正确性

                    if (row == 0)
                    {
                        try
                        {
                            // Each column's header text is matched exactly, after trimming,
                            // against the four required labels; blank and unknown headers are
                            // ignored.
                            for (int col = 0; col < data.Columns.Count; col++)
                            {
                                //先判断header属性
                                string strval = data.Rows[0][col].ToString().Trim();
                                //如果为null不做处理
                                if (string.IsNullOrEmpty(strval))
                                {
                                    continue;
                                }
                                else if ("运单号码".Equals(strval))
                                {
                                    // Every match is counted rather than flagged, so a label that
                                    // appears in two columns fails the uniqueness checks below.
                                    iRowCount++;
                                    iO_WayBillCode = col;
                                }
                                else if ("计费对象编码".Equals(strval))
                                {
                                    iRowsAffect++;
                                    iProid = col;
                                }
                                else if ("代收到付类型".Equals(strval))
                                {
                                    iCollectTypeCount++;
                                    iCollectType = col;
                                }
                                else if ("进出港类型".Equals(strval))
                                {
                                    iWaybillStatusTypeCount++;
                                    iWaybillStatusType = col;
                                }
                            }
                            // Each required label must appear exactly once. For example, two
                            // "运单号码" columns give iRowCount = 2, and the import stops with no rows
                            // processed.
                            if (iRowCount != 1)
                            {
                                errorMessage = "请保证待导入表格中<运单号码>的唯一性";
                                return null;
                            }
                            if (iRowsAffect != 1)
                            {
                                errorMessage = "请保证待导入表格中<计费结算对象编码>的唯一性";
                                return null;
                            }
                            if (iCollectTypeCount != 1)
                            {
                                errorMessage = "请保证待导入表格中<代收到付类型>的唯一性";
                                return null;
                            }
                            if (iWaybillStatusTypeCount != 1)
                            {
                                errorMessage = "请保证待导入表格中<进出港类型>的唯一性";
                                return null;
                            }
                            // The limit counts the header row too, so 10,000 data rows plus the
                            // header (10,001 rows) are refused.
                            if (data.Rows.Count > 10000)
                            {
                                errorMessage = "导入的数据量过多";
                                return null;
                            }
                            // The failure table gets the header labels as its first row, so the
                            // written-out sheet begins with column titles.
                            table = FailDataDetails(table, "运单号码", "计费结算对象编码", "代收到付类型", "进出港类型", "");
                        }
                        catch (Exception)
                        {
                            // Any exception while reading the header row is reported as a wrong
                            // template, not through the general handler.
                            errorMessage = "模板不正确";
                            return null;
                        }
                         
                        continue;
                    }
                    _progressBar.SetProgressBar(data.Rows.Count, data.Rows.Count - 5);

                    var wayBillNoTemp = data.Rows[row][iO_WayBillCode].ToString().Trim();
                    var proid = data.Rows[row][iProid].ToString().Trim();
                    var collectType = data.Rows[row][iCollectType].ToString().Trim();
                    var waybillStatusType = data.Rows[row][iWaybillStatusType].ToString().Trim();
                    // A row whose four cells are all blank is skipped without being counted as an
                    // error.
                    if (string.IsNullOrEmpty(wayBillNoTemp) && string.IsNullOrEmpty(proid) && string.IsNullOrEmpty(collectType) && string.IsNullOrEmpty(waybillStatusType))
                    {
                        continue;
                    }
                    //非空验证
                    if (string.IsNullOrEmpty(wayBillNoTemp))
                    {
                        // The checks run in a fixed order and only the first failure is recorded.
                        // Each failure adds one row to the failure table and one to iErrorCount.
                        iErrorCount++;
                        table = FailDataDetails(table, wayBillNoTemp, proid, collectType, waybillStatusType, "运单号码不能为空");
                        continue;
                    }
                    // The waybill number must be 9 to 30 ASCII letters or digits. For example,
                    // "AB1234567" (9 characters) passes, while "12345678" (8 characters) or
                    // "AB-1234567" is rejected.
                    Regex reg = new Regex(@"^[A-Za-z0-9]+$");
                    if (wayBillNoTemp.Length > 30 || wayBillNoTemp.Length < 9 || !reg.IsMatch(wayBillNoTemp))
                    {
                        iErrorCount++;
                        table = FailDataDetails(table, wayBillNoTemp, proid, collectType, waybillStatusType, "运单号码格式不正确");
                        continue;
                    }
                    // After the length and character test, CommonHelper.IsLegalNumber is applied
                    // as a further check.
                    if (!CommonHelper.IsLegalNumber(wayBillNoTemp))
                    {
                        iErrorCount++;
                        table = FailDataDetails(table, wayBillNoTemp, proid, collectType, waybillStatusType, "运单号码中含有非法字符");
                        continue;
                    }
                    if (string.IsNullOrEmpty(proid))
                    {
                        iErrorCount++;
                        table = FailDataDetails(table, wayBillNoTemp, proid, collectType, waybillStatusType, "计费结算对象代码不能为空");
                        continue;
                    }
                    if (string.IsNullOrEmpty(collectType))
                    {
                        iErrorCount++;
                        table = FailDataDetails(table, wayBillNoTemp, proid, collectType, waybillStatusType, "代收到付类型不能为空");
                        continue;
                    }
                    if (string.IsNullOrEmpty(waybillStatusType))
                    {
                        iErrorCount++;
                        table = FailDataDetails(table, wayBillNoTemp, proid, collectType, waybillStatusType, "进出港类型不能为空");
                        continue;
                    }

                   
                    LhStlCodSignDetails mmInfo = new LhStlCodSignDetails();
                    // Only the exact text "代收" maps to Collect; any other non-empty value,
                    // including typos, maps to Pay. Likewise only "进港" maps to Inbound, and
                    // everything else maps to Outbound.
                    if (collectType.Equals("代收"))
                    {
                        mmInfo.receDueType = (int)CollectTypeEnum.Collect;
                    }
                    else 
                    {
                        mmInfo.receDueType = (int)CollectTypeEnum.Pay;
                    }
                    if (waybillStatusType.Equals("进港"))
                    {
                        mmInfo.inOutType = (int)WayBillType.Inbound;
                    }
                    else
                    {
                        mmInfo.inOutType = (int)WayBillType.Outbound;
                    }
                    // A duplicate is the same waybill with the same collect type and the same
                    // direction. The same waybill with a different direction is accepted, and on a
                    // real duplicate the first row is kept while later ones are rejected. The
                    // lookup is a linear scan of the list for every row.
                    if (LhStlCodSignDetailsList.FirstOrDefault(l => l.waybillNo == wayBillNoTemp&&l.receDueType== mmInfo.receDueType&&mmInfo.inOutType== l.inOutType) != null)
                    {
                        iErrorCount++;
                        table = FailDataDetails(table, wayBillNoTemp, proid, collectType, waybillStatusType, "单号重复");
                        continue;
                    }

                    // The organisation code comes from the logged-in user's station, not from the
                    // sheet.
                    mmInfo.createOrgCode = AuthManager.AuthUserInfo.StationCode;
                    mmInfo.billingCode = proid;
                    mmInfo.waybillNo = wayBillNoTemp;
                    LhStlCodSignDetailsList.Add(mmInfo);
                }
                // The save runs only when at least one row passed validation, and all valid rows
                // are sent in one call.
                if (LhStlCodSignDetailsList.Count > 0)
                {
                    // UpdateCodAdjust is called with true and returns a list of rows that failed
                    // to save, plus a message through the out parameter.
                    string message = string.Empty;
                    //保存新获取的数据
                    var failList = DetailBll.UpdateCodAdjust(LhStlCodSignDetailsList, out message, true);
                    // The save counts as fully successful only when no failure list and no message
                    // come back; then every submitted row is counted as imported.
                    if (failList == null && string.IsNullOrEmpty(message))
                    {
                        iSuccessCount = LhStlCodSignDetailsList.Count;
                        // A table is returned only if validation rejected rows. Otherwise
                        // execution falls through to the "all imported" message.
                        if (iErrorCount > 0)
                        {
                            _progressBar.Hide();
                            errorMessage = string.Format("成功导入{0}条,失败{1}条，失败数据详见{2}", iSuccessCount, iErrorCount, filePath);
                            return table;
                        }
                    }
                    else
                    {
                        // Rows the server refused are added using their display names and the
                        // server's remark as the reason.
                        foreach (LhStlCodSignDetails info in failList)
                        {
                            iErrorCount++;
                            table = FailDataDetails(table, info.waybillNo, info.billingCode, info.receDueTypeName, info.inOutTypeName, info.remark);
                        }
                        //成功条数
                        iSuccessCount = LhStlCodSignDetailsList.Count - failList.Count;
                        // Example: 50 valid rows were submitted, 3 failed to save and 2 were
                        // rejected earlier, which gives 47 imported and 5 failed.
                        if (iErrorCount > 0)
                        {
                            _progressBar.Hide();
                            errorMessage = string.Format("成功导入{0}条,失败{1}条，失败数据详见{2}", iSuccessCount, iErrorCount, filePath);
                            return table;
                        }
                    }
                    
                }
                else
                {
                    // If every data row was blank or rejected, nothing is saved and null is
                    // returned with this message.
                    errorMessage = "导入文件中没有合法的数据";
                    return null;
                }
            }
            catch (Exception ex)
            {
                // After an exception the error has already been shown, so errorMessage is left
                // empty.
                _progressBar.Hide();
                CommonUI.HandleUIException(ex);
                errorMessage = string.Empty;
                return null;
            }
            // Execution reaches here only when no row was rejected or failed, and the caller then
            // gets null plus a summary message.
            _progressBar.Hide();
            errorMessage= string.Format("已全部导入,共{0}条", iSuccessCount);
            return null;

        }

        /// <summary>
        /// 添加失败单号
        /// </summary>
        private DataTable FailDataDetails(DataTable table, string wayBill, string usercode, string codTypeName, string inOutName, string error)
        {
            // The row is appended to the table that was passed in, and the same instance is
            // returned. The table must have the Column1 to Column5 columns created by
            // FailDataTable.
            DataRow dr = table.NewRow();
            dr["Column1"] = wayBill;
            dr["Column2"] = usercode;
            dr["Column3"] = codTypeName;
            dr["Column4"] = inOutName;
            dr["Column5"] = error;
            table.Rows.Add(dr);
            return table;
        }

        /// <summary>
        /// Builds the empty failure table with five string columns: waybill, billing code, collect
        /// type, direction and error text.
        /// </summary>
        private DataTable FailDataTable()
        {
            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("Column1",typeof(string)),
                new DataColumn("Column2",typeof(string)),
                new DataColumn("Column3",typeof(string)),
                new DataColumn("Column4",typeof(string)),
                new DataColumn("Column5",typeof(string)),
            });
            return table;
        }


        /// <summary>
        /// Starts rebilling the detail rows that match the current query criteria, after guard
        /// checks and a confirmation prompt.
        /// </summary>
        private void btnFillbilling_Click(object sender, EventArgs e)
        {
            try
            {
                // isDoubleClick is set when the detail grid is filtered from a summary row, and
                // rebilling is refused in that state.
                if (isDoubleClick)
                {
                    CommonUI.ShowNoticeMessageBox("不支持双击汇总数据进行补计费");
                    return;
                }
                if (gvDetail.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("补计费明细数据为空");
                    return;
                }
                // A billingStatus of -1 in the criteria is the "all" selection, which is not
                // allowed here.
                if (critertion.billingStatus == -1)
                {
                    CommonUI.ShowNoticeMessageBox("不能对全部数据进行补计费");
                    return;
                }
                // Only data in the not-yet-billed state can be rebilled.
                if (critertion.billStatus != (int)BillStatus.NoBilled)
                {
                    CommonUI.ShowNoticeMessageBox("请选择生成状态未生成的数据进行补计费");
                    return;
                }
                //禁用按钮
                SetButtonStatus(false);
                // The enabled state of btnGetBill is stored in ButtonEnable before the button is
                // disabled. This lets the same state be restored after the prompt or after the
                // worker thread finishes, because SetButtonStatus does not cover that button.
                ButtonEnable = null;
                ButtonEnable = btnGetBill.Enabled == true ? true : false;
                if (ButtonEnable == true)
                {
                    btnGetBill.Enabled = false;
                }
                var msg = string.Format("您确定要进行补计费吗?");
                DialogResult drs = CommonUI.ShowQuestionMessageBox(msg);
                if (drs == DialogResult.Yes)
                {
                    panelControl2.Visible = true;
                    panelControl1.Enabled = false;
                    // The progress maximum comes from the count field.
                    progressBarControl1.Properties.Maximum = count;
                    // The worker thread must not touch controls directly, so OnThread does all of
                    // its UI work through Invoke.
                    System.Threading.Thread thd = new System.Threading.Thread(OnThread);
                    thd.Start();
                }
                else
                {
                    SetButtonStatus(true);
                    if (ButtonEnable == true)
                    {
                        btnGetBill.Enabled = true;
                    }
                }


            }
            catch (Exception ex)
            {
                SetButtonStatus(true);
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 分批次获取数据
        /// </summary>
        private void OnThread()
        {
            // resultMap is declared outside the try block so the finally block can check the
            // server's reply status.
            NORRAREL.Framework.Client.Net.ResultMap resultMap = null;
            try
            {
                // Only the first page is requested, with the page size taken from the pagesize
                // field.
                BasePageReq<BillQueryCritertion> req = new BasePageReq<BillQueryCritertion>()
                {
                    critertion = this.critertion,
                    pageIndex = 0,
                    pageSize = pagesize
                };
                req.menuName = MenuNameType.代收到付账单管理.ToString();
                req.actionName = "代收到付补计费";
                req.moduleName = ModelType.settlement.ToString();
                Action act = () =>
                {
                    //获取数据
                    resultMap = MasterBll.GetCodBillingSpin(req);
                };
                // The request runs on this worker thread so the UI stays responsive.
                act();
            }
            catch (Exception ex)
            {
                // The exception is shown through Invoke because message boxes and controls belong
                // to the UI thread.
                ThreadStart action = () =>
                {
                    CommonUI.HandleUIException(ex);

                };
                this.Invoke(action);
            }
            finally
            {
                // The restore step runs on the UI thread whether the call succeeded or threw, so
                // the buttons and panels are always put back.
                Action restore = () =>
                {
                    panelControl2.Visible = false;
                    panelControl1.Enabled = true;
                    SetButtonStatus(true);
                    if (ButtonEnable == true)
                    {
                        btnGetBill.Enabled = true;
                    }
                    // After an exception resultMap is still null, so only the exception is shown
                    // and not a second message.
                    if (resultMap != null && resultMap.status != 200)
                    {
                        CommonUI.ShowNoticeMessageBox(resultMap.message);
                    }
                    // The form reloads its data after every rebill attempt so the grids show the
                    // new billing state.
                    btnQuery_Click(null, null);
                };
                this.Invoke(restore);
            }

        }

        /// <summary>
        /// Switches the form's action buttons together. btnGetBill is not included; its state is
        /// tracked separately through ButtonEnable.
        /// </summary>
        private void SetButtonStatus(bool flag)
        {
            btnFillbilling.Enabled = flag;
            btnAdjust.Enabled = flag;
            btnImportTem.Enabled = flag;
            btnQuery.Enabled = flag;
            btnEport.Enabled = flag;
            btnCusRebates.Enabled = flag;
            btnCusRebatesLeadIn.Enabled = flag;
            btnJGRebates.Enabled = flag;
            btnJGRebatesLeadIn.Enabled = flag;
        }
        /// <summary>
        /// Builds a bill from the selected summary rows. Every selected row must have billed
        /// successfully and must have a settlement code.
        /// </summary>
        private void btnGetBill_Click(object sender, EventArgs e)
        {
            if (gvMaster.RowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("账单汇总数据为空");
                return;
            }
            if (gvMaster.GetSelectedRows().Count() == 0)
            {
                CommonUI.ShowNoticeMessageBox("请勾选至少一条数据进行生成账单");
                return;
            }
            List<LhStlCodList> list = new List<LhStlCodList>();
            foreach (int rowIndex in gvMaster.GetSelectedRows())
            {
                var infovalue = (LhStlCodList)gvMaster.GetRow(rowIndex);
                // A null row stops the whole action with no message.
                if (infovalue == null)
                {
                    return;
                }
                // A billingFlag other than 1 on any selected row blocks the entire bill.
                if (infovalue.billingFlag != 1)
                {
                    CommonUI.ShowNoticeMessageBox("汇总数据存在计费失败的数据，不能生成账单，请选择计费成功重新查询");
                    return;
                }
                if (string.IsNullOrEmpty(infovalue.code))
                {
                    CommonUI.ShowNoticeMessageBox("汇总数据存在结算对象为空的数据，不能生成账单");
                    return;
                }
                // Only the settlement code is copied into the new object that is added to the
                // list.
                if (!list.Contains(infovalue))
                {
                    LhStlCodList flist = new LhStlCodList();
                    flist.code = infovalue.code;
                    list.Add(flist);
                }
            }
            // The selected codes go into the wayBillNos field of the shared criteria. These fields
            // are set before the confirmation, so they stay set even if the user declines.
            critertion.wayBillNos = list.Select(s => s.code).ToList();
            critertion.createOrgCode = AuthManager.AuthUserInfo.StationCode;
            critertion.createuser = AuthManager.AuthUserInfo.UserCode;
            critertion.menuName = MenuNameType.代收到付账单管理.ToString();
            critertion.actionName = "代收到付生成账单";
            critertion.moduleName = ModelType.settlement.ToString();
            DialogResult dr = CommonUI.ShowQuestionMessageBox("您确定要生成账单？");
            if (dr == DialogResult.Yes)
            {
                try
                {
                    ShowProgress("生成代收到付账单中...");
                    string errorMsg = string.Empty;
                    // Errors from CreateBill come back through errorMsg, not as an exception.
                    MasterBll.CreateBill(critertion, out errorMsg);
                    if (!string.IsNullOrEmpty(errorMsg))
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(errorMsg);
                    }
                }
                catch (Exception ex)
                {
                    HideProgress();
                    CommonUI.HandleUIException(ex);
                }
                finally
                {
                    // The finally block hides the progress display and reloads the form on every
                    // confirmed attempt, whether it succeeded or failed.
                    HideProgress();
                    btnQuery_Click(null, null);
                }
            }

        }
        /// <summary>
        /// 右边数据控件绑定开始日期和结束日期
        /// </summary>
        private void dtEndTime_ValueChanged(object sender, EventArgs e)
        {
            // If the end time is moved to or before the start time, the start is reset to the
            // value FormatBeginTime gives for the end date. For example, moving the end earlier
            // than the start pulls the start back to that value.
            if (dtEndTime.Value <= dtStartTime.Value)
            {
                dtStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(dtEndTime.Value));
            }
        }
        private void txtObject_EditValueChanged(object sender, EventArgs e)
        {
            // Typing clears the stored code, so a stale code is not used for text the user edited
            // by hand.
            txtObject.Tag = string.Empty;
        }

        //查询对象选择，相应值赋值到文本框及控件的Tag属性
        private void txtObject_ItemSelected(object obj)
        {
            // A non-row selection clears the code. Tag is set after Text because the edit handler
            // above clears Tag whenever the value changes.
            System.Data.DataRowView row = obj as System.Data.DataRowView;
            if (row != null)
            {
                txtObject.Text = row["CodeName"] as string;
                txtObject.Tag = row["code"] as string;
            }
            else
            {
                txtObject.Tag = null;
            }
        }

        private void txtBillingCode_EditValueChanged(object sender, EventArgs e)
        {
            txtBillingCode.Tag = string.Empty;
        }

        //查询对象选择，相应值赋值到文本框及控件的Tag属性
        private void txtBillingCode_ItemSelected(object obj)
        {
            // Works the same way as txtObject_ItemSelected, with Tag set after Text so the edit
            // handler does not wipe the chosen code.
            System.Data.DataRowView row = obj as System.Data.DataRowView;
            if (row != null)
            {
                txtBillingCode.Text = row["CodeName"] as string;
                txtBillingCode.Tag = row["code"] as string;
            }
            else
            {
                txtBillingCode.Tag = null;
            }
        }

        private void gvMaster_DoubleClick(object sender, EventArgs e)
        {
            var info = gvMaster.GetFocusedRow() as LhStlCodList;
            if (info != null)
            {
                // Switches to the detail tab and filters it to the clicked summary row. This also
                // sets the flag that makes btnFillbilling_Click refuse to run.
                isDoubleClick = true;
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                string filter = string.Empty;
                if (!string.IsNullOrEmpty(info.code))
                {
                    // Single quotes in the code are doubled inside the filter literal; for
                    // example, a code of A'B becomes 'A''B'.
                    filter = "settCode ='" + info.code.Replace("'", "''") + @"' AND billingFlag = '" + info.billingFlag + @"' AND lhBillStatus ='" + info.lhBillStatus + "'";
                }
                else
                {
                    // A summary row with no code matches detail rows whose settCode is null or
                    // empty.
                    filter = "IsNullOrEmpty([settCode]) AND billingFlag = '" + info.billingFlag + @"' AND lhBillStatus ='" + info.lhBillStatus + "'";
                }
                gvDetail.ActiveFilterString = filter;
                gvDetail.RefreshData();

            }
        }

        private void gvDetail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // These time and extension fields are passed to GridViewHelper.ClearData for every
            // display-text event, and the list is rebuilt on each call.
            List<string> nullList = new List<string>();
            nullList.Add("signoffTime");
            nullList.Add("signoffUploadTime");
            nullList.Add("recordTime");
            nullList.Add("deliveryScanTime");
            nullList.Add("collectInTime");
            nullList.Add("createTime");
            nullList.Add("paymentTime");
            nullList.Add("billCreateTime");
            nullList.Add("recvCustFeeBillCreateTime");
            nullList.Add("posTime");
            nullList.Add("lhBillCreateTime");
            nullList.Add("lhBillAuditTime");
            nullList.Add("lhCollectAmountTime");
            nullList.Add("createDbTime");
            nullList.Add("extend3");
            nullList.Add("jgBackTime");
            nullList.Add("cusBackTime");
            GridViewHelper.ClearData(e, nullList);
        }

        private void resbtnExpress_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Passes the focused detail row's waybill number to CommonQuery.GetWaybillNo;
                // nothing happens when no row is focused.
                var info = gvDetail.GetFocusedRow() as LhStlCodSignDetails;
                if (info != null)
                {
                    CommonQuery common = new CommonQuery();
                    common.GetWaybillNo(info.waybillNo);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        //差异调整
        private void btnAdjustButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var info = gvDetail.GetFocusedRow() as LhStlCodSignDetails;
            if (info != null)
            {
                FrmCodAdjustDifference frm = new FrmCodAdjustDifference(info);
                var isSave = frm.ShowDialog();
                // The grid reloads only when the dialog returns Yes, not OK.
                if (isSave == DialogResult.Yes)
                {
                    btnQuery_Click(null, null);
                }
            }
        }

        private void btnImportTem_Click(object sender, EventArgs e)
        {
            try
            {
                // The success notice appears only when ExportStencil returns true.
                bool isSuccess = DataGridHelper.ExportStencil("代收到付调整差异模板.xls");
                if (isSuccess)
                    CommonUI.ShowNoticeMessageBox("下载成功");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnJGRebates_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSuccess = DataGridHelper.ExportStencil("代收到付返款导入（金刚）.xls");
                if (isSuccess)
                    CommonUI.ShowNoticeMessageBox("下载成功");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnCusRebates_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSuccess = DataGridHelper.ExportStencil("代收到付返款导入（客户）.xls");
                if (isSuccess)
                    CommonUI.ShowNoticeMessageBox("下载成功");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        //金刚返款导入
        private void btnJGRebatesLeadIn_Click(object sender, EventArgs e)
        {
            // A null dialog means nothing was chosen, and the method exits without reloading.
            OpenFileDialog file = DataGridHelper.GetOpenFileDialog();
            if (file == null)
                return;
            // The whole seconds since the Unix epoch are added to the failure-file name so
            // repeated imports into the same folder create new files.
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // This FileInfo is built from the bare file name and is used only for its extension.
            FileInfo uploadFile = new FileInfo(System.IO.Path.GetFileName(file.FileName));
            if (file.SafeFileName != null)
            {
                //失败数据文件名（用于返回给用户查看）
                string string1 = System.IO.Path.GetDirectoryName(file.FileName) + @"\代收到付返款导入（金刚）失败数据" + Convert.ToInt64(ts.TotalSeconds) + uploadFile.Extension.ToLower();
                //将导入文件信息转成datatable
                DataTable resultTable;
                string errorMessage;
                // On a read failure the reader's error text is shown instead.
                bool isSuccess = AsposeUtil.ExcelFileToDataTable(file.FileName, out resultTable, out errorMessage);
                if (isSuccess)
                {
                    //判断是否有导入数据
                    if (resultTable.Rows.Count == 0 || resultTable.Rows.Count == 1)
                    {
                        // A sheet with 0 rows, or with 1 row (only the header), has no data to
                        // import.
                        CommonUI.ShowNoticeMessageBox("导入文件中没有数据");
                        return;
                    }
                    //验证数据，不合法的数据生成新的excel
                    string tResultMsg = string.Empty;
                    DataTable dtFail = DataTableToJGRebatesLeadIn(resultTable, string1, out tResultMsg);
                    if (dtFail != null)
                    {
                        //调用导出Excle的方法将失败数据生成报表
                        string saveMsg = string.Empty;
                        // The failure table is written next to the source file. On a successful
                        // write, saveMsg is shown and the method returns without reloading the
                        // grid.
                        bool isSave = AsposeUtil.DataTableToExcelNoTitle(dtFail, string1, ref saveMsg);
                        if (isSave)
                        {
                            CommonUI.ShowNoticeMessageBox(saveMsg);
                            return;
                        }
                    }
                    else
                    {
                        // When no failure table comes back, the shared progress bar is closed here
                        // if it exists.
                        if (_progressBar != null)
                        {
                            _progressBar.Close();
                        }
                    }
                    // This message is also shown when writing the failure file did not succeed.
                    CommonUI.ShowNoticeMessageBox(tResultMsg);
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(errorMessage);
                }
            }
            // The grid is reloaded after a file is picked, except on the early returns above.
            btnQuery_Click(null, null);
        }

    }
}
