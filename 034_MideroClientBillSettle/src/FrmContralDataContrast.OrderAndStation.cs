/*
 * Drives two comparison tabs of the settlement form: an order-destination comparison and a second
 * difference query. The order search either sends the entered waybill numbers to the billing
 * service in batches of 500 or pages through all matching records 2,000 at a time. It keeps rows
 * whose desOrgCode differs from extend3, or whose province differs from orderDesProvince, in the
 * shared details list bound to gcContrastOrderDes, and lists inputs without a mismatch row in
 * txtNoWaybillNo. Selected mismatch rows can then be exported, or adjusted to the order
 * destination in batches of 1,000, after which the search runs again. The second part toggles
 * buttons and filter editors by tab and status, copies grid waybill numbers to the clipboard, and
 * builds marketCritertion from either waybill numbers or a time window under one day before it
 * queries by number or reloads the pager. Form fields such as _pageCritertion, orderWaybillNo,
 * details and marketCritertion carry state between these handlers.
 */
using System;
using Midero.Client.InOutMonitor;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;

using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Views.Base;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using Midero.Entity.Response;
using System.Collections;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraBars.Alerter;
using Midero.Client.Common;

namespace Midero.Client.BillSettle
{
    public partial class FrmContralDataContrast : FrmBase
    {
        #region 订单目的地比对 为取运单与订单中数据 比对目的地
        #region 事件
        /// <summary>
        /// 订单目的地查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrderSearch_Click(object sender, EventArgs e)
        {
            // Any exception from the service calls or list handling ends in the catch below, which
            // hides the progress window and shows the error.
            try
            {
                // Both service calls fill this. A non-empty message is treated as a failure that
                // stops the search.
                string message = null;

                //验证是否可以查询
                if (!Verification()) return;

                //存储无结果的数组
                details = new List<LhBillingDetails>();

                ShowProgress("查询中...");
                // A non-null waybill list on the criteria selects per-number querying. Otherwise
                // every record that matches the other criteria is paged through.
                if (_pageCritertion.wayBillNos != null)
                {
                    _pageCritertion.menuName = MenuNameType.订单比对.ToString();
                    _pageCritertion.actionName = "订单比对查询快递费按运单号";
                    _pageCritertion.moduleName = ModelType.基础资料.ToString();

                    // Cleared here because the code after the batching loop appends the no-result
                    // numbers to it.
                    this.txtNoWaybillNo.Text = string.Empty;
                    #region 单号查询
                    int batchNo = 0;
                    // The batching loop drains orderWaybillNo, so this clone keeps the full input
                    // for the no-result comparison afterwards.
                    List<string> waybillnos = Midero.Client.Common.Validation.Clone<List<string>>(orderWaybillNo);
                    do
                    {
                        // Every batch after the first sets versionNoLog to 2, matching the comment
                        // that only the first query takes the total.
                        batchNo++;
                        //第一次走总数，后面不再走
                        if (batchNo != 1) _pageCritertion.versionNoLog = 2;
                        //每一次查询，500条
                        List<string> list = new List<string>();
                        // Takes at most 500 numbers from the front and removes them. For example,
                        // 1,200 numbers give batches of 500, 500 and 200. An empty list still
                        // makes one call with no numbers.
                        if (orderWaybillNo.Count > 500)
                        {
                            list = orderWaybillNo.GetRange(0, 500);
                            orderWaybillNo.RemoveRange(0, 500);
                        }
                        else
                        {
                            list = orderWaybillNo.GetRange(0, orderWaybillNo.Count);
                            orderWaybillNo.RemoveRange(0, orderWaybillNo.Count);
                        }

                        _pageCritertion.wayBillNos = list;
                        List<LhBillingDetails> details1 = _billingDetailsBll.FindLhBillingByWaybillnos(_pageCritertion, out message);

                        // A service message ends the whole search. Rows from earlier batches are
                        // not bound to the grid.
                        if (!string.IsNullOrEmpty(message))
                        {
                            this.HideProgress();
                            CommonUI.HandleUIException(new Exception(message));
                            return;
                        }

                        // A null batch result also returns without binding anything.
                        if (details1 == null) return;
                        //去除已调整的数据
                        details1 = details1.Where(l => l.billFlag == 0).ToList();

                        

                        // oneStopFlag 1 compares desOrgCode with extend3, and any other value
                        // compares province with orderDesProvince. Only unequal rows are kept, so
                        // the grid shows differences only.
                        foreach (LhBillingDetails detail in details1)
                        {
                            if (_pageCritertion.oneStopFlag == 1)
                            {
                                if (detail.desOrgCode != detail.extend3) details.Add(detail);
                            }
                            else
                            {
                                if (detail.province != detail.orderDesProvince) details.Add(detail);
                            }
                        }
                    } while (orderWaybillNo.Count > 0);

                    //结果差异展示
                    if (!string.IsNullOrEmpty(Convert.ToString(waybillnos)))
                    {
                        // Convert.ToString of a non-null list yields its type name, so the check
                        // above passes whenever the clone exists. orgin gathers the distinct
                        // waybill numbers that produced at least one mismatch row.
                        List<string> orgin = new List<string>();
                        if (details != null && details.Count > 0)
                        {
                            foreach (var item in details)
                            {
                                if (!orgin.Contains(item.waybillNo))
                                {
                                    orgin.Add(item.waybillNo);
                                }
                            }
                        }

                        List<string> nowaybillno = new List<string>();
                        
                        // Each input number with no mismatch row is appended on its own line,
                        // whether it matched, was dropped by billFlag or had no record. For
                        // example, inputs A, B and C with a mismatch only for B give A and C.
                        foreach (var newitem in waybillnos)
                        {
                            if (!orgin.Contains(newitem))
                            {
                                nowaybillno.Add(newitem);
                                txtNoWaybillNo.Text += string.Format("{0}\r\n", newitem);
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region 全量查询
                    // maxPageCount stays 0 until the first response arrives, so the loop always
                    // runs at least once.
                    int maxPageCount = 0;
                    int pageIndex = 0;
                    // pageIndex starts at 0 and is incremented before each call, so the first
                    // request asks for page 1 of 2,000 rows.
                    BasePageReq<BillQueryCritertion> pageReq = new BasePageReq<BillQueryCritertion>()
                    {
                        critertion = _pageCritertion,
                        pageSize = 2000,
                        pageIndex = pageIndex,
                        nextPage = true,
                        maxAutoId = 0
                    };
                    pageReq.menuName = MenuNameType.订单比对.ToString();
                    pageReq.moduleName = ModelType.基础资料.ToString();
                    pageReq.actionName = "查询";
                    do
                    {
                        // As in the waybill branch, versionNoLog 2 marks every request after the
                        // first.
                        pageReq.pageIndex += 1;
                        if (pageReq.pageIndex != 1)
                        {
                            pageReq.versionNoLog = 2;
                        }
                        pageReq.currentPage = pageReq.pageIndex;
                        ResultMap resultMap = _billingDetailsBll.FindOrderDesContrast(pageReq, ref message);

                        if (!string.IsNullOrEmpty(message))
                        {
                            HideProgress();
                            CommonUI.HandleUIException(new Exception(message));
                            return;
                        }
                        // A null result map ends paging but still binds whatever was collected. A
                        // null detail list instead returns without binding.
                        if (resultMap == null) break;

                        var page = resultMap.GetDefaultData<LhBillingDetailResp>();

                        if (page.lhBillingDetailsMap == null) return;

                        if (page.lhBillingDetailsMap != null && page.lhBillingDetailsMap.Count > 0)
                        {
                            // The largest autoId seen is sent with the next request together with
                            // the page number. maxId1 and minId1 record this page's autoId range
                            // and are reset to 0 for an empty page.
                            pageReq.maxAutoId = page.lhBillingDetailsMap.Max(m => m.autoId);

                            maxId1 = page.lhBillingDetailsMap.Max(m => m.autoId);
                            minId1 = page.lhBillingDetailsMap.Min(m => m.autoId);

                            // Unlike the waybill branch, rows are not filtered by billFlag here.
                            // The same destination or province comparison decides what is kept.
                            foreach (LhBillingDetails detail in page.lhBillingDetailsMap)
                            {
                                if (_pageCritertion.oneStopFlag == 1)
                                {
                                    if (detail.desOrgCode != detail.extend3) details.Add(detail);
                                }
                                else
                                {
                                    if (detail.province != detail.orderDesProvince) details.Add(detail);
                                }
                            }
                        }
                        else
                        {
                            maxId1 = 0;
                            minId1 = 0;
                        }

                        // The total page count is read only from the first response. For example,
                        // totalPageCount 3 gives pages 1 to 3, and a total of 0 or 1 ends after
                        // the first request.
                        if (pageReq.pageIndex == 1) maxPageCount = page.totalPageCount;
                    }
                    while (pageReq.pageIndex < maxPageCount);
                    #endregion
                }
                HideProgress();
                // Both branches bind the same details list, which export and adjustment read
                // later.
                gcContrastOrderDes.DataSource = details;
                gvContrastOrderDes.RefreshData();
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrderEport_Click(object sender, EventArgs e)
        {
            // Export is refused when the grid has no rows.
            if (gvContrastOrderDes.RowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("订单目的地比对明细数据为空,请先查询");
            }
            else
            {
                // GetFilterDatas takes the grid view and the bound details list, and its result is
                // what gets exported. The file name carries a timestamp down to the millisecond.
                List<LhBillingDetails> selectedDetails = DataGridHelper.GetFilterDatas<LhBillingDetails>(this.gvContrastOrderDes, details);
                if (DataGridHelper.Export<LhBillingDetails>(selectedDetails, this.gvContrastOrderDes, "订单目的地比对明细数据"
                    + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", "", true))
                {
                    // No message is shown when Export returns false.
                    CommonUI.ShowNoticeMessageBox("导出成功");
                }
            }
        }

        /// <summary>
        /// 目的地比对 选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDesContrast_CheckedChanged(object sender, EventArgs e)
        {
            // The two check boxes exclude each other. Checking one unchecks the other, but both
            // can still be unchecked.
            if (chkDesContrast.Checked) chkProvinceCon.Checked = false;
        }

        /// <summary>
        /// 省区归属比对 选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkProvinceContrast_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProvinceCon.Checked) chkDesContrast.Checked = false;
        }

        /// <summary>
        /// 订单目的地单号统计条数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOrderWaybillNo_EditValueChanged(object sender, EventArgs e)
        {
            // Counts segments after line breaks and spaces are turned into commas. For example,
            // "A1\r\nB2 C3" becomes "A1,B2,C3" and shows 3. Adjacent separators leave empty
            // segments, and these are counted too.
            if (!string.IsNullOrEmpty(this.txtOrderWaybillNo.Text.Trim()))
            {
                string s = this.txtOrderWaybillNo.Text.Trim().ToUpper();
                string data1 = s.Replace("\r\n", ",").Replace(" ", ",");
                string[] str = data1.Split(',');
                this.layoutControlItem9.Text = string.Format("运单号码 共计：{0}个", str.Length);
            }
            else this.layoutControlItem9.Text = "运单号码";
        }
        /// <summary>
        /// 无结果单号 文本改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNoWaybillNo_EditValueChanged(object sender, EventArgs e)
        {
            // Counts the same way as the waybill input. Trim drops the trailing line break that
            // the search appends after each number, so the last entry adds no empty segment.
            if (!string.IsNullOrEmpty(this.txtNoWaybillNo.Text.Trim()))
            {
                string s = this.txtNoWaybillNo.Text.Trim().ToUpper();
                string data1 = s.Replace("\r\n", ",").Replace(" ", ",");
                string[] str = data1.Split(',');
                this.layoutControlItem33.Text = string.Format("无记录结果 共计：{0}个", str.Length);
            }
            else this.layoutControlItem33.Text = "无记录结果";
        }

        /// <summary>
        /// 按订单目的地进行调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdujstOrder_Click(object sender, EventArgs e)
        {
            // Three guards run in order: no rows, no selected rows, and more than 10,000 selected
            // rows.
            if (gvContrastOrderDes.RowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("调整差异数据为空");
            }
            else if (gvContrastOrderDes.GetSelectedRows().Count() == 0)
            {
                CommonUI.ShowNoticeMessageBox("请勾选至少一条数据进行调整差异");
            }
            else if (gvContrastOrderDes.GetSelectedRows().Count() > 10000)
            {
                CommonUI.ShowNoticeMessageBox("最大允许调整差异1W，请调整查询条件在进行操作");
            }
            else
            {
                //选取选中项
                ShowProgress("获取差异数据...");
                List<LhBillingDetails> lhBillingDetails = new List<LhBillingDetails>();
                List<LhBillingDetails> lhBillingDetailOld = new List<LhBillingDetails>();
                List<String> billNoList = new List<String>();
                foreach (int row in gvContrastOrderDes.GetSelectedRows())
                {
                    //获取每一行列表数据
                    LhBillingDetails data = gvContrastOrderDes.GetRow(row) as LhBillingDetails;
                    // A selected handle whose row is not an LhBillingDetails stops the whole
                    // adjustment before anything is sent.
                    if (data == null)
                    {
                        this.HideProgress();
                        return;
                    }
                    //若该数据未加入列表则加入
                    if (!lhBillingDetails.Contains(data))
                    {
                        // Only the waybill number and the order destination taken from extend3 are
                        // carried over. The organisation, user, time and version fields come from
                        // the signed-in user and VersionNoHelper.
                        var dataItem = new LhBillingDetails
                        {
                            waybillNo = data.waybillNo,
                            desOrgCode = data.extend3,
                            createOrgCode = AuthManager.AuthUserInfo.StationId,
                            modifyOrgCode = AuthManager.AuthUserInfo.StationId,
                            modifyUserCode = AuthManager.AuthUserInfo.UserCode,
                            modifyTime = DateTime.Now,
                            versionNo = VersionNoHelper.GetVersionNo100()
                        };

                        lhBillingDetails.Add(dataItem);
                    }
                }

                // count keeps the number of built items because the batching loop below empties
                // lhBillingDetails.
                int count = Midero.Client.Common.Validation.Clone<int>(lhBillingDetails.Count);
                this.HideProgress();

                DialogResult dr = CommonUI.ShowQuestionMessageBox(string.Format("您确定对这{0}条数据按订单目的地进行调整差异吗?",count));

                // Nothing is sent unless the user answers Yes.
                if (DialogResult.Yes == dr)
                {
                    ShowProgress("调整差异中...");

                    if (lhBillingDetails.Count > 0)
                    {
                        int i = 0;
                        string message = null;
                        do
                        {
                            i++;
                            List<LhBillingDetails> listAdjust = new List<LhBillingDetails>();
                            // Batches of 1,000 are sent with their 1-based batch number i. For
                            // example, 2,500 items go as 1,000, 1,000 and 500 with i = 1, 2, 3.
                            if (lhBillingDetails.Count > 1000)
                            {
                                listAdjust = lhBillingDetails.GetRange(0, 1000);
                                lhBillingDetails.RemoveRange(0, 1000);
                            }
                            else
                            {
                                listAdjust.AddRange(lhBillingDetails);
                                lhBillingDetails.RemoveRange(0, lhBillingDetails.Count);
                            }

                            var interfaceName = "调整差异导入";
                            List<LhBillingDetails> ajustOld = _billingDetailsBll.SaveAllAdjustDetailVariance(listAdjust, ref message, interfaceName, i);
                            
                            // A null return with a message is a failed call. The error is shown
                            // and the remaining batches are not sent.
                            if (ajustOld == null && !string.IsNullOrEmpty(message))
                            {
                                this.HideProgress();
                                CommonUI.HandleUIException(new Exception(message));
                                break;
                            }

                            // A non-null return with a message lists the items of this batch that
                            // failed, and they are collected for the summary.
                            if (ajustOld != null && !string.IsNullOrEmpty(message))
                            {
                                lhBillingDetailOld.AddRange(ajustOld);
                            }

                        } while (lhBillingDetails.Count > 0);
                    }
                    this.HideProgress();
                    // The summary appears only when failures were collected. For example, count
                    // 2,500 with 30 failed items shows 2,470 succeeded and 30 failed. The search
                    // then runs again with the current criteria to refresh the grid.
                    if (lhBillingDetailOld.Count > 0)
                    {
                        CommonUI.ShowNoticeMessageBox(string.Format("调整差异成功{0}条，失败{1}条", count - lhBillingDetailOld.Count,lhBillingDetailOld.Count));
                    }
                    //调整差异刷新刷新列表
                    btnOrderSearch_Click(null, null);
                }
            }
        }

        #endregion
        #endregion

        #region C5一级站一级站结算差异
        #region 事件
        /// <summary>
        /// 切换选项卡 变换对应的按钮激活状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Convert.ToInt32 returns 0 for a null EditValue, so an empty status selector is
            // treated as state 0.
            int state = Convert.ToInt32(ccbState.EditValue);
            //状态为未完成
            if (state == 0)
            {
                // With state 0, the tab at index 2 enables only btnCharg and every other tab
                // enables only btnAdjust. Any other state disables both.
                if (xtraTabControl2.SelectedTabPageIndex == 2)
                {
                    //高差异冲差
                    btnCharg.Enabled = true;
                    //高差异调整
                    btnAdjust.Enabled = false;
                }
                else
                {
                    //高差异冲差
                    btnCharg.Enabled = false;
                    //高差异调整
                    btnAdjust.Enabled = true;
                }
            }
            else
            {
                //高差异冲差
                btnCharg.Enabled = false;
                //高差异调整
                btnAdjust.Enabled = false;
            }
        }

        /// <summary>
        /// 单号分析
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWaybillSerch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The waybill number comes from the focused row of the order-destination grid
                // gvContrastOrderDes.
                LhBillingDetails model = gvContrastOrderDes.GetFocusedRow() as LhBillingDetails;
                if (model == null || string.IsNullOrEmpty(model.waybillNo))
                {
                    CommonUI.ShowNoticeMessageBox("运单号不能为空！");
                    return;
                }
                CommonQuery commonQuery = new CommonQuery();
                commonQuery.GetWaybillNo(model.waybillNo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 复制当前页的单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The tab index picks the grid and its binding source. An index other than 0, 1 or 2
            // copies nothing.
            switch (xtraTabControl2.SelectedTabPageIndex)
            {
                case 0:
                    // A data source that is not a List<LhContralDataInfo> arrives as null. When
                    // the grid has rows, dict.Count then throws, and the catch shows the
                    // copy-failed notice.
                    GetCopyWaybillNos(gvCollect, bdsCollect.DataSource as List<LhContralDataInfo>);
                    break;
                case 1:
                    GetCopyWaybillNos(gvTakePart, bdsTakePart.DataSource as List<LhContralDataInfo>);
                    break;
                case 2:
                    GetCopyWaybillNos(gvNoneThem, bdsNoneThem.DataSource as List<LhContralDataInfo>);
                    break;
            }
        }


        /// <summary>
        /// 复制GridView中的单号
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="dict">绑定数据，未过滤时复制其中所有单号，过滤时复制GridView中过滤后的单号</param>
        public static void GetCopyWaybillNos(GridView gridView, List<LhContralDataInfo> dict)
        {
            try
            {
                //数据为空时提示先查询
                if (gridView.DataRowCount == 0 || dict.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("数据源为空，请先点击查询按钮");
                    return;
                }

                // With an active filter, rows come from the data controller in filtered and sorted
                // order. Otherwise the bound list is copied as it is, in its own order.
                List<LhContralDataInfo> selectList = new List<LhContralDataInfo>();

                //获取复制数据列表
                if (gridView.ActiveFilterCriteria != null)
                {
                    IList rows = gridView.DataController.GetAllFilteredAndSortedRows();
                    foreach (var item in rows)
                    {
                        selectList.Add(item as LhContralDataInfo);
                    }
                }
                else
                {
                    selectList = dict;
                }

                // Numbers are joined one per line. Any exception here, including one from
                // Clipboard.SetText, leads to the failure notice instead of the success notice.
                string nos = string.Join("\r\n", selectList.Select(it => it.waybillNo));
                Clipboard.SetText(nos);

                using (AlertControl alert = Midero.Client.Common.BaseHelper.ShowNotice("单号已复制", AlertFormLocation.BottomRight))
                {

                }
            }
            catch (Exception)
            {
                using (AlertControl alert = Midero.Client.Common.BaseHelper.ShowNotice("单号复制失败，请重新复制", AlertFormLocation.BottomRight))
                {

                }
            }
        }

        /// <summary>
        /// 客户单位修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMateCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // While the user types, Tag mirrors the raw text, so an entry that was never selected
            // is sent as typed. getMarketCritertion reads Tag, not Text.
            this.txtMateCustomer.Tag = this.txtMateCustomer.Text;
        }

        /// <summary>
        /// 客户单位选中事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtMateCustomer_ItemSelected(object obj)
        {
            DataRowView dataRow = obj as DataRowView;
            if (dataRow != null)
            {
                // Tag is assigned after Text, so only the code stays in Tag even if the Text
                // change raises the edit-value handler above. A code that is not a string leaves
                // Tag null.
                this.txtMateCustomer.Text = dataRow["code"]+"-"+ dataRow["name"];
                this.txtMateCustomer.Tag = dataRow["code"] as string;
            }
            else
            {
                // A null selection clears Tag, which getMarketCritertion turns into an empty
                // customer.
                this.txtMateCustomer.Tag = null;
            }
        }

        /// <summary>
        /// 结算网点修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMateStore_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the customer editor. getMarketCritertion sends this Tag as settCode.
            this.txtMateStore.Tag = this.txtMateStore.Text;
        }

        /// <summary>
        /// 结算网点选中事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtMateStore_ItemSelected(object obj)
        {
            DataRowView dataRow = obj as DataRowView;
            if (dataRow != null)
            {
                // Tag is set after Text for the same reason as in the customer editor, so it ends
                // up holding only the code.
                this.txtMateStore.Text = dataRow["code"] + "-" + dataRow["name"];
                this.txtMateStore.Tag = dataRow["code"] as string;
            }
            else
            {
                this.txtMateStore.Tag = null;
            }
        }

        /// <summary>
        /// 差异状态 改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddlDiffStatus_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue counts as 0 and changes nothing. Status 1 disables the weight range
            // and enables ddlDesType, and status 2 does the reverse. The cast needs a boxed int.
            int status = this.ddlDiffStatus.EditValue == null ? 0 : (int)this.ddlDiffStatus.EditValue;
            if (status == 1)
            {
                this.txtBeginWeight.Enabled = false;
                this.txtEndWeight.Enabled = false;
                this.ddlDesType.Enabled = true;
            }
            else if (status == 2)
            {
                this.txtBeginWeight.Enabled = true;
                this.txtEndWeight.Enabled = true;
                this.ddlDesType.Enabled = false;
            }
        }

        /// <summary>
        /// 结算状态 改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ccbOneStopState_EditValueChanged(object sender, EventArgs e)
        {
            // The cast throws if EditValue is null or not an int. Only auditFlag 0 enables the
            // difference-status editor, and its dependent fields then follow the same rules as
            // ddlDiffStatus_EditValueChanged.
            int auditFlag = (int)this.ccbOneStopState.EditValue;
            //结算状态
            if (auditFlag == 0)
            {
                this.ddlDiffStatus.Enabled = true;
                int status = this.ddlDiffStatus.EditValue == null ? 0 : (int)this.ddlDiffStatus.EditValue;
                if (status == 1)
                {
                    this.txtBeginWeight.Enabled = false;
                    this.txtEndWeight.Enabled = false;
                    this.ddlDesType.Enabled = true;
                }
                else if (status == 2)
                {
                    this.txtBeginWeight.Enabled = true;
                    this.txtEndWeight.Enabled = true;
                    this.ddlDesType.Enabled = false;
                }
            }
            else
            {
                // Any other settlement state disables all four filters. getMarketCritertion still
                // reads ddlDiffStatus and ddlDesType but checks weights only when auditFlag is 0.
                this.ddlDiffStatus.Enabled = false;
                this.txtBeginWeight.Enabled = false;
                this.txtEndWeight.Enabled = false;
                this.ddlDesType.Enabled = false;
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMarkeSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // getMarketCritertion fills marketCritertion and returns false when validation
                // fails, which leaves the previous results in place.
                if (getMarketCritertion())
                {
                    txtMarketNoResult.Text = "";

                    // BindAjustCcb runs before either query path.
                    BindAjustCcb();
                    //如果单号查询条件不为空则取单号，否则取其他条件
                    if (marketCritertion.wayBillNos != null && marketCritertion.wayBillNos.Count > 0)
                    {
                        // Waybill queries bypass the pager and load all results at once.
                        this.PagerControlMarket.Visible = false;
                        this.HideProgress();
                        ShowProgress("查询中...");
                        //克隆查询单号的条件
                        List<string> waybillnos = Midero.Client.Common.Validation.Clone<List<string>>(marketCritertion.wayBillNos);
                        string message = null;
                       
                        List<LhOneStopPram> details = contralDataBll.GetMarketByBillNos(marketCritertion, waybillnos, ref message);

                        this.HideProgress();
                        // Results are used only when the list is non-null and the message is
                        // empty. Otherwise the message is shown as an error.
                        if (details != null && string.IsNullOrEmpty(message))
                        {
                            if (details.Count == 0)
                            {
                                // When no rows come back, the raw input text is copied into the
                                // no-result box before the loop below runs.
                                txtMarketNoResult.Text = txtMarketBillNo.Text;
                            }
                            //结果差异展示
                            List<string> orgin = new List<string>();
                            foreach (var item in details)
                            {
                                orgin.Add(item.waybillNo);
                            }

                            // Each input number missing from the returned rows is appended on its
                            // own line. For example, inputs A and B with only A returned add B.
                            foreach (var newitem in waybillnos)
                            {
                                if (!orgin.Contains(newitem))
                                {
                                    txtMarketNoResult.Text += string.Format("{0}\r\n", newitem);
                                }
                            }

                            this.bdsMarket.DataSource = details;
                            gvMarket.RefreshData();
                        }
                        else
                        {
                            CommonUI.HandleUIException(new Exception(message));
                        }
                    }
                    else
                    {
                        // Without waybill numbers, the pager is shown and its ReLoadData loads the
                        // results.
                        this.PagerControlMarket.Visible = true;
                        this.PagerControlMarket.ReLoadData();
                    }
                }
            }
            catch (Exception ex)
            {
                // HideProgress here covers exceptions raised while the progress window is open,
                // including failed casts in getMarketCritertion.
                this.HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        private bool getMarketCritertion()
        {
            // Non-empty waybill text selects number mode. Only wayBillNos and createOrgCode are
            // set on a fresh criteria object, and the date, weight and partner filters are
            // ignored.
            if (!string.IsNullOrEmpty(this.txtMarketBillNo.Text.Trim()))
            {
                marketCritertion = new BillQueryCritertion();
                string s = this.txtMarketBillNo.Text.Trim().ToUpper();
                string data1 = s.Replace("\r\n", ",").Replace(" ", ",");
                string result;
                // Line breaks and spaces become commas before validation, which allows up to
                // 10,000 numbers. A non-empty result string rejects the query.
                marketCritertion.wayBillNos = Common.Validation.WayBillNoValidation(data1, "运单号", out result, 10000);
                if (!string.IsNullOrEmpty(result))
                {
                    return false;
                }
            }
            else
            {
                DateTime startTime = this.dtpBeginTime1.Value;
                DateTime endTime = this.dtpEndTime1.Value;
                // TotalDays is truncated, so any span under 24 hours passes once the end is after
                // the start. For example, 23.5 hours gives 0, while exactly 24 hours gives 1 and
                // is rejected.
                int totalDays = (int)(endTime - startTime).TotalDays;
                if (endTime <= startTime)
                {
                    CommonUI.ShowErrorMessageBox("结束时间必须大于开始时间！");
                    return false;
                }

                if (totalDays > 0)
                {
                    CommonUI.ShowErrorMessageBox("只能查询起始结束时间间距为1天内的数据!");
                    return false;
                }

                string strBeginWeight = this.txtBeginWeight.Text.Trim();
                string strEndWeight = this.txtEndWeight.Text.Trim();
                marketCritertion = new BillQueryCritertion();
                
                // These casts need the editors to hold boxed ints. A null value throws, and the
                // exception reaches the caller's catch.
                marketCritertion.auditFlag = (int)this.ccbOneStopState.EditValue;

                marketCritertion.checkBill = (int)this.ddlDiffStatus.EditValue;

                // Weights are checked only for auditFlag 0 with checkBill 2, the combination that
                // enables the weight editors.
                if (marketCritertion.auditFlag == 0 && marketCritertion.checkBill == 2)
                {
                    if (string.IsNullOrEmpty(strBeginWeight))
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("起始重量不能为空", this.txtBeginWeight); return false;
                    }
                    if (string.IsNullOrEmpty(strEndWeight))
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("结束重量不能为空", this.txtEndWeight); return false;
                    }
                    // Both weights must parse as decimal and be non-negative. The order check then
                    // parses them as float and rejects only end < begin, so equal weights pass,
                    // for example 5 and 5.
                    decimal decBeginWeight;
                    if (!decimal.TryParse(strBeginWeight, out decBeginWeight))
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("起始重量格式不正确", this.txtBeginWeight); return false;
                    }
                    if (decBeginWeight < 0)
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("起始重量不能为负数", this.txtBeginWeight); return false;
                    }
                    decimal decEndWeight;
                    if (!decimal.TryParse(strEndWeight, out decEndWeight))
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("结束重量格式不正确", this.txtEndWeight); return false;
                    }
                    if (decEndWeight < 0)
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("结束重量不能为负数", this.txtEndWeight); return false;
                    }
                    if (float.Parse(strEndWeight) < float.Parse(strBeginWeight))
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("结束重量不能小于等于起始重量", this.txtEndWeight); return false;
                    }

                    marketCritertion.startWeight = Convert.ToDouble(strBeginWeight);
                    marketCritertion.endWeight = Convert.ToDouble(strEndWeight);
                }

                // The helper formats the window bounds. In other combinations, startWeight and
                // endWeight keep the defaults of the new criteria object.
                marketCritertion.startTime = UtilityHelper.FormatConditionBeginTimeMs(startTime);
                marketCritertion.endTime = UtilityHelper.FormatConditionEndTimeMs(endTime);
                marketCritertion.oldAuditFlag = (int)this.ddlDesType.EditValue;
                // Customer and settlement point come from Tag: the code after a selection, the raw
                // text after typing, or empty when Tag is null.
                marketCritertion.customer = this.txtMateCustomer.Tag == null ? "" : this.txtMateCustomer.Tag.ToString().Trim();
                marketCritertion.settCode = this.txtMateStore.Tag == null ? "" : this.txtMateStore.Tag.ToString().Trim();
            }

            // createOrgCode is set in both modes from the signed-in user's station.
            marketCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
            return true;
        }
        #endregion
        #endregion
    }
}
