/*
 * Handles paged queries and export on the fee-adjustment form. pagerControlAdjust_LoadData pages
 * billing details by autoId: it keeps the largest and smallest autoId of the page in maxId1 and
 * minId1 and sends one of them with the next request. pagerControlAdjustError_LoadData pages the
 * adjust-failure list by page index and page size. Both loaders cache the totals from page 1 in
 * DataCount1 and PageTotalIndex1, fields they share with each other. The export button collects
 * settlement codes from master rows and opens an FrmExport window, whose DoHandle callback runs
 * the actual export once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.BLL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Midero.Entity;
using Midero.Entity.Response;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using System.Windows.Forms;
using NORRAREL.Framework.Core.Humanclockin;
using Midero.Client.Common;
using Decimal = System.Decimal;

namespace Midero.Client.BillSettle
{
    public partial class FrmFeeBilingSub : FrmBase
    {
        /// <summary>
        /// Builds a summary row for a list of details. The waybill number field holds a label with
        /// the row count, and each amount and fee field holds the sum of that field over the list.
        /// For example, three rows with weights 1, 2 and 3 give weight 6 and the label "共计：3条". The
        /// flag fields are set to 100, settType to 3 and isHistory to true. An empty list gives
        /// count 0 and zero sums.
        /// </summary>
        private LhBillingDetails getSumDetail(List<LhBillingDetails> detailses)
        {
            LhBillingDetails detail = new LhBillingDetails();
            detail.waybillNo = "共计：" + detailses.Count + "条";
            detail.weight = detailses.Sum(t => t.weight);
            detail.receivableAmt = detailses.Sum(t => t.receivableAmt);
            detail.billAmount = detailses.Sum(t => t.billAmount);
            detail.compensateAmt = detailses.Sum(t => t.compensateAmt);
            detail.transFee = detailses.Sum(t => t.transFee);
            detail.addAmount = detailses.Sum(t => t.addAmount);
            detail.extend7 = detailses.Sum(t => t.extend7);
            detail.optFee = detailses.Sum(t => t.optFee);
            detail.aidDeliveryFee = detailses.Sum(t => t.aidDeliveryFee);
            detail.extraFee = detailses.Sum(t => t.extraFee);
            detail.optWeightFee = detailses.Sum(t => t.optWeightFee);
            detail.overweightFee = detailses.Sum(t => t.overweightFee);
            detail.averageWeightFee = detailses.Sum(t => t.averageWeightFee);
            detail.hqFee = detailses.Sum(t => t.hqFee);
            detail.yqAddAmount = detailses.Sum(t => t.yqAddAmount);
            detail.ultFeeAmt = detailses.Sum(t => t.ultFeeAmt);
            detail.backReverseAmt = detailses.Sum(t => t.backReverseAmt);
            detail.bsBackAmt = detailses.Sum(t => t.bsBackAmt);
            detail.yzdAmt = detailses.Sum(t => t.yzdAmt);
            detail.adjustFlag = 100;
            detail.chargeType = 100;
            detail.billFlag = 100;
            detail.billingStatus = 100;
            detail.auditFlag = 100;
            detail.settType = 3;
            detail.isHistory = true;
            return detail;
        }

        #region 深圳测试组专用方法开始

        /// <summary>
        /// Loads one page for the adjust pager and binds it to gcAdjustDetail, choosing the
        /// criterion and the service call by onlineAdjust (1, 2 or 3). On success it returns the
        /// bound list and sets totalRecords from the cached totals. An error message, a caught
        /// exception, a null service result in mode 3 or any other onlineAdjust value ends at the
        /// bottom, which returns null, sets totalRecords to 0 and clears succseeDetails.
        /// </summary>
        private object pagerControlAdjust_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            string message = null;
            // The progress indicator is hidden before it is shown, so a call that arrives while a
            // previous one is still showing does not stack a second one.
            base.HideProgress();
            ShowProgress("查询中...");
            try
            {
                // Uses keyset paging. Page 1 sends maxAutoId 0. Paging forward sends the largest
                // autoId of the page shown (maxId1), and paging back sends the smallest (minId1).
                // For example, if the page shown holds autoIds 101 to 150, Next sends 150 with
                // nextPage true, and Previous sends 101 with nextPage false.
                BasePageReq<BillQueryCritertion> req = new BasePageReq<BillQueryCritertion>
                {
                    pageSize = pageSize,
                    pageIndex = pageIndex,
                    nextPage = pageIndex == 1 || pagerControlAdjust.IsNext,
                    currentPage = pageIndex,
                    maxAutoId =
                        pageIndex == 1
                            ? 0
                            : (pagerControlAdjust.IsNext ? maxId1 : minId1)
                };
                if (onlineAdjust == 1)
                {
                    _pageQueryCritertion.checkBill = 1;
                    _pageQueryCritertion.isCentQuery = 1;
                    req.critertion = _pageQueryCritertion;
                    req.menuName = MenuNameType.费用调整.ToString();
                    req.actionName = "查询快递费调整数据";
                    req.moduleName =
                        ModelType.科研.ToString();
                    List<LhBillingDetails> byError = new List<LhBillingDetails>();
                    // When explicit waybill numbers are given, one service call returns them all,
                    // so both the record count and the page total are set to the number of
                    // waybills.
                    if (req.critertion.wayBillNos != null && req.critertion.wayBillNos.Count > 0)
                    {
                        byError = _billingDetailsBll.GetWaybillNos(_pageFailCritertion, out message);
                        // Totals are read only on page 1 and kept in fields, so later pages report
                        // the same totals without recounting them.
                        if (pageIndex == 1)
                        {
                            DataCount1 = req.critertion.wayBillNos.Count;
                            PageTotalIndex1 = req.critertion.wayBillNos.Count;
                        }
                    }
                    else
                    {
                        // Without waybill numbers, the paged query is sent and the list and totals
                        // are taken from the LhBillingDetailResp in the returned map. A null map
                        // leaves the list empty and keeps the earlier totals.
                        resultMap = _billingDetailsBll.FindLhBillingDetails(req, out message);
                        if (resultMap != null)
                        {
                            LhBillingDetailResp result = resultMap.GetDefaultData<LhBillingDetailResp>();
                            byError = result.lhBillingDetailsMap;
                            if (pageIndex == 1)
                            {
                                DataCount1 = result.totalRecords;
                                PageTotalIndex1 = result.totalPageCount;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(message))
                    {
                        CommonUI.ShowNoticeMessageBox(message);
                    }
                    else
                    {
                        // The autoId bounds of this page set the key for the next request. An
                        // empty page resets both to 0.
                        if (byError != null && byError.Count > 0)
                        {
                            maxId1 = byError.Max(m => m.autoId);
                            minId1 = byError.Min(m => m.autoId);
                        }
                        else
                        {
                            maxId1 = 0L;
                            minId1 = 0L;
                        }
                        gcAdjustDetail.DataSource = byError;
                        gvAdjustDetail.RefreshData();
                        totalRecords = DataCount1;
                        int pageCount = PageTotalIndex1;
                        base.HideProgress();
                        // The filter combo handlers are run again after the grid is rebound so
                        // that their filters also apply to the new rows. They are passed null
                        // sender and args.
                        ccbSettcode_EditValueChanged(null, null);
                        ccbWeight_EditValueChanged(null, null);
                        ccbDesorg_EditValueChanged(null, null);
                        ccbEffectiveType_EditValueChanged(null, null);
                        return byError;
                    }
                }
                else if (onlineAdjust == 2)
                {
                    _pageQueryCritertion.checkBill = 0;
                    _pageFailCritertion.isCentQuery = 1;
                    // Mode 2 sends _pageFailCritertion with isCentQuery set to 1. The rest of the
                    // flow matches mode 1.
                    req.critertion = _pageFailCritertion;
                    req.menuName = MenuNameType.费用调整.ToString();
                    req.actionName = "查询快递费调整数据";
                    req.moduleName =
                        ModelType.科研.ToString();
                    List<LhBillingDetails> flags = new List<LhBillingDetails>();
                    if (req.critertion.wayBillNos != null && req.critertion.wayBillNos.Count > 0)
                    {
                        flags = _billingDetailsBll.GetWaybillNos(_pageFailCritertion, out message);
                        if (pageIndex == 1)
                        {
                            DataCount1 = req.critertion.wayBillNos.Count;
                            PageTotalIndex1 = req.critertion.wayBillNos.Count;
                        }
                    }
                    else
                    {
                        resultMap = _billingDetailsBll.FindLhBillingDetails(req, out message);
                        if (resultMap != null)
                        {
                            LhBillingDetailResp result = resultMap.GetDefaultData<LhBillingDetailResp>();
                            flags = result.lhBillingDetailsMap;
                            if (pageIndex == 1)
                            {
                                DataCount1 = result.totalRecords;
                                PageTotalIndex1 = result.totalPageCount;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(message))
                    {
                        CommonUI.ShowNoticeMessageBox(message);
                    }
                    else
                    {
                        if (flags != null && flags.Count > 0)
                        {
                            maxId1 = flags.Max(m => m.autoId);
                            minId1 = flags.Min(m => m.autoId);
                        }
                        else
                        {
                            maxId1 = 0L;
                            minId1 = 0L;
                        }
                        gcAdjustDetail.DataSource = flags;
                        gvAdjustDetail.RefreshData();
                        totalRecords = DataCount1;
                        int pageCount = PageTotalIndex1;
                        base.HideProgress();
                        ccbSettcode_EditValueChanged(null, null);
                        ccbWeight_EditValueChanged(null, null);
                        ccbDesorg_EditValueChanged(null, null);
                        ccbEffectiveType_EditValueChanged(null, null);
                        return flags;
                    }
                }
                else if (onlineAdjust == 3)
                {
                    base.HideProgress();
                    ShowProgress("查询中...");
                    // Mode 3 sends _pageCritertion with the form's oneStopFlag. When type is 1 it
                    // asks for difference details, and otherwise it runs the normal detail query.
                    _pageCritertion.oneStopFlag = oneStopFlag;
                    req.critertion = _pageCritertion;
                    req.menuName = MenuNameType.费用调整.ToString();
                    req.actionName = "查询快递费差异值";
                    req.moduleName = ModelType.科研.ToString();

                    ResultMap weightRet = null;
                    if (type == 1)
                    {
                        weightRet = _billingDetailsBll.GetDifferenceDetail(req, out message);
                    }
                    else
                    {
                        weightRet = _billingDetailsBll.FindLhBillingDetails(req, out message);
                    }

                    if (!string.IsNullOrEmpty(message))
                    {
                        CommonUI.ShowNoticeMessageBox(message);
                    }
                    else
                    {
                        if (weightRet != null)
                        {
                            LhBillingDetailResp result = weightRet.GetDefaultData<LhBillingDetailResp>();
                            List<LhBillingDetails> lhBillingDetailses = result.lhBillingDetailsMap;
                            if (lhBillingDetailses != null && lhBillingDetailses.Count > 0)
                            {
                                maxId1 = lhBillingDetailses.Max(m => m.autoId);
                                minId1 = lhBillingDetailses.Min(m => m.autoId);
                            }
                            else
                            {
                                maxId1 = 0L;
                                minId1 = 0L;
                            }
                            // Mode 3 keeps its record count in DataWeightCount, not DataCount1,
                            // and shares only PageTotalIndex1 with the other modes.
                            if (pageIndex == 1)
                            {
                                DataWeightCount = result.totalRecords;
                                PageTotalIndex1 = result.totalPageCount;
                            }
                            totalRecords = DataWeightCount;
                            int pageCount = PageTotalIndex1;
                            gcAdjustDetail.DataSource = lhBillingDetailses;
                            gvAdjustDetail.RefreshData();
                            base.HideProgress();
                            ccbSettcode_EditValueChanged(null, null);
                            ccbWeight_EditValueChanged(null, null);
                            ccbDesorg_EditValueChanged(null, null);
                            ccbEffectiveType_EditValueChanged(null, null);
                            return lhBillingDetailses;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                base.HideProgress();
                CommonUI.HandleUIException(ex);
            }
            // Every failure path ends here, so the pager gets zero records and a null data source.
            totalRecords = 0;
            base.HideProgress();
            succseeDetails = null;
            return null;
        }

        /// <summary>
        /// 业务异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdjustError_Click(object sender, EventArgs e)
        {
            // A new criterion is built on each click. Its start and end times come from the two
            // error date pickers, and its organisation code comes from the logged-in user's
            // station. The pager is then reloaded, so every page request reads these values.
            _pageErrorCritertion = new BillQueryCritertion();
            _pageErrorCritertion.startTime =
                UtilityHelper.FormatConditionBeginTimeMs(txtErrorStartDate.Value);
            _pageErrorCritertion.endTime =
                UtilityHelper.FormatConditionEndTimeMs(txtErrorEndDate.Value);
            _pageErrorCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
            pagerControlAdjustError.ReLoadData();
            gvErrorDetail.RefreshData();
        }

        /// <summary>
        /// Loads one page of adjust-failure records into gcErrorDetail. Unlike the adjust pager, it
        /// pages by writing pageIndex and pageSize into _pageErrorCritertion. Failures return null
        /// with totalRecords set to 0.
        /// </summary>
        private object pagerControlAdjustError_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            base.HideProgress();
            ShowProgress("查询中...");
            try
            {
                _pageQueryCritertion.checkBill = 1;
                _pageErrorCritertion.pageIndex = pageIndex;
                _pageErrorCritertion.pageSize = pageSize;
                string message;
                resultMap = _billingDetailsBll.selectAdjustDetailPage(_pageErrorCritertion, out message);
                if (!string.IsNullOrEmpty(message))
                {
                    CommonUI.ShowNoticeMessageBox(message);
                }
                else
                {
                    if (resultMap != null)
                    {
                        // The page list is read from objLst of a generic page response. Totals
                        // come from page 1 only and are stored in the same DataCount1 and
                        // PageTotalIndex1 fields the adjust pager uses.
                        BasePageResponse<LhbillingAdjustfailDetails> result = resultMap.GetDefaultData<BasePageResponse<LhbillingAdjustfailDetails>>();
                        List<LhbillingAdjustfailDetails> lhBillingDetailses = result.objLst;
                        if (pageIndex == 1)
                        {
                            DataCount1 = result.totalRecords;
                            PageTotalIndex1 = result.totalPageCount;
                        }
                        totalRecords = DataCount1;
                        int pageCount = PageTotalIndex1;
                        gcErrorDetail.DataSource = lhBillingDetailses;
                        base.HideProgress();
                        return lhBillingDetailses;
                    }
                }
            }
            catch (Exception ex)
            {
                base.HideProgress();
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            base.HideProgress();
            succseeDetails = null;
            return null;
        }

        #endregion
        /// <summary>
        /// Fills createTimeStr on each item in place and returns the same list. When the
        /// criterion's useTimeType is 4, it formats oneStopTime, and an item without a oneStopTime
        /// keeps its existing createTimeStr. Any other time type formats createTime.
        /// </summary>
        private List<LhBillingDetails> processCreateTime(List<LhBillingDetails> detailses,BasePageReq<BillQueryCritertion> req )
        {
            foreach (var item in detailses)
            {
                if (req.critertion.useTimeType == 4)
                {
                    if (item.oneStopTime != null)
                        item.createTimeStr = UtilityHelper.FormatDate(item.oneStopTime.Value);
                }
                else
                {
                    item.createTimeStr = UtilityHelper.FormatDate(item.createTime);
                }
            }
            return detailses;
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            // The template list is fetched before the empty-grid check, so it is read even when
            // the export stops there.
            List<LhBillTempInfo> list = getTempInfo();
            if (gvMaster.RowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("请先查询在导出");
                return;
            }
            // The export criterion is built from the master query criterion with
            // BaseHelper.CopyEntity. The settlement codes and scf are then set on
            // _pageMasterExportCritertion, and the master criterion is not changed.
            _pageMasterExportCritertion = BaseHelper.CopyEntity<BillQueryCritertion, BillQueryCritertion>(_pageMasterCritertion);
            List<string> settCodes = new List<string>();
            // Selected master rows are used when any are selected, and otherwise every row in
            // BillMasters is used.
            if (gvMaster.GetSelectedRows().Count() > 0)
            {
                foreach (var rowHandle in gvMaster.GetSelectedRows())
                {
                    LhBillingMaster master = this.gvMaster.GetRow(rowHandle) as LhBillingMaster;
                    if (master != null)
                    {
                        // A row is taken only if its billSuccessCount is above 0 and at most
                        // 1040000. For example, counts of 0, 5 and 2000000 keep only the row with
                        // 5.
                        if (master.billSuccessCount > 1040000)
                        {
                            continue;
                        }
                        if (master.billSuccessCount > 0)
                        {
                            settCodes.Add(master.settCode);
                        }
                    }
                }
            }
            else
            {
                foreach (var item in BillMasters)
                {
                    if (item.billSuccessCount > 1040000)
                    {
                        continue;
                    }
                    if (item.billSuccessCount > 0)
                    {
                        settCodes.Add(item.settCode);
                    }
                }
            }
            // An export needs at least one settlement code. If none qualify, a notice is shown and
            // no export window opens.
            if (settCodes != null && settCodes.Count > 0)
            {
                _pageMasterExportCritertion.settCodes = settCodes;
                _pageMasterExportCritertion.scf = 1;
            }
            else
            {
                CommonUI.ShowNoticeMessageBox("导出的单个结算对象计费成功数据必须大于0，没有符合该条件的数据，请重新查询");
                return;
            }
            // Any earlier export window is closed first, so only one FrmExport window is tied to
            // this form.
            if (this.frm != null)
            {
                this.frm.Close();
            }
            this.frm = new FrmExport(list);
            this.frm.lalText.Text = "选择以下方式导出";
            // The export window shows the prompt text and the settlement-code area and hides the
            // "all" and save buttons.
            this.frm.layoutlableTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.frm.layoutBtnAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.frm.layoutBtnSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.frm.layoutSettCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.frm.DoHandle += this.GetOpTypeSumExport;
            frm.Show();
        }

        /// <summary>
        /// Called back by the export window with the chosen operation type, template code and
        /// selection flag. The handler unsubscribes itself first, so one window triggers at most
        /// one export. It stores the choices, sets exportType to 5 and runs exportCommon.
        /// Exceptions are logged by message only and not shown to the user.
        /// </summary>
        private void GetOpTypeSumExport(int? opType1, string tempCode1,bool select1)
        {
            try
            {
                frm.DoHandle -= this.GetOpTypeSumExport;
                this.opType = opType1;
                this.tempCode = tempCode1;
                this.exportType = 5;
                select = select1;
                this.exportCommon();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer components when disposing is true and then calls the base Dispose.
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
