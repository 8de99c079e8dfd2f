/*
 * Drives the center data check screen for a partial form class: it reads the date range, status
 * and waybill filters, fetches the comparison rows from the business layer, and splits them into
 * three grids. Rows are split by opFlag values 0, 1 and 2. GetCritertionAndVerification must
 * succeed before btnSelect_Click queries, because it rebuilds the shared billQueryCritertion field
 * and sets which action buttons are enabled. The adjust and charge handlers then act on selected
 * or focused grid rows, either opening FrmOneKeyBilling or calling ContralCharging. The batch
 * charge handler re-runs btnSelect_Click afterwards, as does the single-row charge handler on
 * success, so the grids show the new adjustFlag state. Verification builds a separate
 * _pageCritertion from other controls.
 */
using System;
using Midero.Client.InOutMonitor;
using System.Windows.Forms;
using Midero.BLL;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraGrid.Columns;
using Midero.Entity;
using Midero.Client.Common;
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Client.Net;
using System.Linq;
using NORRAREL.Framework.Core;
using DevExpress.XtraTab;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 中心数据核对
    /// </summary>
    public partial class FrmContralDataContrast : FrmBase
    {
        /// <summary>
        /// 中心数据核对刷新 按条件查询
        /// </summary>
        public void btnSelect_Click(object sender, EventArgs e)
        {
            // Passed by ref to each business call; any non-empty value after a call is treated as
            // failure and ends the query with a notice.
            string errorMessage = null;
            try
            {
                //校验查询条件
                if (!GetCritertionAndVerification())
                {
                    // Validation failures return before ShowProgress, so there is no progress
                    // indicator to hide on this path.
                    return;
                }

                ShowProgress("查询中...");
                // When waybill numbers were entered, one unpaged call fetches them all; otherwise
                // the date-range query below is fetched page by page.
                if(billQueryCritertion.wayBillNos != null && billQueryCritertion.wayBillNos.Count() >0)
                {
                    // The business call receives both the criterion and the list produced by
                    // Validation.Clone from the criterion's waybill numbers.
                    List<string> tempList = Validation.Clone(billQueryCritertion.wayBillNos);
                    List<LhContralDataInfo> tempall = contralDataBll.GetAllContralData(billQueryCritertion,tempList, ref errorMessage);
                    // The progress indicator is hidden before the error check, so it is closed
                    // whether or not a message follows.
                    HideProgress();
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        CommonUI.ShowNoticeMessageBox(errorMessage);
                        return;
                    }

                    // The same result set is split three ways by opFlag: 0 goes to this tab, 1 to
                    // xtraTabPage4 and 2 to xtraTabPage5. A null result binds null to all three.
                    // Each caption template has a {0} placeholder that BindingData fills.
                    BindingData(xtraTabPage3, "揽收与中心操作数据明细（{0}）票", bdsCollect, gvCollect, tempall == null ? null : tempall.Where(l => l.opFlag == 0).ToList());
                    BindingData(xtraTabPage4, "有取件无揽收数据明细（{0}）票", bdsTakePart, gvTakePart, tempall == null ? null : tempall.Where(l => l.opFlag == 1).ToList());
                    BindingData(xtraTabPage5, "无取件无揽收数据明细（{0}）票", bdsNoneThem, gvNoneThem, tempall == null ? null : tempall.Where(l => l.opFlag == 2).ToList());
                }
                else
                {
                    // Pages hold up to 2000 rows. pageIndex here is only an initial value and is
                    // overwritten before each request.
                    BasePageReq<BillQueryCritertion> basePageReq = new BasePageReq<BillQueryCritertion>() {critertion=billQueryCritertion,pageSize= 2000,pageIndex=0 };
                    // Local page counter taken from each response; it starts at 0 so that the
                    // first request asks for page 1.
                    int pageIndex = 0;
                    int totalPageCount = 0;
                    List<LhContralDataInfo> tempall = new List<LhContralDataInfo>();
                    // The loop advances on the response's pageIndex. If the server echoes the page
                    // it returned and totalPageCount is 3, then requests 1, 2 and 3 give pageIndex
                    // 1, 2 and 3, and the loop stops when 3 < 3 is false. A response with
                    // totalPageCount 0 still costs one request.
                    do
                    {
                        // versionNoLog carries the previous page number (0 on the first request),
                        // and pageIndex asks for the next one.
                        basePageReq.versionNoLog = pageIndex;
                        basePageReq.pageIndex = pageIndex + 1;
                        ResultMap resultMap = contralDataBll.GetAllContralDataPage(basePageReq, ref errorMessage);
                        if (!string.IsNullOrEmpty(errorMessage))
                        {
                            // The progress indicator must be hidden here because this return skips
                            // the HideProgress after the loop. Rows already gathered from earlier
                            // pages are discarded.
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox(errorMessage);
                            return;
                        }
                        // Assumes the result map always holds a response object. A null response
                        // would throw and be handled by the catch below.
                        LhContralDataResp lhContralDataResp = resultMap.GetDefaultData<LhContralDataResp>();
                        pageIndex = lhContralDataResp.pageIndex;
                        totalPageCount = lhContralDataResp.totalPageCount;
                        List<LhContralDataInfo> objLst = lhContralDataResp.objLst;
                        // Empty or null pages are skipped but do not stop the loop; only the page
                        // counters decide when it ends.
                        if (objLst != null && objLst.Count > 0)
                        {
                            tempall.AddRange(objLst);
                        }
                    }
                    while (pageIndex < totalPageCount);
                    // Reached only after every page succeeded, so all three grids are rebound
                    // together from the full list.
                    HideProgress();

                    // tempall is never null on this path, so no null guard is needed, unlike the
                    // waybill branch.
                    BindingData(xtraTabPage3, "揽收与中心操作数据明细（{0}）票", bdsCollect, gvCollect, tempall.Where(l => l.opFlag == 0).ToList());
                    BindingData(xtraTabPage4, "有取件无揽收数据明细（{0}）票", bdsTakePart, gvTakePart,  tempall.Where(l => l.opFlag == 1).ToList());
                    BindingData(xtraTabPage5, "无取件无揽收数据明细（{0}）票", bdsNoneThem, gvNoneThem,  tempall.Where(l => l.opFlag == 2).ToList());

                }
            }
            catch (Exception ex)
            {
                // Hides the indicator first so an exception thrown mid-query does not leave it
                // open.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 获取查询条件及校验
        /// </summary>
        private bool GetCritertionAndVerification()
        {
            // Reads the main tab's pickers. Verification uses the separate dtpStartDate and
            // dtpEndDate controls.
            DateTime dateBegin = dtpStartTime.Value;
            DateTime dateEnd = dtpEndTime.Value;
            // The cast truncates toward zero, so a span of 7.9 days counts as 7 and passes a 7-day
            // limit.
            int dateDifferenceInDays = (int)(dateEnd - dateBegin).TotalDays;
            // EditValue must convert to an integer; a value that cannot be converted throws out to
            // the caller's catch.
            int auditFlag = Convert.ToInt32(ccbState.EditValue);
            // Equal start and end times are rejected as well as reversed ones.
            if (dateEnd <= dateBegin)
            {
                CommonUI.ShowErrorMessageBox("结束时间必须大于开始时间！");
                dtpEndTime.Focus();
                return false;
            }
            // The station parameter replaces the DaysOfDiff field only when orgTotal is 9 through
            // 31. Outside that range the field keeps whatever value it already had, including one
            // set by an earlier call.
            LhStationInfo lhStation = new LhStationInfoBll().GetParams();
            if (lhStation != null)
            {
                if (lhStation.orgTotal > 8 && lhStation.orgTotal < 32)
                {
                    DaysOfDiff = lhStation.orgTotal;
                }
            }
            // Compared against the truncated day count from above. With DaysOfDiff 15, a span of
            // 15.5 days becomes 15 and is allowed.
            if (dateDifferenceInDays > DaysOfDiff)
            {
                CommonUI.ShowErrorMessageBox(string.Format("只能查询起始结束时间间距为 {0} 天内的数据!", DaysOfDiff));
                dtpEndTime.Focus();
                return false;
            }
            // Line breaks and spaces both become commas, so "a b" typed on one line or across
            // lines gives the same comma-separated input. Trim runs first, so outer whitespace
            // adds no empty entries.
            string strWayBillNo = txtWayBillNo.Text.Trim().ToUpper();
            string wayBillNoStrings = strWayBillNo.Replace("\r\n", ",").Replace(" ", ",");
            string errorMessage = "";
            // The criterion field is replaced on every successful check, so no waybill list from
            // an earlier query carries over.
            billQueryCritertion = new BillQueryCritertion();
            if (!string.IsNullOrEmpty(wayBillNoStrings))
            {
                // Validation is capped at 10000 numbers. An error message makes this method return
                // false without showing it here, and the criterion keeps whatever list was
                // returned.
                billQueryCritertion.wayBillNos = Validation.WayBillNoValidation(wayBillNoStrings, "运单号", out errorMessage, 10000);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    return false;
                }
            }
            // Start and end times are formatted by the helpers, and the query is scoped to the
            // logged-in user's station code.
            billQueryCritertion.startTime = UtilityHelper.FormatConditionBeginTimeMs(dateBegin);
            billQueryCritertion.endTime = UtilityHelper.FormatConditionEndTimeMs(dateEnd);
            billQueryCritertion.createOrgCode = AuthManager.AuthUserInfo.StationCode;
            billQueryCritertion.auditFlag = auditFlag;

            // Button state follows the audit status and the tab selected at query time. With
            // status 0, the third tab (index 2) allows only batch charging and the other tabs
            // allow only adjustment. Any other status disables both.
            if (auditFlag == 0)
            {
                if (xtraTabControl2.SelectedTabPageIndex == 2)
                {
                    btnCharg.Enabled = true;
                    btnAdjust.Enabled = false;
                }
                else
                {
                    btnCharg.Enabled = false;
                    btnAdjust.Enabled = true;
                }
            }
            else
            {
                btnCharg.Enabled = false;
                btnAdjust.Enabled = false;
            }
            return true;
        }

        private void btnAdjust_Click(object sender, EventArgs e)
        {
            // Only the first two tabs support adjustment. On the third tab this handler does
            // nothing, since that tab uses btnCharg instead.
            if (xtraTabControl2.SelectedTabPageIndex == 0 || xtraTabControl2.SelectedTabPageIndex == 1)
            {
                if (xtraTabControl2.SelectedTabPageIndex == 0 && gvCollect.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择至少一条记录进行一键调整!");
                }
                else if (xtraTabControl2.SelectedTabPageIndex == 1 && gvTakePart.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择至少一条记录进行一键调整!");
                }
                else
                {
                    List<LhContralDataInfo> lstContralData = new List<LhContralDataInfo>();
                    if (xtraTabControl2.SelectedTabPageIndex == 0)
                    {
                        // On the first tab, rows already adjusted (adjustFlag 1) or with
                        // weightDiff 0 are silently dropped from the selection.
                        foreach (int index in gvCollect.GetSelectedRows())
                        {
                            LhContralDataInfo contralDataInfo = gvCollect.GetRow(index) as LhContralDataInfo;
                            if (contralDataInfo == null || contralDataInfo.adjustFlag == 1 || contralDataInfo.weightDiff == 0)
                            {
                                continue;
                            }
                            lstContralData.Add(contralDataInfo);
                        }
                    }
                    else if (xtraTabControl2.SelectedTabPageIndex == 1)
                    {
                        // On the second tab only the adjustFlag 1 filter applies, so weightDiff
                        // does not matter here.
                        foreach (int index in gvTakePart.GetSelectedRows())
                        {
                            LhContralDataInfo contralDataInfo = gvTakePart.GetRow(index) as LhContralDataInfo;
                            if (contralDataInfo == null || contralDataInfo.adjustFlag == 1)
                            {
                                continue;
                            }
                            lstContralData.Add(contralDataInfo);
                        }
                    }

                    // The count is checked after filtering, so a selection of 10005 rows of which
                    // 6 are already adjusted leaves 9999 and is accepted.
                    if (lstContralData != null && lstContralData.Count > 0 && lstContralData.Count <= 10000)
                    {
                        // The dialog gets the filtered rows and the current tab index, and it is
                        // shown modally with this form as owner.
                        FrmOneKeyBilling frm = new FrmOneKeyBilling(lstContralData, xtraTabControl2.SelectedTabPageIndex);
                        frm.Owner = this;
                        frm.ShowDialog();
                    }
                    else
                    {
                        // This branch is reached either with more than 10000 rows or with an empty
                        // list. An empty list means every selected row was filtered out, and the
                        // message names the filter for the current tab.
                        if (lstContralData != null && lstContralData.Count > 10000)
                        {
                            CommonUI.ShowNoticeMessageBox("调整差异数据超过了10000条！");
                            return;
                        }
                        if (xtraTabControl2.SelectedTabPageIndex == 0)
                            CommonUI.ShowNoticeMessageBox("调整状态为已调整的或重量无差异的不可再调整！");
                        else
                       CommonUI.ShowNoticeMessageBox("调整状态为已调整的不可再调整！");
                    }
                }
            }
        }

        private void btnCharg_Click(object sender, EventArgs e)
        {
            // Forces the third tab so the selection read below and the tab-dependent behavior
            // elsewhere match the grid being charged.
            if (xtraTabControl2.SelectedTabPageIndex != 2)
                xtraTabControl2.SelectedTabPageIndex = 2;
            if (gvNoneThem.GetSelectedRows().Count() == 0)
            {
                CommonUI.ShowNoticeMessageBox("请选择至少一条记录进行一键补录!");
            }
            else
            {
                BillQueryCritertion lhContralDataCritertion = new BillQueryCritertion();
                List<LhBillingDetails> lstLhBilingDetails = new List<LhBillingDetails>();
                foreach (int index in gvNoneThem.GetSelectedRows())
                {
                    // Rows already charged (adjustFlag 1) are skipped. Each remaining row is
                    // turned into a billing detail built from the center-side weight and orderDes
                    // as destination.
                    LhContralDataInfo contralDataInfo = gvNoneThem.GetRow(index) as LhContralDataInfo;
                    if (contralDataInfo == null || contralDataInfo.adjustFlag == 1)
                    {
                        continue;
                    }
                    LhBillingDetails lhBillingDetails = new LhBillingDetails();
                    lhBillingDetails.createOrgCode = contralDataInfo.createOrgCode;
                    lhBillingDetails.waybillNo = contralDataInfo.waybillNo;
                    lhBillingDetails.weight = contralDataInfo.centWeight;
                    lhBillingDetails.desOrgCode = contralDataInfo.orderDes;
                    // The row's centEffective is used when present; otherwise the fixed code T004
                    // is sent.
                    if (!string.IsNullOrEmpty(contralDataInfo.centEffective))
                        lhBillingDetails.effectiveTypeCode = contralDataInfo.centEffective;
                    else
                        lhBillingDetails.effectiveTypeCode = "T004";
                    lstLhBilingDetails.Add(lhBillingDetails);
                }
                // At most 10 rows per batch, counted after skipping charged rows. For example, 12
                // selected with 3 already charged leaves 9, which is allowed.
                if (lstLhBilingDetails != null && lstLhBilingDetails.Count > 0 && lstLhBilingDetails.Count <= 10)
                {
                    lhContralDataCritertion.createOrgCode = AuthManager.AuthUserInfo.StationCode;
                    lhContralDataCritertion.lstOmitWaybillNo = lstLhBilingDetails;
                    DialogResult dr = CommonUI.ShowQuestionMessageBox("确定按照中心数据补录吗?");
                    if (dr == DialogResult.Yes)
                    {
                        string message = null;
                        // On failure the message filled by the business call is shown.
                        bool result = contralDataBll.ContralCharging(lhContralDataCritertion, ref message);
                        if (result)
                            CommonUI.ShowNoticeMessageBox("补录成功！");
                        else
                            CommonUI.ShowNoticeMessageBox(message);

                        // The grids are re-queried after either outcome. This re-runs
                        // GetCritertionAndVerification with the current picker values, so an
                        // invalid range there leaves the grids unrefreshed.
                        btnSelect_Click(null, null);
                    }
                }
                else if (lstLhBilingDetails != null && lstLhBilingDetails.Count > 10)
                {
                    CommonUI.ShowNoticeMessageBox("补录数据超过了10条，请调整后再补录！");
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("补录状态为已补录的不能进行补录！");
                }
            }
        }

        private void btnAdjest_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Acts on the focused row of the third grid, not on the selection, so it always
                // handles exactly one record.
                LhContralDataInfo contralDataInfo = gvNoneThem.GetFocusedRow() as LhContralDataInfo;
                if (contralDataInfo != null)
                {
                    // Button 0 charges the focused row, button 1 opens the waybill query, and any
                    // other button index is ignored.
                    switch (e.Button.Index)
                    {
                        case 0:
                            // Unlike the batch handler, the grids are refreshed only when charging
                            // succeeds.
                            if (contralDataInfo.adjustFlag == 0)
                            {
                                BillQueryCritertion lhContralDataCritertion = new BillQueryCritertion();
                                List<LhBillingDetails> lstLhBilingDetails = new List<LhBillingDetails>();
                                LhBillingDetails lhBillingDetails = new LhBillingDetails();
                                lhBillingDetails.createOrgCode = contralDataInfo.createOrgCode;
                                lhBillingDetails.waybillNo = contralDataInfo.waybillNo;
                                lhBillingDetails.weight = contralDataInfo.centWeight;
                                lhBillingDetails.desOrgCode = contralDataInfo.orderDes;
                                // Uses the same T004 fallback for a missing centEffective as
                                // btnCharg_Click, so single and batch charging send the same
                                // detail shape.
                                if (!string.IsNullOrEmpty(contralDataInfo.centEffective))
                                    lhBillingDetails.effectiveTypeCode = contralDataInfo.centEffective;
                                else
                                    lhBillingDetails.effectiveTypeCode = "T004";
                                lstLhBilingDetails.Add(lhBillingDetails);
                                lhContralDataCritertion.lstOmitWaybillNo = lstLhBilingDetails;
                                lhContralDataCritertion.createOrgCode = AuthManager.AuthUserInfo.StationCode;
                                DialogResult dr = CommonUI.ShowQuestionMessageBox("确定按照中心数据补计费吗?");
                                if (dr == DialogResult.Yes)
                                {
                                    string message = null;
                                    bool result = contralDataBll.ContralCharging(lhContralDataCritertion, ref message);
                                    if (result)
                                    {
                                        CommonUI.ShowNoticeMessageBox("补计费成功！");
                                        btnSelect_Click(null, null);
                                    }
                                    else
                                    {
                                        CommonUI.ShowNoticeMessageBox(message);
                                    }
                                }
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("补录状态为已补录的不能进行补录！");
                            }

                            break;
                        case 1:
                            new CommonQuery().GetWaybillNo(contralDataInfo.waybillNo);
                            break;
                        default:
                            break;

                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the refresh query, is routed to the common UI
                // exception handler.
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The export uses the list currently bound to the active tab's binding source, so
                // it reflects the last query rather than fetching again.
                if (xtraTabControl2.SelectedTabPageIndex == 0)
                {
                    // RowCount is the grid's visible row count; an empty grid blocks export with a
                    // prompt to query first.
                    if (gvCollect.RowCount == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("揽收与中心操作数据明细为空,请先查询");
                        return;
                    }
                    List<LhContralDataInfo> ContralDataList = bdsCollect.DataSource as List<LhContralDataInfo>;
                    // The file name carries a timestamp down to milliseconds, so repeated exports
                    // of the same tab get distinct names. No message is shown when Export returns
                    // false.
                    bool isSucceed = DataGridHelper.Export<LhContralDataInfo>(ContralDataList, gvCollect, "揽收与中心操作数据明细" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", false);
                    if (isSucceed)
                    {
                        CommonUI.ShowNoticeMessageBox("导出成功");
                    }
                }
                else if (xtraTabControl2.SelectedTabPageIndex == 1)
                {
                    if (gvTakePart.RowCount == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("有取件无揽收数据明细为空,请先查询");
                        return;
                    }
                    // Same export pattern as the first tab, using the second tab's binding source
                    // and grid.
                    List<LhContralDataInfo> ContralDataList = bdsTakePart.DataSource as List<LhContralDataInfo>;
                    bool isSucceed = DataGridHelper.Export<LhContralDataInfo>(ContralDataList, gvTakePart, "有取件无揽收数据明细" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", false);
                    if (isSucceed)
                    {
                        CommonUI.ShowNoticeMessageBox("导出成功");
                    }
                }
                else if (xtraTabControl2.SelectedTabPageIndex == 2)
                {
                    if (gvNoneThem.RowCount == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("无取件无揽收数据明细为空,请先查询");
                        return;
                    }
                    // Same export pattern for the third tab.
                    List<LhContralDataInfo> ContralDataList = bdsNoneThem.DataSource as List<LhContralDataInfo>;
                    bool isSucceed = DataGridHelper.Export<LhContralDataInfo>(ContralDataList, gvNoneThem, "无取件无揽收数据明细" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", false);
                    if (isSucceed)
                    {
                        CommonUI.ShowNoticeMessageBox("导出成功");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnExpress_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the waybill query for the focused row of the first grid; nothing happens when
            // no row is focused.
            LhContralDataInfo contralDataInfo = gvCollect.GetFocusedRow() as LhContralDataInfo;
            if (contralDataInfo != null)
                new CommonQuery().GetWaybillNo(contralDataInfo.waybillNo);
        }

        private void btnExpress1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same lookup for the focused row of the second grid.
            LhContralDataInfo contralDataInfo = gvTakePart.GetFocusedRow() as LhContralDataInfo;
            if (contralDataInfo != null)
                new CommonQuery().GetWaybillNo(contralDataInfo.waybillNo);
        }

        private void btnExpress2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same lookup for the focused row of the third grid.
            LhContralDataInfo contralDataInfo = gvNoneThem.GetFocusedRow() as LhContralDataInfo;
            if (contralDataInfo != null)
                new CommonQuery().GetWaybillNo(contralDataInfo.waybillNo);
        }

        private void btnDisable_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Single-row counterpart of btnAdjust_Click for the first grid. Button 0 adjusts and
            // button 1 opens the waybill query.
            LhContralDataInfo contralDataInfo = gvCollect.GetFocusedRow() as LhContralDataInfo;
            if (contralDataInfo != null)
            {
                switch (e.Button.Index)
                {
                    case 0:
                        // The row must be unadjusted and have weightDiff equal to 1. Rows failing
                        // either test get the same notice as the batch handler.
                        if (contralDataInfo.adjustFlag == 0 && contralDataInfo.weightDiff == 1)
                        {
                            List<LhContralDataInfo> lstContralData = new List<LhContralDataInfo>();
                            lstContralData.Add(contralDataInfo);
                            // Passes the current tab index to the dialog, as the batch handler
                            // does.
                            FrmOneKeyBilling frm = new FrmOneKeyBilling(lstContralData, xtraTabControl2.SelectedTabPageIndex);
                            frm.Owner = this;
                            frm.ShowDialog();
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("调整状态为已调整的或重量无差异的不可再调整！");
                        }
                        break;
                    case 1:
                        new CommonQuery().GetWaybillNo(contralDataInfo.waybillNo);
                        break;
                    default:
                        break;
                }
            }
        }

        private void btnHeadAudit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Single-row adjustment for the second grid. Only adjustFlag is checked here, matching
            // the batch filter for that tab.
            LhContralDataInfo contralDataInfo = gvTakePart.GetFocusedRow() as LhContralDataInfo;
            if (contralDataInfo != null)
            {
                switch (e.Button.Index)
                {
                    case 0:
                        if (contralDataInfo.adjustFlag == 0)
                        {
                            List<LhContralDataInfo> lstContralData = new List<LhContralDataInfo>();
                            lstContralData.Add(contralDataInfo);
                            FrmOneKeyBilling frm = new FrmOneKeyBilling(lstContralData, xtraTabControl2.SelectedTabPageIndex);
                            frm.Owner = this;
                            frm.ShowDialog();
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("调整状态为已调整的不可再调整！");
                        }
                        break;
                    case 1:
                        new CommonQuery().GetWaybillNo(contralDataInfo.waybillNo);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds _pageCritertion either from waybill numbers or, when that box is empty, from the
        /// date range. Entered waybill numbers take precedence over the dates entirely.
        /// </summary>
        public bool Verification()
        {
            if (!string.IsNullOrEmpty(txtOrderWaybillNo.Text))
            {
                orderWaybillNo = new List<string>();
                _pageCritertion = new BillQueryCritertion();
                // This criterion is scoped by StationId, whereas the main query's criterion uses
                // StationCode.
                _pageCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                // A checked chkDesContrast sends oneStopFlag 1; unchecked sends 2. Both branches
                // set it the same way.
                if (chkDesContrast.Checked)
                    _pageCritertion.oneStopFlag = 1;
                else
                    _pageCritertion.oneStopFlag = 2;
                string strWayBillNo = txtOrderWaybillNo.Text.Trim().ToUpper();
                string wayBillNoStrings = strWayBillNo.Replace("\r\n", ",").Replace(" ", ",");
                string errorMessage = "";
                // The same normalization and 10000-number cap as the main query. orderWaybillNo
                // receives the value from Validation.Clone before the error check, so it is
                // assigned even when validation fails.
                _pageCritertion.wayBillNos = Validation.WayBillNoValidation(wayBillNoStrings, "运单号", out errorMessage, 10000);
                orderWaybillNo = Validation.Clone(_pageCritertion.wayBillNos);
               
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    return false;
                }
            }
            else
            {
                _pageCritertion = new BillQueryCritertion();
                _pageCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                DateTime dateBegin = dtpStartDate.Value;
                DateTime dateEnd = dtpEndDate.Value;
                // Kept as a double with no truncation, so 7.5 days exceeds a 7-day limit here even
                // though the main query would allow it.
                double dateDifferenceInDays = (dateEnd - dateBegin).TotalDays;
                if (dateEnd <= dateBegin)
                {
                    CommonUI.ShowErrorMessageBox("结束时间必须大于开始时间！");
                    dtpEndDate.Focus();
                    return false;
                }
                // Shares the DaysOfDiff field and its 9-to-31 override rule with
                // GetCritertionAndVerification.
                LhStationInfo lhStation = new LhStationInfoBll().GetParams();
                if (lhStation != null)
                {
                    if (lhStation.orgTotal > 8 && lhStation.orgTotal < 32)
                    {
                        DaysOfDiff = lhStation.orgTotal;
                    }
                }
                if (dateDifferenceInDays > DaysOfDiff)
                {
                    CommonUI.ShowErrorMessageBox(string.Format("只能查询起始结束时间间距为 {0} 天内的数据!", DaysOfDiff));
                    dtpEndDate.Focus();
                    return false;
                }
                // The date path also fixes useTimeType to 1 and billStatus to 0; the waybill path
                // leaves both unset.
                _pageCritertion.useTimeType = 1;
                if (chkDesContrast.Checked)
                    _pageCritertion.oneStopFlag = 1;
                else
                    _pageCritertion.oneStopFlag = 2;
                _pageCritertion.startTime = UtilityHelper.FormatConditionBeginTimeMs(dateBegin);
                _pageCritertion.endTime = UtilityHelper.FormatConditionEndTimeMs(dateEnd);
                _pageCritertion.billStatus = 0;
            }
            return true;
        }

    }
}
