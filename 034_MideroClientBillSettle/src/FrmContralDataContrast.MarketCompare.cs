/*
 * Handles the market side of the comparison form. The pager callback loads one page of market
 * comparison rows into the market grid. Export and online adjustment either reuse the bound rows
 * or fetch every page in 2000-row requests through the same paging call. Rows chosen for
 * adjustment go to a detail tab, where two choosers can fill weight or destination from either
 * source column. The adjust button then submits them in batches of 1000, lists rejected rows in an
 * error tab and, on full success, returns to the query tab and re-runs the market query. These
 * handlers share form state: marketCritertion, bdsMarket, PagerControlMarket, PageTotalIndex and
 * _progressBar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Midero.BLL;
using Midero.Entity;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.SecurityCenter.Core;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 市场部与大票部数据对比表
    /// </summary>
    public partial class FrmContralDataContrast : FrmBase
    {
        /// <summary>
        /// 市场部分页控件的查询方法
        /// </summary>
        private object PagerControlMarket_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Any exception hides the progress indicator and is reported, then control falls
            // through to the default return of null with zero records.
            try
            {
                // Any indicator still showing is hidden before a new one is shown.
                HideProgress();
                ShowProgress("查询中...");

                // marketCritertion is form state reused by every request, so the flag is reset
                // here rather than relying on its earlier value.
                marketCritertion.onlyCountFlag = 0;
                // nextPage is true for the first page, or when the pager reports forward
                // navigation.
                BasePageReq<BillQueryCritertion> marketPageRes = new BasePageReq<BillQueryCritertion>
                {
                    critertion = marketCritertion,
                    pageSize = pageSize,
                    pageIndex = pageIndex,
                    nextPage = pageIndex == 1 || PagerControlMarket.IsNext,
                    currentPage = pageIndex,
                    menuName= MenuNameType.单号核对.ToString(),
                    actionName = "查询市场部数据对比",
                    moduleName=ModelType.pc客户端.ToString()
                };
                string msg;
                // A non-empty msg means the call failed; the notice is shown and the method falls
                // through to return null with totalRecords 0.
                BasePageResponse<LhOneStopPram> returnResMarket = contralDataBll.GetMarketPage(marketPageRes,out msg);
                if (!string.IsNullOrEmpty(msg))
                {
                    CommonUI.ShowNoticeMessageBox(msg);
                }
                else
                {
                    if (returnResMarket != null)
                    {
                        List<LhOneStopPram> data = returnResMarket.objLst;
                        // The total is read only from the first page's response and cached in
                        // PageTotalIndex. For example, page 1 reporting 4500 makes every later
                        // page report 4500, whatever the later responses contain.
                        if (pageIndex == 1)
                        {
                            PageTotalIndex = returnResMarket.totalRecords;//得到数据总条数
                        }
                        totalRecords = PageTotalIndex;
                        // The binding holds only the current page, so export and adjustment later
                        // read just these rows unless they fetch again.
                        bdsMarket.DataSource = data;
                        gvMarket.RefreshData();
                        HideProgress();
                        return data;
                    }
                }

            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            // Reached on an error message, a null response or an exception.
            totalRecords = 0;
            HideProgress();
            return null;

        }
        /// <summary>
        /// 市场部导出Excel
        /// </summary>
        private void btnMarkeExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The export file name is built from the current time to the minute, so two
                // exports within the same minute produce the same name.
                var errorPath = DateTime.Now.ToString("yyyy年MM月dd日HH时mm分") + "市场部数据.xlsx";
                List<LhOneStopPram> data = new List<LhOneStopPram>();

                //当点击不是分页状态下的查询时，如果分页条数等于1，直接导出查询好的数据,否则调用接口查询出数据导出
                if (!PagerControlMarket.Visible)
                {
                    // The as-cast yields null if the binding source holds anything other than this
                    // list type, which leads to the empty-data notice.
                    data = bdsMarket.DataSource as List<LhOneStopPram>;
                    if (data != null && data.Count > 0)
                    {
                        //导出
                        BaseHelper.ExportData(gvMarket, data, errorPath, true);
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("市场部数据为空,请先查询");
                        return;
                    }
                }
                else
                {
                    // With a page size of 1 the rows already bound are exported as they are, with
                    // no new request.
                    if (PagerControlMarket.PageSize == 1)
                    {
                        data = bdsMarket.DataSource as List<LhOneStopPram>;
                        if (data != null && data.Count > 0)
                        {
                            //导出
                            BaseHelper.ExportData(gvMarket, data, errorPath, true);
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("市场部数据为空,请先查询");
                            return;
                        }
                    }
                    else
                    {
                        //请求接口，查询素有的数据
                        HideProgress();
                        ShowProgress("查询中...");

                        // The loop increments pageIndex before each request, so starting at 0
                        // makes the first request ask for page 1.
                        int pageIndex = 0;
                        int totalPageCount = 0;
                        marketCritertion.onlyCountFlag = 0;
                        // Every request asks for 2000 rows, whatever page size the pager shows.
                        BasePageReq<BillQueryCritertion> marketPageRes = new BasePageReq<BillQueryCritertion>
                        {
                            critertion = marketCritertion,
                            pageSize = 2000,
                            pageIndex = pageIndex,
                            nextPage = true,
                            menuName = MenuNameType.单号核对.ToString(),
                            actionName = "导出市场部数据对比",
                            moduleName = ModelType.pc客户端.ToString()
                        };
                        // Trace: page 1 reports totalPageCount 3, so pages 1, 2 and 3 are
                        // requested, and the loop stops once pageIndex 3 is no longer below 3. If
                        // page 1 fails or comes back empty, totalPageCount stays 0 and the loop
                        // ends after that single request.
                        do
                        {
                            marketPageRes.pageIndex = marketPageRes.pageIndex + 1;
                            if (marketPageRes.pageIndex != 1)
                            {
                                // The request object is reused, so once versionNoLog is set to 2
                                // on page 2 it stays set for all later pages.
                                marketPageRes.versionNoLog = 2;
                            }
                            marketPageRes.currentPage = marketPageRes.pageIndex;
                            string msg;
                            BasePageResponse<LhOneStopPram> returnResMarket = contralDataBll.GetMarketPage(marketPageRes,out msg);
                            // An error on a later page does not end the loop. The remaining pages
                            // are still requested, and the rows gathered so far are still
                            // exported.
                            if (!string.IsNullOrEmpty(msg))
                            {
                                HideProgress();
                                CommonUI.ShowErrorMessageBox(msg);
                            }
                            else
                            {
                                if (returnResMarket != null && returnResMarket.objLst != null && returnResMarket.objLst.Count > 0)
                                {
                                    if (marketPageRes.pageIndex == 1)
                                    {
                                        totalPageCount = returnResMarket.totalPageCount;//得到数据总页数
                                    }
                                    // Rows are appended in page order, so the export follows the
                                    // server's paging order.
                                    data.AddRange(returnResMarket.objLst);
                                }
                            }
                        } while (marketPageRes.pageIndex < totalPageCount);
                        HideProgress();
                        //导出
                        if (data != null && data.Count > 0)
                        {
                            BaseHelper.ExportData(gvMarket, data, errorPath, true);
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("市场部数据为空,请先查询");
                            return;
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
        /// 在线调整按钮事件
        /// </summary>
        private void btnOnline_Click(object sender, EventArgs e)
        {
            List<LhOneStopPram> data = new List<LhOneStopPram>();
            List<LhOneStopPram> allData = bdsMarket.DataSource as List<LhOneStopPram>;
            //当点击分页状态下的查询时，查询出所有的数据
            if (PagerControlMarket.Visible && allData != null && allData.Count > 0)
            {
                // A state value of 1 is rejected by the message shown, so only the
                // not-yet-adjusted state can be adjusted online.
                int contrlStatus = Convert.ToInt32(ccbOneStopState.EditValue);//调整差异状态
                if (contrlStatus == 1)
                {
                    CommonUI.ShowErrorMessageBox("请查询调整差异状态为未调整的数据进行在线调整！");
                    return;
                }

                // The 10000-row limit is checked against the pager's total before any fetching
                // starts.
                if (PagerControlMarket.TotalRecords > 10000)
                {
                    CommonUI.ShowNoticeMessageBox("调整差异数据不能超过10000条！");
                    return;
                }

                // With one page the bound list itself is reused, so edits made in the adjustment
                // tab change the same objects shown in the market grid.
                if (PagerControlMarket.TotalPages == 1)
                {
                    //所有只有一页的数据
                    data = allData;
                }
                else
                {
                    //请求接口，查询素有的数据
                    HideProgress();
                    ShowProgress("查询中...");

                    int pageIndex = 0;
                    int totalPageCount = 0;
                    marketCritertion.onlyCountFlag = 0;
                    BasePageReq<BillQueryCritertion> marketPageRes = new BasePageReq<BillQueryCritertion>
                    {
                        critertion = marketCritertion,
                        pageSize = 2000,
                        pageIndex = pageIndex,
                        nextPage = true,
                        menuName = MenuNameType.单号核对.ToString(),
                        actionName = "查询市场部数据对比",
                        moduleName = ModelType.pc客户端.ToString()
                    };
                    // Same page-collecting loop as export. Unlike export, there is no empty-result
                    // check afterwards, so the adjustment tab opens even if nothing was fetched.
                    do
                    {
                        marketPageRes.pageIndex = marketPageRes.pageIndex + 1;
                        if (marketPageRes.pageIndex != 1)
                        {
                            marketPageRes.versionNoLog = 2;
                        }
                        marketPageRes.currentPage = marketPageRes.pageIndex;
                        string msg;
                        BasePageResponse<LhOneStopPram> returnResMarket = contralDataBll.GetMarketPage(marketPageRes,out msg);
                        if (!string.IsNullOrEmpty(msg))
                        {
                            HideProgress();
                            CommonUI.ShowErrorMessageBox(msg);
                        }
                        else
                        {
                            if (returnResMarket != null && returnResMarket.objLst != null && returnResMarket.objLst.Count > 0)
                            {
                                if (marketPageRes.pageIndex == 1)
                                {
                                    totalPageCount = returnResMarket.totalPageCount;//得到数据总页数
                                }
                                data.AddRange(returnResMarket.objLst);
                            }
                        }
                    } while (marketPageRes.pageIndex < totalPageCount);
                    HideProgress();
                }
                // Shows the adjustment tab page, selects index 3 of the outer tab control, and
                // selects index 0 (details) of the inner one. Index 1 of the inner control is the
                // error list that btnAjust fills.
                xtraTabPage7.PageVisible = true;
                xtraTabControl1.SelectedTabPageIndex = 3;
                xtraTabControl4.SelectedTabPageIndex = 0;
                // The filter is cleared only in this branch. btnAjust submits only filtered rows,
                // so a leftover filter would limit what gets sent.
                BaseHelper.ClearFilter(this.gvAdjustDetail);
                gcAdjustDetail.DataSource = data;
                gvAdjustDetail.RefreshData();
            }
            else if (!PagerControlMarket.Visible && allData != null && allData.Count > 0)
            {
                //当点击不是分页状态下的查询时，筛选出查询出有差异的数据
                foreach (var item in allData)
                {
                    // Only in the non-paged branch are rows filtered to those with a non-zero
                    // adjust value. The paged branch passes every fetched row.
                    if (item.adjust != 0)
                    {
                        data.Add(item);
                    }
                }

                if (data.Count == 0)
                {
                    CommonUI.ShowErrorMessageBox("只能对查询的单号中有差异的数据进行在线调整！");
                    return;
                }
                xtraTabPage7.PageVisible = true;
                xtraTabControl1.SelectedTabPageIndex = 3;
                xtraTabControl4.SelectedTabPageIndex = 0;
                gcAdjustDetail.DataSource = data;
                gvAdjustDetail.RefreshData();
            }
        }
        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void btnAuditClose_Click(object sender, EventArgs e)
        {
            // Hides the adjustment tab and returns to outer tab index 1, the query view.
            xtraTabPage7.PageVisible = false;
            xtraTabControl1.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// Submits the filtered rows of the adjustment grid. It builds billing-detail records,
        /// sends them in batches of 1000, and gathers local and server-side failures into one error
        /// list.
        /// </summary>
        private void btnAjust_Click(object sender, EventArgs e)
        {
            try
            {
                string returnMsg = string.Empty;
                // stopped records that a batch call failed as a whole, which suppresses the
                // success message and the return to the query tab.
                int failNum = 0;
                bool stopped = false;
                // Only rows that pass the grid's current filter are submitted, in displayed order.
                var rows = gvAdjustDetail.DataController.GetAllFilteredAndSortedRows();
                if (rows != null && rows.Count > 0)
                {
                    //调整参数
                    List<LhBillingDetails> billingDetailsList = new List<LhBillingDetails>();
                    List<LhOneStopPram> onlineAjustErrorList = new List<LhOneStopPram>();
                    // The progress form is kept in a field so the catch block can hide it.
                    _progressBar = new CusProgressBarControlForm(0, rows.Count + 50, 1, 0, true, true);
                    _progressBar.CusProgressBar.SetProcessText("正在调整中，请稍等...");
                    _progressBar.Activate();
                    _progressBar.Show();
                    foreach (LhOneStopPram r in rows)
                    {
                        LhBillingDetails item = new LhBillingDetails();
                        // A row qualifies if it has an adjusted weight or a destination code; it
                        // does not need both.
                        if (!string.IsNullOrEmpty(r.adjustWeight) || !string.IsNullOrEmpty(r.desOrgCode))
                        {
                            item.waybillNo = r.waybillNo;
                            if (!string.IsNullOrEmpty(r.adjustWeight))
                            {
                                // decimal.Parse throws on non-numeric text. Parsing finishes
                                // before any batch is sent, so one bad weight aborts the whole
                                // submission through the catch block.
                                item.weight = decimal.Parse(r.adjustWeight);
                            }
                            else
                            {
                                // A weight of -1 is sent when only the destination is being
                                // adjusted.
                                item.weight = -1;
                            }

                            item.desOrgCode = r.desOrgCode;
                            item.modifyOrgCode = AuthManager.AuthUserInfo.StationId;
                            item.modifyUserCode = AuthManager.AuthUserInfo.UserCode;
                            item.modifyTime = DateTime.Now;
                            item.versionNo = VersionNoHelper.GetVersionNo100();
                            item.createOrgCode = AuthManager.AuthUserInfo.StationId;
                            item.extend1 = "oneStop";
                            billingDetailsList.Add(item);
                        }
                        else
                        {
                            //计费重量和目的地名称都为空
                            failNum++;
                            // Rows with neither field set never reach the service and count as
                            // failures with this remark.
                            r.adjustRemark = "计费重量、计费目的地名称至少得选择一项进行调整";
                            onlineAjustErrorList.Add(r);
                        }                       
                    }
                    // totalNum is taken before batching empties billingDetailsList, so the success
                    // message reports the full count.
                    int totalNum = billingDetailsList.Count;
                    if (totalNum > 0)
                    {
                        int no = 0;
                        // Batches are numbered from 1. For example, 2500 records go out as batches
                        // 1, 2 and 3 of 1000, 1000 and 500; exactly 1000 records is a single
                        // batch, because the split needs more than 1000.
                        do
                        {
                            no = no + 1;
                            List<LhBillingDetails> dataList = new List<LhBillingDetails>();
                            if (billingDetailsList.Count > 1000)
                            {
                                // Each sent batch is removed from the front of the list, which is
                                // what ends the loop.
                                dataList = billingDetailsList.GetRange(0, 1000);
                                billingDetailsList.RemoveRange(0, 1000);
                            }
                            else
                            {
                                dataList.AddRange(billingDetailsList);
                                billingDetailsList.RemoveRange(0, billingDetailsList.Count);
                            }
                            string remark = "调整差异导入";
                            // returnMsg is passed by ref and not cleared between batches.
                            var resultList = _billingDetailsBll.SaveAllAdjustDetailVariance(dataList,ref returnMsg,remark,no);

                            // A null result with a message stops all remaining batches. Batches
                            // already submitted are not undone here.
                            if (resultList == null && !string.IsNullOrEmpty(returnMsg))
                            {
                                _progressBar.Hide();
                                CommonUI.ShowNoticeMessageBox(returnMsg);
                                stopped = true;
                                break;
                            }

                            // A non-null result with a message carries per-row rejections, which
                            // are turned into error rows showing the server's remark.
                            if (resultList != null&& !string.IsNullOrEmpty(returnMsg))
                            {
                                foreach (var r in resultList)
                                {
                                    LhOneStopPram errorModel = new LhOneStopPram();    
                                    errorModel.waybillNo = r.waybillNo;
                                    errorModel.desOrgName = r.adjustDesOrgName;
                                    errorModel.adjustWeight = r.adjustWeight.ToString();
                                    errorModel.adjustRemark = r.remark;
                                    onlineAjustErrorList.Add(errorModel);
                                }
                            }
                        } while (billingDetailsList.Count > 0);

                    }

                    // If any error row exists, the error tab is shown, even when submission
                    // stopped early. Successes are counted as filtered rows minus errors; for
                    // example, 1200 rows with 5 local and 10 server failures reports 1185
                    // succeeded and 15 failed.
                    if (onlineAjustErrorList.Count > 0)
                    {
                        _progressBar.Hide();
                        string errorPath = string.Empty;
                        xtraTabControl4.SelectedTabPageIndex = 1;
                        gcErrorDetail.DataSource = onlineAjustErrorList;
                        gvErrorDetail.RefreshData();
                        returnMsg = string.Format("成功导入{0}条,失败{1}条", rows.Count - onlineAjustErrorList.Count, onlineAjustErrorList.Count);
                        CommonUI.ShowNoticeMessageBox(returnMsg);
                    }
                    else if (!stopped)
                    {
                        // Reached only when nothing failed and no batch call aborted. The form
                        // then leaves the adjustment tab and re-runs the market query handler to
                        // refresh the results.
                        _progressBar.Hide();
                        returnMsg = string.Format("已全部导入,共{0}条", totalNum);
                        CommonUI.ShowNoticeMessageBox(returnMsg);
                        //调整成功后，返回查询页面
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        xtraTabPage7.PageVisible = false;
                        btnMarkeSelect_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Also reached when a weight fails to parse.
                _progressBar.Hide();
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnEmptyFilter_Click(object sender, EventArgs e)
        {
            // Clearing the filter makes every loaded row eligible for the next submission.
            BaseHelper.ClearFilter(this.gvAdjustDetail);
        }

        private void ccbWeight_EditValueChanged(object sender, EventArgs e)
        {
            // A value of "1" copies chargeWeight into adjustWeight for every row, and "2" copies
            // billWeight. Any other value leaves the rows unchanged. All rows in the data source
            // are changed, including rows hidden by a filter.
            string type = ccbWeight.EditValue.ToString();
            List<LhOneStopPram> data = gcAdjustDetail.DataSource as List<LhOneStopPram>;
            if (data != null && data.Count > 0)
            {
                if (type == "1")
                {
                    //大票
                    foreach (var item in data)
                    {
                        item.adjustWeight = Convert.ToString(item.chargeWeight);
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (type == "2")
                {
                    //市场
                    foreach (var item in data)
                    {
                        item.adjustWeight = Convert.ToString(item.billWeight);
                    }
                    gvAdjustDetail.RefreshData();
                }
            }
            
        }

        private void ccbDesorg_EditValueChanged(object sender, EventArgs e)
        {
            // Works like the weight chooser, but copies both the destination code and name from
            // the charge pair for "1", or the bill pair for "2".
            string type = ccbDesorg.EditValue.ToString();
            List<LhOneStopPram> data = gcAdjustDetail.DataSource as List<LhOneStopPram>;
            if (data != null && data.Count > 0)
            {
                if (type == "1")
                {
                    //大票
                    foreach (var item in data)
                    {
                        item.desOrgCode = item.chargeDesCode;
                        item.desOrgName = item.chargeDesCodeName;
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (type == "2")
                {
                    //市场
                    foreach (var item in data)
                    {
                        item.desOrgCode = item.billDesCode;
                        item.desOrgName = item.billDesCodeName;
                    }
                    gvAdjustDetail.RefreshData();
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the query range to the formatted start of the day seven days ago through the
            // formatted end of today, and sets the state combo to -1.
            this.dtpStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now.AddDays(-7)));
            this.dtpEndTime.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
            this.ccbState.EditValue = -1;
            txtWayBillNo.Text = string.Empty;
        }

        /// <summary>
        /// Disposes the designer's component container only for an explicit dispose, then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
