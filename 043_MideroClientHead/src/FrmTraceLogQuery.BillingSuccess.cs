/*
 * Handlers on this form query billing logs from the logBill service, fill lists that are bound to
 * grids, and export those lists to timestamped xlsx files. The express-fee query pages through
 * either success or failure results, depending on the selected tab of xtraTabControl3. The
 * dispatch query pages through successDevLog in the same way. Double-clicking a success row
 * switches to the failure tab and loads that station's failures through getFail, which shares the
 * failLog field with export. The org pickers keep the chosen code in their Tag, and any edit to
 * the text clears it.
 */
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;


namespace Midero.Client.Head
{
    public partial class FrmTraceLogQuery : FrmBase
    {
        /// <summary>
        /// 快递费计费成功率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery2_Click(object sender, EventArgs e)
        {
            // diff is the total span in days, truncated toward zero. For example, 31 days and 23
            // hours gives 31 and passes, while 32 days is rejected. When the end is before the
            // start, the span is negative, but the first check already stops that case.
            var sd = StartTime2.Value;
            var ed = EndTime2.Value;
            var diff = (int)(ed - sd).TotalDays;
            if (ed < sd)
            {
                CommonUI.ShowMessageBox("开始时间不能大于结束时间");
                StartTime2.Focus();
                return;
            }
            if (diff > 31)
            {
                CommonUI.ShowErrorMessageBox(string.Format("只能查询开始结束时间间距为31天内的数据!"));
                StartTime2.Focus();
                return;
            }
            try
            {
                string mes = string.Empty;
                ShowProgress("正在查询快递费计费率");
                BillQueryCritertion critertion = new BillQueryCritertion();
                // The station filter is set only when an entry was picked from the list, which
                // sets Tag, and the text is not blank. Typed text alone is ignored because every
                // edit clears Tag.
                critertion.createOrgCode = "999999";
                critertion.startTime = UtilityHelper.FormatBeginTimeMs(sd);
                critertion.endTime = UtilityHelper.FormatEndTimeMs(ed);
                if (txtOrgCode.Tag!=null&&!string.IsNullOrWhiteSpace(txtOrgCode.Text.Trim()))
                critertion.subOrg = txtOrgCode.Tag.ToString();
                // pageIndex starts at 0 because the loop increments it before each call, so the
                // first request asks for page 1.
                BasePageReq<BillQueryCritertion> req = new BasePageReq<BillQueryCritertion>
                {
                    critertion = critertion,
                    pageSize = 5000,
                    pageIndex = 0,
                    maxAutoId = 0,
                    nextPage = true,
                };
                //成功
                if (xtraTabControl3.SelectedTabPageIndex == 0)
                {
                    // A new list is created for each query, so results never pile up across runs.
                    successLog = new List<LhBillLog>();
                    int totalPageCount = 0;
                    do
                    {
                        // currentPage mirrors pageIndex. versionNoLog is set to 2 for every page
                        // after the first, and once set it stays set on this request.
                        req.pageIndex++;
                        req.currentPage = req.pageIndex;
                        if (req.pageIndex != 1)
                            req.versionNoLog = 2;


                        // A non-empty message aborts the whole query. Pages already fetched are
                        // not bound, so the grid keeps its previous data source.
                        ResultMap map = logBill.GetCheckBillSuccess(req, out mes);
                        if (!string.IsNullOrEmpty(mes))
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox(mes);
                            return;
                        }
                        if (map == null)
                        {
                            break;
                        }
                        // A null map or an empty page ends paging early, and the pages collected
                        // so far are still bound below.
                        BasePageResponse<LhBillLog> response = map.GetDefaultData<BasePageResponse<LhBillLog>>();
                        if (response.objLst == null || response.objLst.Count == 0)
                        {
                            break;
                        }
                        // The page count is read only from the first response. If it reports 3,
                        // pages 1, 2 and 3 are fetched, and after page 3 the check 3 < 3 ends the
                        // loop. A count of 0 or 1 stops after page 1.
                        if (req.pageIndex == 1)
                            totalPageCount = response.totalPageCount;
                        successLog.AddRange(response.objLst);
                    }
                    while (req.pageIndex < totalPageCount);
                    bdsBilling.DataSource = successLog;
                    gvBilling.RefreshData();
                }
                else//失败的
                {
                    // Any tab other than the first runs the failure query with the same request,
                    // which getFail then pages through.
                    getFail(req);

                }

            }
            catch (Exception ex)
            {
                // The finally block also calls HideProgress, so progress is hidden on every exit
                // path.
                HideProgress();
                CommonUI.ShowNoticeMessageBox(ex.Message);
                return;
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 快递费计费-导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport2_Click(object sender, EventArgs e)
        {
            // Export follows the selected tab. It requires grid rows and a non-null list, and the
            // list is null after the form closes or before any query.
            if (xtraTabControl3.SelectedTabPageIndex == 0)//快递费计费
            {
                if (gvBilling.DataRowCount == 0 || successLog == null)
                {
                    CommonUI.ShowMessageBox("导出数据不能为空");
                    return;
                }
                // The notice appears only when Export returns true. The file name carries a
                // millisecond timestamp, so repeated exports do not share a name.
                if (Midero.Client.Common.DataGridHelper.Export(successLog, gvBilling, "导出快递费计费成功率" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx"))
                    new BaseHelperNew().ShowNotice("导出成功", DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight);
            }
            else
            {
                if (gvBillFail.DataRowCount == 0 || failLog == null)
                {
                    CommonUI.ShowMessageBox("导出数据不能为空");
                    return;
                }
                if (Midero.Client.Common.DataGridHelper.Export(failLog, gvBillFail, "导出快递费计费失败明细" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx"))
                    new BaseHelperNew().ShowNotice("导出成功", DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight);
            }
        }

        /// <summary>
        /// 设置记录显示为红色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvBilling_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are skipped. If the row is not an LhBillingDetails,
            // obj?.OldVersion is null, and null < 80 is false, so the cell keeps its normal color.
            // Only rows whose OldVersion is below 80 turn red.
            int billLogTime = 80;
            int RowHandle = e.RowHandle;
            if (RowHandle < 0) return;
            LhBillingDetails obj = gvBilling.GetRow(RowHandle) as LhBillingDetails;
            if (obj?.OldVersion < billLogTime)
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 派送计费成功率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendQuery_Click(object sender, EventArgs e)
        {
            // The span is measured in whole days of the TimeSpan, so 31 days plus some hours still
            // passes.
            if (dtpStartTime.Value > dtpEndTime.Value)
            {
                CommonUI.ShowMessageBox("开始时间不能大于结束时间");
                return;
            }
            if ((dtpEndTime.Value - dtpStartTime.Value).Days > 31)
            {
                CommonUI.ShowMessageBox("只能查询开始结束时间间距为31天内的数据!");
                return;
            }
            try
            {
                // Unlike the express-fee query, the paging fields live on the criterion itself,
                // with no wrapping request and no currentPage.
                BillQueryCritertion critertion = new BillQueryCritertion
                {
                    startTime = UtilityHelper.FormatBeginTimeMs(dtpStartTime.Value),
                    endTime = UtilityHelper.FormatEndTimeMs(dtpEndTime.Value),
                    pageIndex = 0,
                    pageSize = 5000,
                };
                string msg = string.Empty;
                ShowProgress("正在查询派送计费成功率");

                // The organization filter comes only from a code picked in txtDevOrg, because
                // edits clear its Tag.
                if (txtDevOrg.Tag!=null&&!string.IsNullOrWhiteSpace(txtDevOrg.Text.Trim()))
                    critertion.createOrgCode = txtDevOrg.Tag.ToString();

                successDevLog = new List<LhBillLog>();
                int totalPageCount = 0;
                do
                {
                    
                    critertion.pageIndex++;
                    
                    if (critertion.pageIndex != 1)
                        critertion.versionNoLog = 2;
                    // The message, empty-page and page-count rules match the express-fee loop: the
                    // first page sets totalPageCount, and paging stops at that count.
                    ResultMap map = logBill.getDevLog(critertion, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(msg);
                        return;
                    }
                    if (map == null)
                    {
                        break;
                    }
                    BasePageResponse<LhBillLog> response = map.GetDefaultData<BasePageResponse<LhBillLog>>();
                    if (response.objLst == null || response.objLst.Count == 0)
                    {
                        break;
                    }
                    if (critertion.pageIndex == 1)
                        totalPageCount = response.totalPageCount;
                    successDevLog.AddRange(response.objLst);
                }
                while (critertion.pageIndex < totalPageCount);
                bdsSendOut.DataSource = successDevLog;
                gvSendOut.RefreshData();
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.ShowNoticeMessageBox(ex.Message);
                return;
            }
            finally
            {
                HideProgress();
            }
        }

        private void btnSendExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // RowCount guards against exporting before a query or after an empty result.
                // Exceptions are passed to HandleUIException instead of a message box.
                if (gvSendOut.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("派送计费成功率数据为空,请先查询");
                    return;
                }
                List<LhSendSuccessRate> dataList = bdsSendOut.DataSource as List<LhSendSuccessRate>;
                // The final true argument is passed through to BaseHelper.ExportData along with
                // the grid and the list.
                BaseHelper.ExportData(gvSendOut, dataList, "派送计费成功率" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", true);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void dtpEndTime_ValueChanged(object sender, EventArgs e)
        {
            // Moving the end date to or before the start resets the start picker's text to what
            // FormatBeginTime produces from the end date. This keeps the dispatch range ordered
            // without a warning.
            if (dtpEndTime.Value <= dtpStartTime.Value)
            {
                dtpStartTime.Text = UtilityHelper.FormatBeginTime(dtpEndTime.Value);
            }
        }

        private void FrmTraceLogQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nulling the lists makes a later export from the same instance report empty data.
            failLog = null;
            successLog = null;
        }

        /// <summary>
        /// 查看明细
        /// </summary>
        private void gvBilling_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only a double-click on a row with at least one billing failure opens the details.
            // The tab switch happens before the query, so the failure grid is visible while it
            // loads.
            if (e.Clicks == 2)
            {
                LhBillLog LhBillLog = gvBilling.GetFocusedRow() as LhBillLog;

                if (LhBillLog == null)
                {
                    return;
                }

                if (LhBillLog.billFailCount == 0)
                    return;

                xtraTabControl3.SelectedTabPageIndex = 1;

                try
                {
                    BillQueryCritertion critertion = new BillQueryCritertion();
                    critertion.createOrgCode = "999999";
                    
                    // The time window is built from the row's createTime by the Condition helpers,
                    // not from the query pickers. The station code narrows the results to that
                    // row.
                    critertion.startTime = UtilityHelper.FormatConditionBeginTimeMs(LhBillLog.createTime);
                    critertion.endTime = UtilityHelper.FormatConditionEndTimeMs(LhBillLog.createTime);

                    critertion.subOrg = LhBillLog.stationCode;
                    BasePageReq<BillQueryCritertion> req = new BasePageReq<BillQueryCritertion>
                    {
                        critertion = critertion,
                        pageSize = 5000,
                        pageIndex = 0,
                        maxAutoId = 0,
                        nextPage = true,
                    };
                    // getFail returns normally after showing its own message, so HideProgress here
                    // is still reached on that path.
                    ShowProgress();
                    getFail(req);
                    HideProgress();
                }
                catch (Exception ex)
                {
                    HideProgress();
                    CommonUI.HandleUIException(ex);
                    CommonUI.ShowNoticeMessageBox(string.Format("查询出错"));
                }

            }
        }

        /// <summary>
        /// getFail mutates the request it receives: it advances pageIndex and sets versionNoLog. A
        /// request object must therefore not be reused for a second run.
        /// </summary>
        void getFail(BasePageReq<BillQueryCritertion> req)
        {
            string msg = null;
            failLog = new List<LhBillLog>();
            int totalPageCount = 0;
            do
            {
                req.pageIndex++;
                req.currentPage = req.pageIndex;
                if (req.pageIndex != 1)
                    req.versionNoLog = 2;


                // On a service message, progress is hidden and the notice shown here. failLog is
                // left partly filled and is not bound to the grid.
                ResultMap map = logBill.GetCheckBillFail(req, out msg);
                if (!string.IsNullOrEmpty(msg))
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(msg);
                    return;
                }
                if (map == null)
                {
                    break;
                }
                BasePageResponse<LhBillLog> response = map.GetDefaultData<BasePageResponse<LhBillLog>>();
                if (response.objLst == null || response.objLst.Count == 0)
                {
                    break;
                }
                if (req.pageIndex == 1)
                    totalPageCount = response.totalPageCount;
                failLog.AddRange(response.objLst);
            }
            while (req.pageIndex < totalPageCount);
            bdsFailBill.DataSource = failLog;
            gvBillFail.RefreshData();
        }

        /// <summary>
        /// 站点选择事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtOrgCode_ItemSelected(object obj)
        {
            // The displayed text is "code-name", so code A01 with name X shows as "A01-X". Tag is
            // assigned after Text, so any clearing by EditValueChanged during the Text assignment
            // cannot erase the code.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                this.txtOrgCode.Text = (drv["code"] as string) + "-" + drv["name"];
                this.txtOrgCode.Tag = drv["code"] as string;
            }
        }

        /// <summary>
        /// 站点修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOrgCode_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing Tag on every edit means a station filter applies only to a value picked
            // from the list.
            this.txtOrgCode.Tag = null;
        }

        private void txtDevOrg_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule for the dispatch picker: free text never becomes createOrgCode.
            this.txtDevOrg.Tag = null;
        }

        private void txtDevOrg_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                this.txtDevOrg.Text = (drv["code"] as string) + "-" + drv["name"];
                this.txtDevOrg.Tag = drv["code"] as string;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, never from a finalizer path,
            // before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
