/*
 * Handles re-billing, drill-down, waybill-number copying, batch deletion and online adjustment for
 * the fee billing form. Clicking a master summary row copies the master query's time window and
 * settlement object into the failed or successful detail query controls. It then either runs the
 * normal paged query or loads every row at once. Form fields such as _pageFailCritertion,
 * _pageQueryCritertion, failDetails and succseeDetails carry the last query's criteria and rows
 * between handlers, so a query has to run before re-billing, copying or adjusting can work. Server
 * calls go through _billingDetailsBll and InOutBll, and failures are shown through CommonUI.
 */
using System;
using Midero.Client.InOutMonitor;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Midero.Entity;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Core;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Midero.Client.Common;
using DevExpress.XtraTab;
using DevExpress.XtraSpreadsheet;
using NORRAREL.Framework.Client.Net;
using Midero.BLL;
using System.Threading;
using Midero.Client.Common.CustomForm;
using Midero.Entity.Response;
using NORRAREL.SecurityCenter.Core;
using Midero.Entity.Customized.Common;

namespace Midero.Client.BillSettle
{
    public partial class FrmFeeBilingSub : FrmBase
    {
        #region 补计费

        private void btnAddCharge_Click(object sender, EventArgs e)
        {
            // Checks the rows shown in the failed-detail grid, but the request below reuses
            // _pageFailCritertion, so re-billing covers the criteria of the last failed-detail
            // query rather than only the rows visible on screen.
            if (gvBillFailDetail.RowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("补计费明细数据为空，请先查询");
                return;
            }

            try
            {
                DialogResult result = CommonUI.ShowQuestionMessageBox("您确定要补计费吗？");
                if (result == DialogResult.Yes)
                {
                    string errMsg;
                    // Sends a single page request of up to 1000 rows, starting at page 1; the
                    // menu, action and module names go along with the request.
                    BasePageReq<BillQueryCritertion> request = new BasePageReq<BillQueryCritertion>
                    {
                        critertion = _pageFailCritertion,
                        pageSize = 1000,
                        pageIndex = 1
                    };
                    request.menuName = MenuNameType.账单调整.ToString();
                    request.actionName = "补计费";
                    request.moduleName = ModelType.结算.ToString();
                    // The returned map is kept in the resultMap form field. A non-empty errMsg is
                    // shown to the user and the handler stops there.
                    resultMap = _billingDetailsBll.RepairBilling(request, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        CommonUI.ShowNoticeMessageBox(errMsg);

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // While btnAddChargeF is disabled, closing is cancelled without calling the base
            // handler.
            if (!btnAddChargeF.Enabled)
            {
                e.Cancel = true;
                return;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// 运单生命周期
        /// </summary>
        /// <param name="lhBillingDetails"></param>
        public void ShowWaybillLifeCycle(LhBillingDetails lhBillingDetails)
        {
            try
            {
                // A null detail or a null or empty waybill number only shows a notice; otherwise
                // the waybill number is passed to CommonQuery.GetWaybillNo.
                if (lhBillingDetails == null || string.IsNullOrEmpty(lhBillingDetails.waybillNo))
                {
                    CommonUI.ShowNoticeMessageBox("运单号不能为空！");
                }
                else
                {
                    new CommonQuery().GetWaybillNo(lhBillingDetails.waybillNo);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 定制列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnListOfCustom_Click(object sender, EventArgs e)
        {
            CusColumnIndex cci;
            // Any tab other than the success tab opens the column customizer for the failed-detail
            // grid and its failDetailsCustom settings.
            if (xtraTabControl2.SelectedTabPage == xtraTabPageSuccess)
            {
                cci = new CusColumnIndex(gvBillSuccessDetail, successDetailsCustom);
            }
            else
            {
                cci = new CusColumnIndex(gvBillFailDetail, failDetailsCustom);
            }
            cci.ShowDialog();
        }

        private void xtraTabControl2_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            XtraTabControl tabControl = sender as XtraTabControl;
            if (tabControl == null) return;

            // BaseHelper.Y is set to 200 only for the notices raised in this handler and set back
            // to 0 at the end.
            BaseHelper.Y = 200;


            // Header button 0 copies waybill numbers from the grid of the active tab, and button 1
            // clears the filters on all seven grids.
            switch (e.Button.Index) // 点击按钮
            {
                case 0:
                    if (tabControl.SelectedTabPage == xtraTabPageSuccess)
                    {
                        GetCopyWaybillNos(gvBillSuccessDetail, succseeDetails);
                    }
                    else if (tabControl.SelectedTabPage == xtraTabPageFail)
                    {
                        GetCopyWaybillNos(gvBillFailDetail, failDetails);
                    }
                    else if (tabControl.SelectedTabPage == xtraTabExport)
                    {
                        // On the export tab, only sub-tab index 1, the history grid, has numbers
                        // to copy; every other sub-tab shows a notice.
                        if (xtraTabControl3.SelectedTabPageIndex == 1)
                        {
                            GetCopyWaybillNos(gvHisDetail, hisDetails);
                        }
                        else
                        {
                            BaseHelper.ShowNotice("没有单号可复制");
                        }
                    }
                    else if (tabControl.SelectedTabPage == xtraDiff)
                    {
                        // On the difference tab, only sub-tab 0 copies. With no filter active, the
                        // copied numbers come from hisDetails rather than from the adjustment
                        // grid's rows.
                        if (xtraTabControl4.SelectedTabPageIndex == 0)
                        {
                            GetCopyWaybillNos(gvAdjustDetail, hisDetails);
                        }
                    }
                    else if (tabControl.SelectedTabPage == xtraTabPageMaster)
                    {
                        BaseHelper.ShowNotice("没有单号可复制");
                    }
                    break;
                case 1:
                    BaseHelper.ClearFilter(gvMaster, gvBillSuccessDetail, gvBillFailDetail, gvBigData, gvHisDetail, gvAdjustDetail,gvErrorDetail);
                    break;
            }

            BaseHelper.Y = 0;
        }

        private void GetCopyWaybillNos(GridView gridView, List<LhBillingDetails> dict)
        {
            try
            {
                // Stops with a notice when either the grid or the backing list is empty, even if
                // the other has rows.
                if (gridView.DataRowCount == 0 || dict.Count == 0)
                {
                    BaseHelper.ShowNotice("数据源为空");
                    return;
                }

                List<LhBillingDetails> exportDetails = new List<LhBillingDetails>();
                // With a filter active, the numbers are taken from the grid's filtered and sorted
                // rows. Without one, the whole backing list is used in its own order, and any sort
                // applied in the grid is ignored. For example, if a filter keeps 2 of 3 rows, two
                // numbers are copied.
                if (gridView.ActiveFilterCriteria != null)
                {
                    var list = gridView.DataController.GetAllFilteredAndSortedRows();
                    foreach (var item in list)
                    {
                        exportDetails.Add(item as LhBillingDetails);
                    }
                }
                else
                {
                    exportDetails = dict;
                }


                string cnt;
               // Numbers are joined one per line with CRLF, so pasting them gives one waybill per
               // row.
               cnt = String.Join("\r\n", exportDetails.Select(x => x.waybillNo));
                // Clipboard.SetText throws on an empty string, for example when the only row has
                // no waybill number. The catch below then reports the copy as failed.
                Clipboard.SetText(cnt);
                BaseHelper.ShowNotice("单号已复制");
            }
            catch (Exception ex)
            {
                BaseHelper.ShowNotice("单号复制失败" + ex.Message);
            }

        }
        #endregion

        #region 计费主表 待计费

        private void repHFail_Click(object sender, EventArgs e)
        {
            LhBillingMaster master = gvMaster.GetFocusedRow() as LhBillingMaster;
            if (master == null)
                return;
            try
            {
                // Rows with no failed bills do nothing. Otherwise the view switches to the failed
                // tab and btnRestore_Click resets the filter controls before they are filled in.
                if (master.billFailCount <= 0)
                    return;
                xtraTabControl2.SelectedTabPage = xtraTabPageFail;
                btnRestore_Click(null, null);

                // The weight range 0–9999 and an empty customer widen the failed-detail query so
                // that only the master's time window and settlement code limit it.
                txtStartWeightF.Text = "0";
                txtEndWeightF.Text = "9999";
                txtCustomerF.Text = string.Empty;

                dtpEndTimeF.Text = _pageMasterCritertion.endTime;
                dtpStartTimeF.Text = _pageMasterCritertion.startTime;
                // The master's time type picks the checkbox: 1 checks scan time and 4 checks
                // import time. Any other value leaves both unchecked.
                chkScanTimeF.Checked = _pageMasterCritertion.useTimeType == 1; // 扫描时间
                chkImportTimeF.Checked = _pageMasterCritertion.useTimeType == 4; // 导入时间


                // 对象名称
                if (txtStartGroupM.Tag != null)
                {
                    // Control.Invoke runs the copy of the group text and its Tag synchronously on
                    // the control's UI thread.
                    txtStartGroupF.Invoke(new System.Threading.ThreadStart(
                        () =>
                        {
                            txtStartGroupF.Text = txtStartGroupM.Text;
                            txtStartGroupF.Tag = txtStartGroupM.Tag;
                        }));
                }

                // The settlement filter is rebuilt to hold only this master's code, shown as
                // "code-name". A master without a code leaves the list empty and clears the grid.
                settleObjectListF = new List<string>();
                settleObjectF = new List<Settle>();
                if (!string.IsNullOrEmpty(master.settCode))
                {
                    settleObjectListF.Add(master.settCode);

                    settleObjectF.Add(new Settle { Name = master.settCode + "-" + master.settName });
                    gcSettleObjectF.DataSource = settleObjectF;
                    gvSettleObjectF.RefreshData();
                }
                else
                {
                    gcSettleObjectF.DataSource = null;
                    gvSettleObjectF.RefreshData();
                }
                // Lets pending UI messages, such as the tab switch and grid refreshes, be
                // processed before the query starts.
                Application.DoEvents();

                // More than 10000 failed rows goes through the normal paged query. SettCode is set
                // only for that call; an empty code is sent as the literal "null", and SettCode is
                // cleared afterwards.
                if (master.billFailCount > 10000)
                {
                    SettCode = string.IsNullOrEmpty(master.settCode) ? "null" : master.settCode;
                    btnQuery_Click(null, null);
                    SettCode = string.Empty;
                }
                else
                {
                    ShowProgress();

                    // When QueryCritertion returns false, the handler returns before the grid is
                    // changed.
                    if (!QueryCritertion())
                        return;
                    // Status 0 limits the query to failed bills, and an empty master code is again
                    // sent as the string "null".
                    _pageFailCritertion.billStatus = 0;
                    _pageFailCritertion.settCode = string.IsNullOrEmpty(master.settCode) ? "null" : master.settCode;

                    // The pager is hidden because GetDetailsForeach loads every page into a single
                    // list.
                    pagerControl2.Visible = false;

                    maxId2 = 0;
                    List<LhBillingDetails> lhBillingDetails = GetDetailsForeach(); // 遍历获取数据

                    // A null result clears the grid. It leaves failDetails as it was and hides the
                    // progress indicator.
                    if (lhBillingDetails == null)
                    {
                        gcBillFailDetail.DataSource = null;
                        gvBillFailDetail.RefreshData();
                        HideProgress();
                        return;
                    }


                    // failDetails keeps the same list the grid shows, so later copy and adjustment
                    // steps work on these rows.
                    failDetails = lhBillingDetails;
                    gcBillFailDetail.DataSource = lhBillingDetails;
                    gvBillFailDetail.RefreshData();
                    HideProgress();
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        private void repJSCG_Click(object sender, EventArgs e)
        {
            // Status -1 requests every successful bill. The two handlers below request status 1
            // and status 0.
            GetSuccessData(-1);
        }

        private void repYSCZD_Click(object sender, EventArgs e)
        {
            GetSuccessData(1);
        }

        private void repHSuccess_Click(object sender, EventArgs e)
        {
            GetSuccessData(0);
        }

        /// <summary>
        /// 获取计费成功数据
        /// </summary>
        private void GetSuccessData(int billStatus)
        {
            LhBillingMaster master = gvMaster.GetFocusedRow() as LhBillingMaster;
            if (master == null)
                return;

            try
            {
                // Each status is checked against its own master count: -1 against
                // billSuccessCount, 1 against checkCount and 0 against unCheckCount. A zero count
                // returns without switching tabs.
                if (billStatus == -1 && master.billSuccessCount == 0)
                    return;
                if (billStatus == 1 && master.checkCount == 0)
                    return;
                if (billStatus == 0 && master.unCheckCount == 0)
                    return;

                xtraTabControl2.SelectedTabPage = xtraTabPageSuccess;
                btnRestore_Click(null, null);

                txtStartWeightS.Text = "0";
                txtEndWeightS.Text = "9999";
                txtCustomerS.Text = string.Empty;

                dtpEndTimeS.Text = _pageMasterCritertion.endTime;
                dtpStartTimeS.Text = _pageMasterCritertion.startTime;
                chkScanTimeS.Checked = _pageMasterCritertion.useTimeType == 1; // 扫描时间
                chkImportTimeS.Checked = _pageMasterCritertion.useTimeType == 4; // 导入时间

                // The requested status is written into the status drop-down, so btnQuery_Click
                // picks it up as part of the success query.
                ddlBillStatusS.EditValue = billStatus;

                // 对象名称
                if (txtStartGroupM.Tag != null)
                {
                    txtStartGroupS.Invoke(new System.Threading.ThreadStart(
                        () =>
                        {
                            txtStartGroupS.Text = txtStartGroupM.Text;
                            txtStartGroupS.Tag = txtStartGroupM.Tag;
                        }));
                }
                settleObjectListS = new List<string>();
                settleObjectS = new List<Settle>();
                // Unlike the failed path, the master's settlement code is always added, even when
                // it is null or empty. The query always runs through btnQuery_Click, with no size
                // check.
                settleObjectListS.Add(master.settCode);

                settleObjectS.Add(new Settle { Name = master.settCode + "-" + master.settName });
                gcSettleObjectS.DataSource = settleObjectS;
                gvSettleObjectS.RefreshData();

                Application.DoEvents();

                btnQuery_Click(null, null);


            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }

        }
        #endregion

        #region 状态 显示
        private void gvTaking_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // BaseHelper.GridViewDisplay formats the display text of the four named time columns.
            BaseHelper.GridViewDisplay(e, "currentTime", "createTime","billingTime","billCreateTime");
        }

        #endregion
        #region 运单到达信息匹配
        /// <summary>
        /// 运单到达信息匹配
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private LhBillingDetails MatchMonitor(LhBillingDetails info)
        {

            try
            {

                List<DepartureMonitorInfo> departureMonitor;
                // The query is limited to the current user's station and to the single waybill of
                // this detail.
                LhMinitorCritertion critertion = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId);
                critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;

                departureMonitor = new List<DepartureMonitorInfo>();
                critertion.waybillNoList = new List<string>();
                critertion.waybillNoList.Add(info.waybillNo);
                var listResult = InOutBll.GetOutFrontOpInfoCompare(critertion);

                // On a server error message, the error is shown and the detail is returned without
                // changes.
                if (!string.IsNullOrEmpty(listResult.errorMessage))
                {
                    CommonUI.ShowErrorMessageBox(listResult.errorMessage);
                    return info;
                }
                departureMonitor = listResult.objLst;
                if (departureMonitor != null && departureMonitor.Count > 0)
                {
                    // Only the record with the latest createTime is used. For example, of two
                    // records with createTime T1 < T2, the one at T2 supplies the values. The five
                    // current-operation fields are written onto the same object that is returned.
                    var tempMonitor = departureMonitor.OrderByDescending(o => o.createTime).First();
                    info.currentTime = tempMonitor.currentTime;
                    info.currentOpCode = tempMonitor.currentOpCode;
                    info.currentOrg = tempMonitor.currentOrg;
                    info.currentOpCodeName = tempMonitor.currentOpName;
                    info.currentOrgName = tempMonitor.currentOrgName;
                }
                return info;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return info;
            }
        }
        #endregion

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="listModel"></param>
        /// <returns></returns>
        private bool? Delete(List<LhBillingDetails> listModel, out List<LhBillingDetails> errorList)
        {
            try
            {
                errorList = null;
                // The caller gets null when the user declines, true or false from the server call,
                // or false after an error list or exception.
                DialogResult result = CommonUI.ShowQuestionMessageBox("请三思，您确定要删除快递费明细数据吗？");
                if (result == DialogResult.Yes)
                {
                    List<LhBillingDetails> errorDetailsList = new List<LhBillingDetails>();
                    foreach (LhBillingDetails itemInfo in listModel)
                    {
                        // Every item is stamped with the current station and user code before any
                        // batch is sent.
                        itemInfo.createOrgCode = AuthManager.AuthUserInfo.StationId;
                        itemInfo.modifyUserCode = AuthManager.AuthUserInfo.UserCode;
                    }
                    bool isSuccess = false;
                    var models = new List<LhBillingDetails>();
                    // Items are sent in batches of 1000. Because a is 0-based, the first send
                    // happens at a = 999 with items 0–999. For 2500 items, two full batches go
                    // inside the loop and the last 500 are sent after it.
                    for (int a = 0; a < listModel.Count; a++)
                    {
                        models.Add(listModel[a]);
                        if ((a + 1) % 1000 == 0)
                        {
                            isSuccess = _billingDetailsBll.DeleteBillingDetails(models, out errorDetailsList);

                            // Any non-null error list, even an empty one, ends the delete with
                            // false. Batches already sent before it are not undone here.
                            if (errorDetailsList != null)
                            {
                                errorList = errorDetailsList;
                                string msg = string.Empty;
                                // The message lists the remarks of at most the first 10 failed
                                // rows, each on its own line. When there are more than 10, "等" is
                                // added at the end.
                                if (errorDetailsList.Count <= 10)
                                {
                                    for (int i = 0; i < errorDetailsList.Count; i++)
                                    {
                                        msg += errorDetailsList[i].remark + "\r\n";
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 10; i++)
                                    {
                                        msg += errorDetailsList[i].remark + "\r\n";
                                    }
                                    msg += "等";
                                }

                                CommonUI.ShowNoticeMessageBox(msg);
                                return false;
                            }
                            models = new List<LhBillingDetails>();
                        }
                    }
                    // Sends the items left over after the last full batch of 1000. An empty
                    // listModel never calls the server, so isSuccess stays false.
                    if (models.Count > 0)
                    {
                        isSuccess = _billingDetailsBll.DeleteBillingDetails(models, out errorDetailsList);
                        if (errorDetailsList != null)
                        {
                            errorList = errorDetailsList;
                            string msg = string.Empty;
                            if (errorDetailsList.Count <= 10)
                            {
                                for (int i = 0; i < errorDetailsList.Count; i++)
                                {
                                    msg += errorDetailsList[i].remark + "\r\n";
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 10; i++)
                                {
                                    msg += errorDetailsList[i].remark + "\r\n";
                                }
                                msg += "等";
                            }
                            CommonUI.ShowNoticeMessageBox(msg);
                            return false;
                        }
                    }
                    // Only the result of the last batch sent is returned.
                    return isSuccess;
                }
                return null;

            }
            catch (Exception ex)
            {
                errorList = null;
                CommonUI.HandleUIException(ex);
                return false;

            }
        }



        /// <summary>
        /// 弹出在线调账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOnline_Click(object sender, EventArgs e)
        {
            try
            {
                // Failed details must already be loaded. When a waybill-number filter is entered,
                // the failed grid must also have rows.
                if (failDetails != null && failDetails.Count > 0 && string.IsNullOrEmpty(txtWayBillNoF.Text.Trim()))
                {
                    xtraDiff.PageVisible = true;
                    BindAjustCcb();
                    xtraTabControl2.SelectedTabPageIndex = 4;
                    xtraTabControl4.SelectedTabPageIndex = 0;
                    // onlineAdjust set to 2 marks the failed details as the source. The adjustment
                    // tab (index 4, sub-tab 0) is shown and its pager reloads.
                    onlineAdjust = 2;
                    pagerControlAdjust.ReLoadData();
                    gvAdjustDetail.RefreshData();
                }
                else
                {
                    if (failDetails != null && failDetails.Count > 0 && gvBillFailDetail.RowCount > 0)
                    {
                        xtraDiff.PageVisible = true;
                        BindAjustCcb();
                        xtraTabControl2.SelectedTabPageIndex = 4;
                        xtraTabControl4.SelectedTabPageIndex = 0;
                        onlineAdjust = 2;
                        pagerControlAdjust.ReLoadData();
                        gvAdjustDetail.RefreshData();
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("请先查询数据");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 弹出在线调账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOnlineSuccess_Click(object sender, EventArgs e)
        {
            try
            {
                // 如果是分页状态
                if (pagerControl1.Visible && succseeDetails != null && succseeDetails.Count > 0)
                {
                    // In paged mode, the total record count must not be more than
                    // adjustBillingCount before the adjustment tab opens.
                    if (pagerControl1.TotalRecords > adjustBillingCount)
                    {
                        CommonUI.ShowNoticeMessageBox("在线调整数据不能超过" + adjustBillingCount);
                        return;
                    }
                    if (pagerControl1.TotalPages > 0)
                    {
                        xtraDiff.PageVisible = true;
                        BindAjustCcb();
                        xtraTabControl2.SelectedTabPageIndex = 4;
                        xtraTabControl4.SelectedTabPageIndex = 0;
                        // onlineAdjust set to 1 marks the successful details as the source for the
                        // adjustment pager reload.
                        onlineAdjust = 1;
                        pagerControlAdjust.ReLoadData();
                        gvAdjustDetail.RefreshData();
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("请先查询数据");
                    }
                }
                else
                {
                    // When the pager is hidden, the successful list and its grid must both have
                    // rows.
                    if (succseeDetails != null && succseeDetails.Count > 0 && gvBillSuccessDetail.RowCount > 0)
                    {
                        xtraDiff.PageVisible = true;
                        BindAjustCcb();
                        xtraTabControl2.SelectedTabPageIndex = 4;
                        xtraTabControl4.SelectedTabPageIndex = 0;
                        onlineAdjust = 1;
                        pagerControlAdjust.ReLoadData();
                        gvAdjustDetail.RefreshData();
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("请先查询数据");
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Write("获取在线调整差异数据报错" + ex.Message);
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 在线调整获取所有数据
        /// </summary>
        private List<LhBillingDetails> GetAdjustBill()
        {

            try
            {
                List<LhBillingDetails> listLhBillingDetails = new List<LhBillingDetails>();
                {
                    HideProgress();
                    // Any progress indicator already showing is hidden first, so only one "查询中..."
                    // indicator is on screen at a time.
                    ShowProgress("查询中...");
                    int totalPageCount = 0;
                    // pageIndex starts at 0 and is increased before each request, so the first
                    // request asks for page 1. Each page holds up to 2000 rows.
                    BasePageReq<BillQueryCritertion> request = new BasePageReq<BillQueryCritertion>
                    {
                        pageSize = 2000,
                        pageIndex = 0,
                        nextPage = true,
                        currentPage = 0,
                        maxAutoId = 0
                    };


                    // The criteria come from the active tab. For the success tab, checkBill and
                    // isCentQuery are set on the shared _pageQueryCritertion and stay set after
                    // this call. On any other tab, critertion is not set.
                    if (xtraTabControl2.SelectedTabPage == xtraTabPageSuccess)
                    {
                        _pageQueryCritertion.checkBill = 1;
                        _pageQueryCritertion.isCentQuery = 1;
                        request.critertion = _pageQueryCritertion;
                    }
                    else if (xtraTabControl2.SelectedTabPage == xtraTabPageFail)
                    {
                        _pageFailCritertion.isCentQuery = 1;
                        request.critertion = _pageFailCritertion;
                    }
                    do
                    {

                        request.pageIndex = request.pageIndex + 1;
                        // Every request after the first is sent with versionNoLog set to 2.
                        if (request.pageIndex != 1) // 不是第一页
                        {
                            request.versionNoLog = 2;
                        }
                        request.nextPage = true;
                        request.currentPage = request.pageIndex;

                        var result = _billingDetailsBll.FindLhBillingDetails(request, out string errMsg);

                        // A non-empty errMsg shows result.message and discards every page read so
                        // far.
                        if (!string.IsNullOrEmpty(errMsg))
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox(result.message);
                            return new List<LhBillingDetails>();
                        }
                        // A null result stops the paging but keeps the rows already read. A null
                        // detail map instead returns an empty list.
                        if (result == null)
                        {
                            HideProgress();
                            break;
                        }
                        LhBillingDetailResp response = result.GetDefaultData<LhBillingDetailResp>();
                        if (response.lhBillingDetailsMap == null)
                        {
                            HideProgress();
                            return new List<LhBillingDetails>();
                        }
                        // An empty page ends the paging and keeps the pages already read.
                        if (response.lhBillingDetailsMap.Count == 0)
                            break;


                        // The largest autoId on this page is sent as maxAutoId with the next
                        // request. For example, a page ending at autoId 5000 sends 5000.
                        request.maxAutoId = response.lhBillingDetailsMap.Max(m => m.autoId);
                        var newList = _billingDetailsBll.GetLhBillingMatchingName(response.lhBillingDetailsMap);  // 对 快递费名称 匹配字段

                        // The total page count is read only from the first page. With a total of
                        // 3, pages 1, 2 and 3 are requested and the loop then stops.
                        if (request.pageIndex == 1)
                        {
                            totalPageCount = response.totalPageCount;
                        }

                        // 去重
                        if (_lhBillingDetails != null && _lhBillingDetails.Count > 0)
                        {
                            // When the first row of the new page has the same autoId as the last
                            // row of the _lhBillingDetails field, that first row is dropped so it
                            // is not added twice.
                            if (_lhBillingDetails[_lhBillingDetails.Count - 1].autoId == newList[0].autoId)
                            {
                                newList.Remove(newList[0]);
                            }
                        }

                        listLhBillingDetails.AddRange(newList);
                    } while (request.pageIndex < totalPageCount);

                    // Returns the rows of all the pages read, in request order.
                    HideProgress();

                    return listLhBillingDetails;
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
                return new List<LhBillingDetails>();
            }

        }
    }
}
