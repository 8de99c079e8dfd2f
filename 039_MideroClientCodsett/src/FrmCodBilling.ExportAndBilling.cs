/*
 * Exports the COD billing rows selected in popupGridView1 to an Excel file, one row per bill, and
 * fetches bill data page by page on a background thread. For the export, btnExportExcel_Click
 * calls GetShowProLhStlCodSignDetails, which copies cell values from each selected row into its
 * bound LhStlCodSignDetails object. The click handler then groups those objects and sums their
 * amounts, writes them through CommonExportFile.Export and offers the file in a FrmDown dialog.
 * For fetching, btnGetBill_Click checks the date range and locks the panels, then loops over pages
 * of DetailBll.CODRebilling on reThread, and finally unlocks the UI and re-runs btnQuery_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Common;
using NORRAREL.Framework.Client.CoreManager.Common.Cache;
using NORRAREL.Framework.Client.CoreManager.Control;
using NORRAREL.Framework.Client.CoreManager.Control.DataGridView2;
using NORRAREL.Framework.Client.CoreManager.Utils;
using NORRAREL.Framework.Client.CoreManager.Utils.Print;
using Midero.Entity;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Client.InOutMonitor;

using DevExpress.XtraPrinting;


namespace Midero.Client.Codsett
{
    public partial class FrmCodBilling : FrmBase
    {
        /// <summary>
        /// 根据筛选情况将数据导出excel并提供下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            //获取统计数据
            List<LhStlCodSignDetails> list = GetShowProLhStlCodSignDetails();
            // An empty list also comes back after GetShowProLhStlCodSignDetails has shown its own
            // notice about uncomputed bills, so in that case two notices appear in turn.
            if (list == null || list.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("没有记录可供导出！");
                return;
            }
            //账单号，账单类型，账单状态
            var query = (from s in list
                        group s by new
                        {
                            // Gives one export row for each distinct combination of bill code,
                            // billing flag and bill status. Name and billing name come from the
                            // group's first item. For example, three details with settCode "A",
                            // flag 1, status "0" and quantities 2, 3 and 5 give one row with
                            // totalPcs 10.
                            s.settCode,
                            s.billingFlag,
                            s.lhBillStatus
                        } into g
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
                            billingFlag = g.First().billingFlag,
                        }).ToList();
            // Maps status codes "0" to "3" to display names, and leaves lhBillStatusName unset for
            // any other code.
            foreach (var tempItem in query.OrderBy(o => o.lhBillStatus))
            {
                if ("0".Equals(tempItem.lhBillStatus))
                {
                    tempItem.lhBillStatusName = "未发送";
                }
                else if ("1".Equals(tempItem.lhBillStatus))
                {
                    tempItem.lhBillStatusName = "已发送";
                }
                else if ("2".Equals(tempItem.lhBillStatus))
                {
                    tempItem.lhBillStatusName = "已签收";
                }
                else if ("3".Equals(tempItem.lhBillStatus))
                {
                    tempItem.lhBillStatusName = "已退签";
                }
            }
            //导出Excel
            string fName = CommonExportFile.Export(query, popupGridView1);
            // An empty or whitespace name skips the download dialog, so nothing is offered.
            if (!String.IsNullOrWhiteSpace(fName))
            {
                string tps = System.IO.Path.GetTempPath();
                // The local path is the temp directory plus the returned name plus ".xlsx". The
                // remote folder has the form "/companyCode/userCode/" and comes from the current
                // user.
                Midero.Client.InOutMonitor.FrmDown down = new Midero.Client.InOutMonitor.FrmDown(FrmDown.UploadFileType.CollectExcelTemplet, tps + "" + fName + ".xlsx", true, String.Format("/{0}/{1}/", CacheManager.CurrentUser.companyCode, CacheManager.CurrentUser.userCode));
                down.Owner = CommonUI.MainForm;
                DialogResult drTmp = down.ShowDialog(CommonUI.MainForm);
                if (drTmp == DialogResult.OK)
                {
                    // The file is opened with its associated program only when the dialog closes
                    // with OK.
                    System.Diagnostics.Process.Start(tps + "" + fName + ".xlsx");
                }
            }
        }

        /// <summary>
        /// 获取界面上展示的POD签收及COD代收数据
        /// </summary>
        /// <returns></returns>
        private List<LhStlCodSignDetails> GetShowProLhStlCodSignDetails()
        {
            List<LhStlCodSignDetails> list = new List<LhStlCodSignDetails>();
            LhStlCodSignDetails info = null;
            // With no grid rows, the result is an empty list and no notice is shown.
            if (popupGridView1.Rows.Count == 0)
                return list;
            IEnumerable<PopupGridViewRow> popupRowsCount = popupGridView1.GetSelectedRows();
            // This first pass runs before any row is touched. If any selected row lacks a bill
            // status while the start billing time is checked, the method returns an empty list
            // with no notice.
            foreach (PopupGridViewRow temp in popupRowsCount)
            {
                if (temp.Values[ColBillStatus] == null && dateTimePickerStartBillingTime.Checked)
                    return new List<LhStlCodSignDetails>();
            }
            foreach (PopupGridViewRow temp in popupGridView1.GetSelectedRows())
            {
                // DataBoundItem is the row's bound object, so the assignments below change the
                // objects held by the grid's data source.
                info = temp.Row.DataBoundItem as LhStlCodSignDetails;
                if (info == null) continue;
                // moduleName is written before the bill code check, so a row that then fails the
                // check still has it updated.
                info.moduleName = temp.Values[ColModuleName] as string; 
                // A single selected row without a bill code aborts the whole export, and rows
                // gathered so far are discarded.
                if (temp.Values[ColBillCode] == null)
                {
                    CommonUI.ShowNoticeMessageBox("请先计算要导出账单的账单！");
                    return new List<LhStlCodSignDetails>();
                }
                else
                {
                    info.settCode = temp.Values[ColBillCode] as string;
                    info.settName = temp.Values[ColBillName] as string;
                    info.receDueType = temp.Values[ColBillReceDueName] as string;
                    info.inOutType = temp.Values[ColBillExOrIn] as string;
                    info.waybillState = temp.Values[ColWayBillStatus] as string;
                    info.settCodSign = temp.Values[ColBillTrans] as string;
                    info.billingName = temp.Values[ColBillTypeName] as string;
                    info.lhBillStatus = temp.Values[ColBillStatus] as string;
                    info.lhBillStatusName = temp.Values[ColBillStatusName] as string;
                    info.codStatusRemark = temp.Values[ColBillStatusRemark] as string;
                    // Convert.ToInt32 turns a null cell into 0 and throws on text that is not
                    // numeric.
                    info.quantity = Convert.ToInt32(temp.Values[ColQuantity]);
                    if (temp.Values[ColBillFlag] == null)
                    {
                        info.billingFlag = 0;
                    }
                    else
                    {
                        info.billingFlag = Convert.ToInt32(temp.Values[ColBillFlag]);
                    }
                    info.initialCodAmount = Convert.ToDouble(temp.Values[ColBillInitialCodAmount]);
                    info.codFee = Convert.ToDouble(temp.Values[ColBillCodFee]);
                    info.paymentType = temp.Values[ColPaymentType] as string;
                    // The payment type name is looked up by matching the "code" column of
                    // dataTable2 and taking the first match's "name". It stays as it was when the
                    // table is empty or has no match.
                    if (dataTable2.Rows.Count > 0)
                    {
                        var queryOneName = from p in dataTable2.AsEnumerable()
                                           where p.Field<string>("code") == info.paymentType
                                           select p;
                        if (queryOneName != null && queryOneName.Count() > 0)
                        {
                            info.paymentTypeName = queryOneName.First().Field<string>("name");
                        }
                    }
                    info.lhStlAmountRatioFee = Convert.ToDouble(temp.Values[ColBillLHDeductionAmountRatioFee]);
                    info.lhStlAmountFixedFee = Convert.ToDouble(temp.Values[ColBillLHDeductionAmountFixedFee]);
                    info.lhStlAmount = Convert.ToDouble(temp.Values[ColBillLHCodAmount]);
                    info.exWayBillNo = temp.Values[ColBillExWayBillNo] as string;
                    info.lhBillNo = temp.Values[ColLhBillNo] as string;

                    list.Add(info);
                }
            }
            return list;
        }

        /// <summary>
        /// Turning off automatic columns keeps only the designed columns. The popup grid starts
        /// bound to an empty list.
        /// </summary>
        private void InitGetBillGrid()
        {
            this.popupGridView1.Grid.AutoGenerateColumns = false;
            this.popupGridView1.Grid.DataSource = new List<LhStlCodSignDetails>();
            this.dataGridViewGetBill.AutoGenerateColumns = false;
        }

        private void btnGetBill_Click(object sender, EventArgs e)
        {
            if (!this.dateTimePickerStartBilling.Checked)
            {
                CommonUI.ShowNoticeMessageBox("签收开始日期不能为空！");
                return;
            }
            if (!this.dateTimePickerEndBilling.Checked)
            {
                CommonUI.ShowNoticeMessageBox("签收末时间不能为空！");
                return;
            }

            // TimeSpan.Days counts whole days only. Jan 1 to Feb 1 at the same time is 31 and is
            // allowed, while Jan 1 to Feb 2 is 32 and is rejected.
            if ((this.dateTimePickerEndBilling.Value - this.dateTimePickerStartBilling.Value).Days > 31)
            {
                CommonUI.ShowNoticeMessageBox("签收日期跨度不能大于31天！");
                return;
            }

            // The buttons and query panel stay locked and the progress panel stays visible until
            // the worker thread finishes or fails.
            this.SetButtonStatus(false);
            this.toolStripButtonExportResult.Enabled = false;
            this.panelControl1.Enabled = false;
            this.panelControl2.Visible = true;

            // 重置
            this.dataGridViewGetBill.Rows.Clear();

            // Both dates are cut to midnight. The billing time filters cover whole days, from
            // 00:00:00 to 23:59:59, and are sent as empty strings when their pickers are
            // unchecked.
            BillQueryCritertion queryInfo = new BillQueryCritertion()
            {
                settBeginDate = this.dateTimePickerStartBilling.Value.Date,
                settEndDate = this.dateTimePickerEndBilling.Value.Date,
                settBeginBillingTime = this.dateTimePickerStartBillingTime.Checked ? this.dateTimePickerStartBillingTime.Value.ToString("yyyy-MM-dd 00:00:00") : "",
                settEndBillingTime = this.dateTimePickerEndBillingTime.Checked ? this.dateTimePickerEndBillingTime.Value.ToString("yyyy-MM-dd 23:59:59") : "",
                companyCode = this.txtBranch.Text.Trim(),
                signBillType = this.comboBoxBillType.SelectedItem != null ? (this.comboBoxBillType.SelectedItem as SelectItem).Value : "",
                accountCode = this.txtAccount.Text.Trim()
            };
            // pageIndex starts at 0 because the loop increments it before each request, so the
            // first call asks for page 1.
            var req = new BasePageReq<BillQueryCritertion>
            {
                pageIndex = 0,
                pagesize = pagesize,
                objInfo = queryInfo
            };
            // 开启一个线程 
            this.reThread = new Thread(delegate ()
            {
                string errMsg = null;
                
                try
                {
                    // pageCount stays 1 until the first response supplies totalPageCount. If that
                    // count is 3, pages 1, 2 and 3 are requested and the loop then ends.
                    int pageCount = 1;
                    do
                    {
                        req.pageIndex = req.pageIndex + 1;
                        // Every request after the first sends versionNoLog 2.
                        if (req.pageIndex != 1)
                            req.versionNoLog = 2;
                        req.nextPage = true;
                        req.currentPage = req.pageIndex;
                        ResultMap resultMap = DetailBll.CODRebilling(req, ref errMsg);
                        // A non-empty errMsg only leaves the loop. The completion block below
                        // still runs, so btnQuery_Click is called after an error too.
                        if (!string.IsNullOrEmpty(errMsg))
                        {
                            this.panelControl1.Enabled = true;
                            this.panelControl2.Visible = false;
                            CommonUI.ShowNoticeMessageBox(errMsg);
                            break;
                        }
                        BasePageResponse<LhStlCodSignDetails> dbfResult = resultMap?.GetDefaultData<BasePageResponse<LhStlCodSignDetails>>();
                        // A missing result or object list also ends paging early.
                        if (dbfResult?.objLst == null)
                        {
                            break;
                        }
                        if (dbfResult.objLst.Count > 0)
                        {
                            // The largest autoId on this page is carried into the next request
                            // through req.
                            req.maxAutoId = dbfResult.objLst.Max(m => m.autoId);
                        }
                        if (req.pageIndex == 1)
                            pageCount = dbfResult.totalPageCount;
                        // The bar is set to pages done times pagesize for every page but the last.
                        // For example, with pagesize 500, page 2 of 3 sets it to 1000.
                        if (req.pageIndex != pageCount)
                        {
                            //  更新进度条
                            int position = req.pageIndex * this.pagesize;
                            // Invoke runs the update on the UI thread and blocks the worker until
                            // it completes.
                            this.Invoke((MethodInvoker)delegate
                            {
                                progressBarControl1.Position = position;
                                Application.DoEvents();
                            });
                        }
                    } while (req.pageIndex < pageCount);

                    // Back on the UI thread, this hides the progress panel, resets the bar,
                    // restores the buttons and re-runs the query so the grid reflects the fetched
                    // bills.
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.panelControl2.Visible = false;
                        this.panelControl1.Enabled = true;
                        Application.DoEvents();
                        progressBarControl1.Position = 0;
                        this.SetButtonStatus(true);
                        if (!this.btnGetBill.Enabled)
                        {
                            this.btnGetBill.Enabled = true;
                        }
                        btnQuery_Click(null, null);
                    });
                }
                catch(Exception ex)
                {
                    // On an exception, the buttons and panels are restored and the exception is
                    // passed to CommonUI.HandleUIException.
                    this.SetButtonStatus(true);
                    this.panelControl1.Enabled = true;
                    this.panelControl2.Visible = false;
                    CommonUI.HandleUIException(ex);
                }
            });
            // As a background thread, it does not keep the process alive when the application
            // exits.
            reThread.IsBackground = true;
            reThread.Start();
        }
    }

}
