/*
 * Runs the query and export actions of an express-fee billing detail form that has a success tab,
 * a failure tab and a summary (master) tab. The query button picks a path by the selected tab and
 * by whether waybill numbers were typed: the success tab reloads a pager, the failure tab calls
 * QueryFailData, the master tab loads summary rows and a success rate, and a waybill-number lookup
 * splits the records into success, failure and no-record lists. The two pager delegates page by
 * autoId, keeping the highest and lowest ids of the current page in shared fields for the next
 * request. They also keep the first page's totals, which export later reads. Export either writes
 * the summary rows straight to an Excel file or opens a FrmExport window for detail data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Midero.BLL;
using Midero.Entity;
using Midero.Client.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using Midero.Entity.Response;
using Midero.Entity.SerchMlist;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraTab;
using Midero.Cache;
using System.Data.SqlClient;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid;
using C5;
using NORRAREL.Framework.Utility;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 快递费计费已生成明细
    /// </summary>
    public partial class FrmFeeBilingSub : FrmBase
    {
        //单击查询按钮
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                BaseHelper.ClearMemory();
                // Nothing else runs when QueryCritertion returns false. Every branch below reads
                // the criteria objects as they stand after that call.
                if (!QueryCritertion()) { return; }
                // Undoes the red failure-tab header that the waybill lookup sets, so each new
                // query starts with both headers the same color.
                xtraTabPageFail.Appearance.Header.BackColor = xtraTabPageSuccess.Appearance.Header.BackColor;
                labelControlS.Text = string.Empty;
                labelControlF.Text = string.Empty;

                // This is the success tab with an empty waybill box, so it is a paged query. Rows
                // come from the pagerControl1_LoadData delegate when the pager reloads. The tab
                // titles drop the counts that an earlier waybill lookup wrote.
                if (xtraTabControl2.SelectedTabPage==xtraTabPageSuccess&&string.IsNullOrEmpty(txtWayBillNoS.Text.Trim()))
                {
                    txtNoResultS.Text = string.Empty;
                    pagerControl1.Visible = true;
                    pagerControl1.ReLoadData();
                    gvBillSuccessDetail.RefreshData();
                    xtraTabPageSuccess.Text = "计费成功";
                    xtraTabPageFail.Text = "计费失败";
                   
                }
                else if (xtraTabControl2.SelectedTabPage==xtraTabPageFail&&string.IsNullOrEmpty(txtWayBillNoF.Text.Trim()))
                {
                    QueryFailData();
                }
                else if (xtraTabControl2.SelectedTabPage==xtraTabPageMaster)
                {
                    #region
                    try
                    {
                        ShowProgress("正在查询汇总数据，请稍后。。。");
                        BasePageReq<BillQueryCritertion> basePage = new BasePageReq<BillQueryCritertion>();
                        basePage.critertion = _pageMasterCritertion;
                        string errorMes = string.Empty;
                        int action = 0;
                        // A non-empty errorMes means the call failed. The message is shown and the
                        // grid keeps its old rows.
                        List<LhBillingMaster> Masters = _billingDetailsBll.getSumDetailNew(basePage, out errorMes, out action);
                        if (!string.IsNullOrEmpty(errorMes))
                        {
                            HideProgress(); CommonUI.ShowNoticeMessageBox(errorMes);
                            return;
                        }
                        // With no rows the grid and the rate label are cleared, but BillMasters
                        // keeps its previous value, because it is only replaced when rows come
                        // back.
                        if (Masters.Count == 0)
                        {
                            bdsMaster.DataSource = null;
                            labMessage.Text = string.Empty;
                        }
                        else
                        {
                            BillMasters = Masters;
                            // BillMasters keeps the server order. The grid shows the rows by
                            // billCount descending, then billSuccessCount descending, and export
                            // sorts the same way.
                            bdsMaster.DataSource = Masters.OrderByDescending(o => o.billCount).ThenByDescending(o => o.billSuccessCount).ToList();
                            int totalBillCount = Masters.Sum(s => s.billCount);
                            // A zero total would make the rate a division by zero, so the label is
                            // left blank instead.
                            if (totalBillCount == 0)
                            {
                                labMessage.Text = "";
                            }
                            else
                            {
                                int totalSuccessBillCount = Masters.Sum(s => s.billSuccessCount);
                                // Multiplying by 1.0 makes this a double division, since integer
                                // division would give 0 for any partial rate. For example, 45
                                // successes out of 60 bills gives 0.75, which the "p2" format
                                // shows as a percentage with two decimals (75.00 in the current
                                // culture's percent form).
                                labMessage.Text = string.Format("计费成功率为{0}", (totalSuccessBillCount / (totalBillCount * 1.0)).ToString("p2"));
                            }

                        }

                        gvMaster.RefreshData();
                        HideProgress();
                    }
                    catch (Exception ex)
                    { HideProgress(); CommonUI.HandleUIException(ex); return; }
                    #endregion
                }
                else if (!(_pageQueryCritertion.wayBillNos == null && _pageFailCritertion.wayBillNos == null) || _pageDeleteCritertion.wayBillNos != null)
                {
                    ShowProgress("查询中...");
                   
                    List<LhBillingDetails> list = new List<LhBillingDetails>();
                    string errMsg = string.Empty;
                    if (xtraTabControl2.SelectedTabPage==xtraTabPageSuccess)
                    {
                        // Tags the request with menu, action and module names and sets isCentQuery
                        // to disabled before fetching by waybill number. The failure branch below
                        // does the same on its own criteria.
                        _pageQueryCritertion.menuName = MenuNameType.服务计费结算.ToString();
                        _pageQueryCritertion.actionName = "查询快递费按运单号";
                        _pageQueryCritertion.moduleName = ModelType.快递费计费.ToString();
                        _pageQueryCritertion.isCentQuery = (int)CommonStatus.disable;
                        list = _billingDetailsBll.GetWaybillNos(_pageQueryCritertion, out errMsg);
                    }
                    else if (xtraTabControl2.SelectedTabPage==xtraTabPageFail)
                    {
                        _pageFailCritertion.menuName = MenuNameType.服务计费结算.ToString();
                        _pageFailCritertion.actionName = "查询快递费按运单号";
                        _pageFailCritertion.moduleName = ModelType.快递费计费.ToString();
                        _pageFailCritertion.isCentQuery = (int)CommonStatus.disable;
                        list = _billingDetailsBll.GetWaybillNos(_pageFailCritertion, out errMsg);
                    }
                    // Lookup results are shown unpaged, so both pagers are hidden.
                    pagerControl1.Visible = false;
                    pagerControl2.Visible = false;
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(errMsg);
                        return;
                    }
                    List<string> wayBillNos = new List<string>();
                    List<LhBillingDetails> resList = new List<LhBillingDetails>();
                    // Convert.ToString gives an empty string for a null list and the type name for
                    // any non-null list, so this is really a null test. A list on the success
                    // criteria wins over the failure criteria's list.
                    if (!string.IsNullOrEmpty(Convert.ToString(_pageQueryCritertion.wayBillNos)))
                    {
                        wayBillNos = _pageQueryCritertion.wayBillNos;
                    }
                    else
                    {
                        wayBillNos = _pageFailCritertion.wayBillNos;
                    }
                    if (xtraTabControl2.SelectedTabPage==xtraTabPageSuccess)
                    {
                        txtNoResultS.Text = string.Empty;
                    }
                    if (xtraTabControl2.SelectedTabPage==xtraTabPageFail)
                    {
                        txtNoResultF.Text = string.Empty;
                    }
                    // If nothing came back, resList stays empty, the grids are not rebound, and
                    // every entered number is reported below as having no record.
                    if (list != null && list.Count > 0)
                    {
                        // GetLhBillingMatchingName builds the list that all later steps use in
                        // place of the raw result.
                        resList = _billingDetailsBll.GetLhBillingMatchingName(list);
                        #region
                        // Returns with the no-record box and the count labels still blank, and
                        // with the grids unchanged.
                        if (resList==null||resList.Count==0)
                        {
                            HideProgress();
                            return;
                        }
                        #region
                        // A checkBill value equal to CommonStatus.enable marks a successful
                        // billing record.
                        List<LhBillingDetails> ress = resList.Where(item => item.checkBill == (int)CommonStatus.enable).ToList();
                        List<LhBillingDetails> success = new List<LhBillingDetails>();
                        if (ress.Count > 0)
                        {
                            //按运单号查询时
                            if (!string.IsNullOrEmpty(Convert.ToString(wayBillNos)))
                            {
                                List<string> resultwNo = new List<string>();
                                // Walks the entered numbers in input order and keeps only the
                                // first record for each number. For example, entering [A, B, A]
                                // where only A has records adds that first A record twice, and B
                                // adds nothing.
                                for (int i = 0; i < wayBillNos.Count; i++)
                                {
                                    List<LhBillingDetails> nList = new List<LhBillingDetails>();
                                    nList = ress.Where(l => l.waybillNo == wayBillNos[i]).ToList();
                                    if (nList != null && nList.Count > 0)
                                    {
                                        success.Add(nList[0]);
                                    }
                                }
                            }
                        }
                        // succseeDetails is set to the same list that the grid shows, and the
                        // count labels below read it.
                        gcBillSuccessDetail.DataSource = success;
                        succseeDetails = success;
                        if (succseeDetails.Count > 0)
                        {
                            xtraTabPageSuccess.Text = string.Format("计费成功({0})票", succseeDetails.Count);
                        }
                        else
                        {
                            xtraTabPageSuccess.Text = "计费成功(0)票";
                        }

                        #endregion

                        #region
                        // Failed records are those with checkBill equal to CommonStatus.disable. A
                        // record with any other checkBill value lands in neither grid but still
                        // counts as found in the no-record check.
                        List<LhBillingDetails> reslist = resList.Where(item => item.checkBill == (int)CommonStatus.disable).ToList();
                        List<LhBillingDetails> fail = new List<LhBillingDetails>();
                        if (reslist.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(wayBillNos)))
                            {
                                List<string> resultwNo = new List<string>();
                                for (int i = 0; i < wayBillNos.Count; i++)
                                {
                                    List<LhBillingDetails> nList = new List<LhBillingDetails>();
                                    nList = reslist.Where(l => l.waybillNo == wayBillNos[i]).ToList();
                                    if (nList != null && nList.Count > 0)
                                    {
                                        fail.Add(nList[0]);
                                    }
                                }
                            }
                        }
                        gcBillFailDetail.DataSource = fail;
                        failDetails = fail;
                        // The red header and this branch depend on all failed records returned.
                        // The number in the title is the count of matched records in failDetails.
                        if (reslist.Count > 0)
                        {
                            xtraTabPageFail.Appearance.Header.BackColor = Color.Red;
                            xtraTabPageFail.Text = string.Format("计费失败({0})票", failDetails.Count);
                        }
                        else
                        {
                            xtraTabPageFail.Appearance.Header.BackColor = xtraTabPageSuccess.Appearance.Header.BackColor;
                            xtraTabPageFail.Text = "计费失败(0)票";
                        }
                        // Switches to the failure tab when only failures were found. From here on,
                        // the "selected tab" checks below write the no-record text and summary
                        // label on the failure tab.
                        if (success.Count == 0 && fail.Count > 0)
                        {
                            xtraTabControl2.SelectedTabPage = xtraTabPageFail;
                        }

                        #endregion
                        #endregion
                    }
                    // Builds the set of waybill numbers that have any record in resList. Each
                    // entered number not in that set is a no-record number and is written one per
                    // line to the selected tab's text box.
                    List<string> resNo = new List<string>();
                    if (!string.IsNullOrEmpty(Convert.ToString(wayBillNos)))
                    {
                        List<string> exite = new List<string>();
                        if (resList != null && resList.Count > 0)
                        {
                            foreach (LhBillingDetails l in resList)
                            {
                                // The Contains check keeps each found number once, even when
                                // several records share it.
                                if (!exite.Contains(l.waybillNo))
                                {
                                    exite.Add(l.waybillNo);
                                }
                            }
                        }
                        foreach (string s in wayBillNos)
                        {
                            if (!exite.Contains(s))
                            {
                                resNo.Add(s);
                                if (xtraTabControl2.SelectedTabPage==xtraTabPageSuccess)
                                {
                                    txtNoResultS.Text += string.Format("{0}\r\n", s);
                                }
                                if (xtraTabControl2.SelectedTabPage==xtraTabPageFail)
                                {
                                    txtNoResultF.Text += string.Format("{0}\r\n", s);
                                }
                            }
                        }
                    }
                    if (xtraTabControl2.SelectedTabPage==xtraTabPageSuccess)
                    {
                        // Shows entered, success, failure and no-record counts. For example, 10
                        // numbers entered with 6 successes, 3 failures and 1 missing gives
                        // 10/6/3/1. If no records came back, the success and failure counts are
                        // whatever succseeDetails and failDetails held from before.
                        labelControlS.Text = string.Format("本次查询({0})票\r\n计费成功({1})票\r\n计费失败({2})票\r\n无记录({3})票", wayBillNos.Count, succseeDetails.Count, failDetails.Count, resNo.Count);
                    }
                    if (xtraTabControl2.SelectedTabPage==xtraTabPageFail)
                    {
                        labelControlF.Text = string.Format("本次查询({0})票数据\r\n计费成功({1})票\r\n计费失败({2})票\r\n无记录({3})票", wayBillNos.Count, succseeDetails.Count, failDetails.Count, resNo.Count);
                    }
                    HideProgress();
                }
            }
            catch (Exception ex)
            { HideProgress(); CommonUI.HandleUIException(ex); }
        }
        //计费成功分页代理方法
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            HideProgress();
            ShowProgress("查询中...");
            
            int PageTotalIndex = 0;
            try
            {
                // Sets the shared success criteria to checkBill enabled, so this request asks only
                // for successful records.
                _pageQueryCritertion.checkBill = (int)CommonStatus.enable;
                BasePageReq<BillQueryCritertion> basePage = new BasePageReq<BillQueryCritertion>();
                basePage.critertion = _pageQueryCritertion;
                basePage.pageSize = pageSize;
                basePage.pageIndex = pageIndex;
                // Pages by autoId rather than by offset. Page 1 starts from 0 going forward,
                // moving forward sends maxId1 and moving back sends minId1. For example, if the
                // current page holds ids 201..300, Next sends 300 with nextPage true and Previous
                // sends 201 with nextPage false.
                basePage.nextPage = pageIndex == 1 || pagerControl1.IsNext;
                basePage.currentPage = pageIndex;
                basePage.maxAutoId = pageIndex == 1 ? 0 : pagerControl1.IsNext ? maxId1 : minId1;
                basePage.menuName = MenuNameType.服务计费结算.ToString();
                basePage.actionName = "查询快递费计费成功";
                basePage.moduleName = ModelType.快递费计费.ToString();
                string errorMes = string.Empty;
                // resultMap is a shared field that every query method in this form overwrites.
                resultMap = _billingDetailsBll.FindLhBillingDetails(basePage, out errorMes);
                if (!string.IsNullOrEmpty(errorMes))
                {
                    CommonUI.ShowNoticeMessageBox(errorMes);
                }
                else if (resultMap != null)
                {
                    var datafo = resultMap.GetDefaultData<LhBillingDetailResp>();
                    List<LhBillingDetails> List = _billingDetailsBll.GetLhBillingMatchingName(datafo.lhBillingDetailsMap);
                    if (List != null && List.Count > 0)
                    {
                        // Saves the id bounds of the page just loaded for the next navigation. An
                        // empty page resets both to 0, so the next request starts again from the
                        // beginning.
                        maxId1 = List.Max(m => m.autoId);
                        minId1 = List.Min(m => m.autoId);
                    }
                    else
                    {
                        maxId1 = 0l;
                        minId1 = 0l;
                    }
                    // Totals are read only on page 1 and reused for later pages. DataCount1 is
                    // also the row count that export checks against its size limit.
                    if (pageIndex == 1)
                    {
                        DataCount1 = datafo.totalRecords;
                        PageTotalIndex1 = datafo.totalPageCount;
                    }
                    totalRecords = DataCount1;
                    PageTotalIndex = PageTotalIndex1;

                    this.gcBillSuccessDetail.DataSource = List;
                    succseeDetails = List;
                    HideProgress();
                    return List;

                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }

            // This is reached on an error message, a null result or an exception. The pager gets
            // zero records and succseeDetails becomes null, but the grid keeps its previous
            // DataSource.
            totalRecords = 0;
            HideProgress();
            succseeDetails = null;
            return null;
        }

        //计费失败分页代理方法

        private object pagerControl2_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            HideProgress();
            ShowProgress("查询中...");
            // Paging the failure list clears the no-record text that a waybill lookup left on the
            // failure tab.
            txtNoResultF.Text = string.Empty;
            int PageTotalIndex = 0;
            try
            {
                // Uses the failure criteria as they stand, with no checkBill override, and the
                // same autoId keyset scheme as the success pager but with maxId2 and minId2.
                BasePageReq<BillQueryCritertion> basePage = new BasePageReq<BillQueryCritertion>();
                basePage.critertion = _pageFailCritertion;
                basePage.pageSize = pageSize;
                basePage.pageIndex = pageIndex;
                basePage.nextPage = pageIndex == 1 || pagerControl2.IsNext;
                basePage.currentPage = pageIndex;
                basePage.maxAutoId = pageIndex == 1 ? 0 : pagerControl2.IsNext ? maxId2 : minId2;
                basePage.menuName = MenuNameType.服务计费结算.ToString();
                basePage.actionName = "查询快递费计费失败";
                basePage.moduleName = ModelType.快递费计费.ToString();
                string errorMes = string.Empty;
                resultMap = _billingDetailsBll.FindLhBillingDetails(basePage, out errorMes);
                if (!string.IsNullOrEmpty(errorMes))
                {
                    CommonUI.ShowNoticeMessageBox(resultMap.message);
                }
                else if (resultMap != null)
                {
                    var datafo = resultMap.GetDefaultData<LhBillingDetailResp>();
                    List<LhBillingDetails> List = _billingDetailsBll.GetLhBillingMatchingName(datafo.lhBillingDetailsMap);
                    if (List != null && List.Count > 0)
                    {
                        maxId2 = List.Max(m => m.autoId);
                        minId2 = List.Min(m => m.autoId);
                    }
                    else
                    {
                        maxId2 = 0l;
                        minId2 = 0l;
                    }
                    if (pageIndex == 1)
                    {
                        // Failure totals come from page 1 only. DataCount2 is the figure that
                        // export compares to its size limit.
                        DataCount2 = datafo.totalRecords;
                        PageTotalIndex2 = datafo.totalPageCount;
                    }
                    totalRecords = DataCount2;
                    PageTotalIndex = PageTotalIndex2;
                    this.gcBillFailDetail.DataSource = List;
                    // count mirrors the total failure record count that this delegate reports to
                    // the pager.
                    count = totalRecords;
                    failDetails = List;
                    HideProgress();
                    return List;

                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }

            totalRecords = 0;
            HideProgress();
            failDetails = null;
            return null;
        }

        //获取失败数据所有条数
        private int GetFailDataCount()
        {
            try
            {
                // Makes a single first-page request of 100 rows only to read totalRecords. It
                // returns 0 on an error message, a null result or an exception.
                BasePageReq<BillQueryCritertion> basePage = new BasePageReq<BillQueryCritertion>();
                basePage.critertion = _pageFailCritertion;
                basePage.pageSize = 100;
                basePage.pageIndex = 1;
                basePage.nextPage = true;
                basePage.currentPage = 1;
                basePage.maxAutoId = 0;
                basePage.menuName = MenuNameType.服务计费结算.ToString();
                basePage.actionName = "查询快递费计费失败总条数";
                basePage.moduleName = ModelType.快递费计费.ToString();
                string errorMes = string.Empty;
                resultMap = _billingDetailsBll.FindLhBillingDetails(basePage, out errorMes);
                if (!string.IsNullOrEmpty(errorMes))
                {
                    CommonUI.ShowNoticeMessageBox(resultMap.message); return 0;
                }
                if (resultMap != null)
                {
                    var datafo = resultMap.GetDefaultData<LhBillingDetailResp>();
                    return datafo.totalRecords;
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            return 0;
        }
        //获取失败数据有数据(只查询运单号)
        private List<LhBillingDetails> GetDetailsForeach()
        {
            try
            {
                BasePageReq<BillQueryCritertion> basePage = new BasePageReq<BillQueryCritertion>();
                basePage.critertion = _pageFailCritertion;
                // Fetches every failure page of 1000 rows. pageIndex starts at 0 because the loop
                // increments it before each request.
                basePage.pageSize = 1000;
                basePage.pageIndex = 0;
                basePage.nextPage = true;
                basePage.currentPage = 0;
                basePage.maxAutoId = 0;
                basePage.menuName = MenuNameType.服务计费结算.ToString();
                basePage.actionName = "查询快递费计费失败";
                basePage.moduleName = ModelType.快递费计费.ToString();
                List<LhBillingDetails> failDetalis = new List<LhBillingDetails>();
                int totalPageCount = 0;
                // Each request continues from maxId2 of the previous page. The first request also
                // sends whatever maxId2 currently holds, and this loop changes the same maxId2 and
                // minId2 that the failure pager uses.
                do
                {
                    basePage.pageIndex++;
                    basePage.currentPage = basePage.pageIndex;
                    basePage.maxAutoId = maxId2;
                    // Because basePage is reused across iterations, versionNoLog stays at 2 for
                    // every page after the first.
                    if (basePage.pageIndex != 1)
                        basePage.versionNoLog = 2;
                    string errorMes = string.Empty;
                    resultMap = _billingDetailsBll.FindLhBillingDetails(basePage, out errorMes);
                    if (!string.IsNullOrEmpty(errorMes))
                    {
                        CommonUI.ShowNoticeMessageBox(errorMes);
                    }
                    else if (resultMap != null)
                    {
                        var datafo = resultMap.GetDefaultData<LhBillingDetailResp>();
                        List<LhBillingDetails> List = _billingDetailsBll.GetLhBillingMatchingName(datafo.lhBillingDetailsMap);
                        if (List != null && List.Count > 0)
                        {
                            maxId2 = List.Max(m => m.autoId);
                            minId2 = List.Min(m => m.autoId);
                            failDetalis.AddRange(List);
                        }
                        else
                        {
                            // An empty page resets maxId2 to 0, so any following request starts
                            // again from id 0.
                            maxId2 = 0l;
                            minId2 = 0l;
                        }
                        // The page count comes only from the first response. If page 1 returns an
                        // error, totalPageCount stays 0 and the loop ends after one pass. With 3
                        // pages, it requests pages 1, 2 and 3 and stops because 3 is not less than
                        // 3.
                        if (basePage.pageIndex == 1)
                        {
                            totalPageCount = datafo.totalPageCount;
                        }
                    }
                } while (basePage.pageIndex < totalPageCount);
                return failDetalis;
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex); return null;
            }

        }

        //导出
        private void btnExport_Click(object sender, EventArgs e)
        {

            var errMsg = "";
            //查询导出的条数
            int dataCount = 0;
            // The row count for the size check comes from the first-page total of the matching
            // pager, and exportType records which detail list is being exported.
            if (xtraTabControl2.SelectedTabPage==xtraTabPageSuccess)
            {
                if(gvBillSuccessDetail.RowCount==0)
                {
                    CommonUI.ShowNoticeMessageBox("快递费计费成功明细数据为空,请先查询"); return;
                }
                dataCount = DataCount1;
                exportType = 1;
            }

            if (xtraTabControl2.SelectedTabPage==xtraTabPageFail)
            {
                if (gvBillFailDetail.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("快递费计费失败明细数据为空,请先查询"); return;
                }
                dataCount = DataCount2;
                exportType = 2;
            }
            if (xtraTabControl2.SelectedTabPage == xtraTabPageMaster)
            {
                // BillMasters is null until a master query has returned rows at least once.
                if (BillMasters == null)
                {
                    BaseHelper.ShowNotice("数据为空，请先查询", DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight);
                    return;
                }

                // Sets the shared export template name to the form caption before exporting the
                // summary rows.
                Midero.Client.Common.BaseHelper.ExportTempName = this.Text;

                // Exports the summary in the same order as the grid, to a file named with a
                // 14-digit local timestamp. The detail export path below is skipped.
                BaseHelper.ExportData<LhBillingMaster>(gvMaster, BillMasters.OrderByDescending(o => o.billCount).ThenByDescending(o => o.billSuccessCount).ToList(), "快递费计费按账单结算对象汇总" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", true);
                return;
            }
            // The getTempInfo list is handed to the export window.
            List<LhBillTempInfo> list = getTempInfo();

            //导出菜单，提供3中导出选择
            if (frm != null)
                frm.Close();

            frm = new FrmExport(list);
            // Below 1,040,000 rows the window shows its prompt text. At or above that count, the
            // layout item holding the "all" option is hidden.
            if (dataCount < 1040000)
            {
                frm.lalText.Text = "选择以下方式导出";
            }
            else
            {
                frm.layoutBtnAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // The save option is hidden and the settlement-code layout is shown for this form.
            frm.layoutBtnSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            frm.layoutSettCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // GetOpType receives the window's DoHandle callback. Show is modeless, so this method
            // returns while the window stays open.
            frm.DoHandle += GetOpType;

            frm.Show();
        }
    }
}
