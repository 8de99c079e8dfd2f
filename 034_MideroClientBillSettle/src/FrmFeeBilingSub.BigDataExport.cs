/*
 * Runs the big-data tabs of the fee billing form. One path is a summary query of billing totals
 * per settlement object; the other is a waybill-number lookup that lists detail rows and also the
 * numbers that matched none. Handlers build a BillQueryCritertion, call the shared
 * _billingDetailsBll, and bind the results to DevExpress grids. Export buttons open a FrmExport
 * dialog and subscribe a handler to its DoHandle event. OnEportThread builds the server export job
 * from the shared exportType, opType, select and tempCode fields, then resets opType to 0. Other
 * handlers open web pages as browser views or swap in edited detail rows.
 */
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BillSettle
{
    public partial class FrmFeeBilingSub : FrmBase
    {

        #region 大数据导出
        /// <summary>
        /// 大数据查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBigSelect_Click(object sender, EventArgs e)
        {
            // The whole query is wrapped so that any exception hides the progress indicator before
            // it is reported.
            try
            {
                BaseHelper.ClearMemory();
                // A false result from the criteria check stops here, before any tab or grid
                // changes.
                if (!BigQueryCritertion())
                {
                    return;
                }
                // The copy is what gets queried, so the request cannot alter _pageBigCritertion,
                // which the export handler later edits and copies again.
                BillQueryCritertion paging = BaseHelper.CopyEntity<BillQueryCritertion, BillQueryCritertion>(_pageBigCritertion);
                // When waybill numbers were entered, the summary query is skipped and the detail
                // lookup on the history tab runs instead.
                if (paging.wayBillNos != null && paging.wayBillNos.Count > 0)
                {
                    noSelect(paging);
                    return;

                }
                xtraTabControl3.SelectedTabPage = xtraExportSum;
                ShowProgress("正在查询汇总数据，请稍后。。。");
                BasePageReq<BillQueryCritertion> querybillpages = new BasePageReq<BillQueryCritertion>();
                querybillpages.critertion = paging;
                var retMsg = string.Empty;
                List<LhBillingMaster> resData = _billingDetailsBll.GetPageBillThree(querybillpages, out retMsg);

                // A non-empty message from the service means the call failed; the progress
                // indicator must be hidden here because the method returns early.
                if (!string.IsNullOrEmpty(retMsg))
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(retMsg);
                    return;
                }

                // With no rows the grid is emptied, but bigBillInfo keeps the rows of the last
                // non-empty query, which the export handler and the local export still read.
                if (resData.Count == 0)
                {
                    gcBigData.DataSource = null;
                    labMessage.Text = string.Empty;
                }
                else
                {
                    bigBillInfo = resData;
                    // Rows are shown with the most bills first, ties broken by the most
                    // successfully billed: (10,8), (10,9), (12,1) display as (12,1), (10,9),
                    // (10,8).
                    gcBigData.DataSource = resData.OrderByDescending(o => o.billCount).ThenByDescending(o => o.billSuccessCount).ToList();
                }
                gvBigData.RefreshData();
                HideProgress();
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// Looks up detail rows for the entered waybill numbers, binds them to the history grid,
        /// and lists in txtHisNoResult every requested number that matched no row.
        /// </summary>
        private void noSelect(BillQueryCritertion bigCritertion)
        {
            xtraTabControl3.SelectedTabPage = xtraHisDetail;
            string strreMsg = null;
            List<LhBillingDetails> resDetails = _billingDetailsBll.FindLhBillingByWaybillnos(bigCritertion, out strreMsg);
            // On an error message the grid is cleared and the progress indicator hidden before the
            // notice is shown.
            if (!string.IsNullOrEmpty(strreMsg))
            {
                gcHisDetail.DataSource = null;
                gvHisDetail.RefreshData();
                HideProgress();
                CommonUI.ShowNoticeMessageBox(strreMsg);
                return;

            }
            if (resDetails != null)
            {
                // The list returned by GetLhBillingMatchingName, not the raw lookup result, is
                // what gets stored in hisDetails and bound.
                resDetails = _billingDetailsBll.GetLhBillingMatchingName(resDetails);
                hisDetails = resDetails;
                gcHisDetail.DataSource = resDetails;
                gvHisDetail.RefreshData();
                txtHisNoResult.Text = string.Empty;
                // Works on a clone so the criteria's own list of numbers is left as it was.
                List<string> waybillNos = Validation.Clone(bigCritertion.wayBillNos);
                if (waybillNos != null && waybillNos.Count > 0)
                {
                    // Collects each waybill number that came back, once.
                    List<string> waybillNoss = new List<string>();
                    if (resDetails != null && resDetails.Count > 0)
                    {
                        foreach (var item in resDetails)
                        {
                            if (!waybillNoss.Contains(item.waybillNo))
                            {
                                waybillNoss.Add(item.waybillNo);
                            }
                        }
                    }
                    List<string> billing = new List<string>();
                    // Each requested number not found among the returned ones is appended on its
                    // own line. For example, requesting A, B and C with rows only for A and C
                    // leaves the text as B plus a line break; a number entered twice is listed
                    // twice.
                    foreach (var item in waybillNos)
                    {
                        if (!waybillNoss.Contains(item))
                        {
                            billing.Add(item);
                            this.txtHisNoResult.Text = txtHisNoResult.Text + string.Format("{0}\r\n", item);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Adds the picked settlement object to the big-data list, with at most 10 entries and no
        /// two with the same display name. The display name goes into settleBig for the grid and
        /// the code into settleBigList.
        /// </summary>
        private void autoBigSettCode_ItemSelected(object obj)
        {
            if (obj is DataRowView)
            {
                string settName = (obj as DataRowView)["CodeName"] as string;
                // The limit is checked before the duplicate test, so at 10 entries even a repeated
                // pick shows the notice.
                if (settleBig.Count >= 10)
                {
                    // BaseHelper.Y is set only around this notice and restored to 0 right after.
                    BaseHelper.Y = 200;
                    BaseHelper.ShowNotice("账单对象最多添加10个", AlertFormLocation.BottomRight);
                    BaseHelper.Y = 0;
                    autoBigSettCode.Text = null;
                    return;
                }
                if (settleBig.Count > 0)
                {

                    // A name already present is ignored, but the grid is still rebound and the
                    // input cleared below.
                    List<Settle> resSettle = settleBig.Where(l => l.Name == settName).ToList();
                    if (resSettle.Count == 0)
                    {
                        settleBig.Add(new Settle() { Name = settName });
                        settleBigList.Add(((DataRowView)obj)["code"] as string);
                    }
                }
                else
                {
                    settleBig.Add(new Settle() { Name = settName });
                    settleBigList.Add(((DataRowView)obj)["code"] as string);
                }
                gcBig.DataSource = settleBig;
                gvBig.RefreshData();
                autoBigSettCode.Text = null;
                autoBigSettCode.Focus();
            }
            else
            {
                // A selection that is not a data row only clears the editor's Tag.
                autoBigSettCode.Tag = null;
            }
        }
        /// <summary>
        /// 大数据导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBigExport_Click(object sender, EventArgs e)
        {
            // The template info is fetched up front and passed to whichever FrmExport is opened.
            var dataTemp = getTempInfo();
            // On the history-detail tab only the save option is offered. On the summary tab the
            // criteria are checked and the settlement codes to export are narrowed first.
            if (xtraTabControl3.SelectedTabPage == xtraHisDetail)
            {
                if (gvHisDetail.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请先查询在导出");
                }
                else
                {
                    // Any earlier export dialog is closed, so only one stays open with a handler
                    // attached.
                    if (frm != null)
                    {
                        frm.Close();
                    }
                    frm = new FrmExport(dataTemp);
                    frm.lalText.Text = "选择以下方式导出";
                    frm.layoutlableTxt.Visibility = LayoutVisibility.Never;
                    frm.layoutBtnAll.Visibility = LayoutVisibility.Never;
                    frm.layoutBtnSave.Visibility = LayoutVisibility.Always;
                    frm.layoutSettCode.Visibility = LayoutVisibility.Never;
                    frm.layoutControlLetter.Visibility = LayoutVisibility.Never;
                    frm.DoHandle += GetOpTypeHistory;
                    frm.Show();
                }
            }
            else
            {
                if (!BigQueryCritertion())
                {
                    return;
                }
                if (gvBigData.RowCount == 0)
                {
                     CommonUI.ShowNoticeMessageBox("请先查询在导出");
                }
                else
                {
                    int successDetailCount = 0;
                    // With rows selected, each row is exported only if its successful bill count
                    // is at most 1,040,000. Selecting rows with 1,200,000 and 300,000 exports only
                    // the second and leaves successDetailCount at 300,000.
                    if (gvBigData.GetSelectedRows().Count() > 0)
                    {
                        List<string> ends = new List<string>();
                        List<string> morethan = new List<string>();
                        foreach (var item in gvBigData.GetSelectedRows())
                        {
                            // Handles that don't yield an LhBillingMaster row are skipped.
                            var row = gvBigData.GetRow(item) as LhBillingMaster;
                            if (row == null)
                            {
                                continue;
                            }
                            if (row.billSuccessCount > 1040000)
                            {
                                morethan.Add(row.settCode);
                            }
                            else
                            {
                                successDetailCount = successDetailCount + row.billSuccessCount;
                                ends.Add(row.settCode);
                            }
                        }
                        // When every selected row is over the limit, a notice is shown and nothing
                        // is exported.
                        if (ends != null && ends.Count > 0)
                        {
                            // Only the codes within the limit are written into the shared
                            // criteria, which OnEportThread later copies for the big-data export.
                            _pageBigCritertion.settCodes = ends;
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("导出的计费成功数据必须大于0小于104W");
                            return;
                        }
                    }
                    else
                    {
                        // Without a selection the whole last summary result counts, and its total
                        // must lie between 1 and 1,040,000. For example, 600,000 plus 500,000
                        // gives 1,100,000 and is refused.
                        int allsuccessCount = bigBillInfo.Sum(s => s.billSuccessCount);
                        if (allsuccessCount > 1040000 || allsuccessCount < 1)
                        {
                            CommonUI.ShowNoticeMessageBox("导出的计费成功数据必须大于0小于104W");
                            return;
                        }
                        if (_pageBigCritertion.settCodes == null || _pageBigCritertion.settCodes.Count > 0)
                        {
                            _pageBigCritertion.scf = 0;
                        }
                    }
                    if (frm != null)
                    {
                        frm.Close();
                    }
                    frm = new FrmExport(dataTemp);
                    frm.lalText.Text = "选择以下方式导出";
                    frm.layoutlableTxt.Visibility = LayoutVisibility.Always;
                    // The export-all button is hidden when the selected rows together exceed the
                    // limit, e.g. two rows of 600,000 give 1,200,000. Without a selection
                    // successDetailCount stays 0, so the button is shown.
                    if (successDetailCount > 1040000)
                    {
                        frm.layoutBtnAll.Visibility = LayoutVisibility.Never;
                    }
                    else
                    {
                        frm.layoutBtnAll.Visibility = LayoutVisibility.Always;
                    }
                    frm.layoutBtnSave.Visibility = LayoutVisibility.Never;
                    frm.layoutSettCode.Visibility = LayoutVisibility.Always;
                    frm.DoHandle += GetOpTypeBillExport;
                    frm.Show();
                }
            }
        }
        /// <summary>
        /// 大数据导出
        /// </summary>
        private void OnEportThread()
        {
            // Builds one export job from the criteria of the tab chosen by exportType and submits
            // it. exportType 0 does nothing; 1, 2 and 5 use the success, failure and master
            // criteria; every other value uses the big-data criteria. Exceptions end the method
            // without a message.
            try
            {
                if (exportType == 0)
                {
                    return;
                }
                BillQueryCritertion querybill = new BillQueryCritertion();
                reportCriterion = new ReportCriterion<BillQueryCritertion>();
                int start = 0;
                int end = 0;
                if (exportType == 1)
                {
                    querybill = BaseHelper.CopyEntity<BillQueryCritertion, BillQueryCritertion>(_pageQueryCritertion);
                    // Months come from the tab's date pickers formatted as two digits, so March
                    // parses as 3.
                    start = int.Parse(dtpStartTimeS.Value.ToString("MM"));
                    end = int.Parse(dtpEndTimeS.Value.ToString("MM"));
                }
                else if (exportType == 2)
                {
                    querybill = BaseHelper.CopyEntity<BillQueryCritertion, BillQueryCritertion>(_pageFailCritertion);
                    start = int.Parse(dtpStartTimeF.Value.ToString("MM"));
                    end = int.Parse(dtpEndTimeF.Value.ToString("MM"));
                }
                else if (exportType == 5)
                {
                    querybill = BaseHelper.CopyEntity<BillQueryCritertion, BillQueryCritertion>(_pageMasterExportCritertion);
                    start = int.Parse(dtpStartTimeM.Value.ToString("MM"));
                    end = int.Parse(dtpEndTimeM.Value.ToString("MM"));
                    querybill.checkBill = 1;//计费状态明细
                }
                else
                {
                    querybill = BaseHelper.CopyEntity<BillQueryCritertion, BillQueryCritertion>(_pageBigCritertion);
                    start = int.Parse(dtpStartBigTime.Value.ToString("MM"));
                    end = int.Parse(dtpEndBigTime.Value.ToString("MM"));
                    querybill.checkBill = 1;//计费状态明细
                }
                string dateString = "";
                // The same month gives a label like 3月, and different months give 3-5月; this label
                // prefixes the zip name of the bill export.
                if (start.Equals(end))
                {
                    dateString = start + "月";
                }
                else
                {
                    dateString = start + "-" + end + "月";
                }
                // opType 1 requests the detail export with scf 1 and a fixed file name; any other
                // value gives the bill export with scf 0 and the month-labelled name.
                if (opType == 1)
                {
                    querybill.scf = 1;
                    reportCriterion.filName = "客户账单明细导出.zip";

                }
                else
                {
                    querybill.scf = 0;
                    reportCriterion.filName = dateString + "客户账单.zip";

                }
                // When select is set, exportLetter is switched on in the request.
                if (select)
                {
                    querybill.exportLetter = 1;
                }
                // The request starts at page 0 with pages of 2000 and maxAutoId 0, and carries
                // menu, action and module names.
                BasePageReq<BillQueryCritertion> queryModel = new BasePageReq<BillQueryCritertion>
                {
                    critertion = querybill,
                    pageSize = 2000,
                    pageIndex = 0,
                    maxAutoId = 0
                };
                queryModel.menuName = MenuNameType.相同运单号.ToString();
                queryModel.actionName = "大数据导出快递费明细";
                queryModel.moduleName = ModelType.快递成本.ToString();
                reportCriterion.reqQuery = queryModel;
                reportCriterion.token = AuthManager.AuthTicket;
                // Exported columns are taken from the success-detail grid's layout, whatever the
                // export type.
                reportCriterion.gridColumnsInfo = GridControlBinding.GetColumns(gvBillSuccessDetail, successDetailsCustom);
                reportCriterion.userCode = AuthManager.AuthUserInfo.UserCode;
                reportCriterion.orgCode = AuthManager.AuthUserInfo.StationId;

                reportCriterion.reqQuery = queryModel;

                // downLoadType is 1 except for exportType 3, which gets -1.
                reportCriterion.downLoadType = 1;
                reportCriterion.exportCode = tempCode;
                if (exportType == 3)
                {
                    reportCriterion.downLoadType = -1;
                }
                // The service reports failure through the shared error field, which is read inside
                // the Invoke below.
                _billingDetailsBll.GetDataCreate(reportCriterion, out error);
                // opType is reset, so the next export falls back to the bill export unless opType
                // is set again.
                opType = 0;
                // Invoke shows the result on the thread that owns the form, which lets this method
                // run from a worker thread.
                this.Invoke(new Action(() =>
                {
                    if (!string.IsNullOrEmpty(error))
                    {
                        CommonUI.ShowNoticeMessageBox(error);
                    }
                    else
                    {
                        showBox("导数任务提交成功，请到数据中心下载界面下载");
                    }
                }));

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 是否前往下载
        /// </summary>
        /// <param name="message"></param>
        private void showBox(string message)
        {
            // On Yes, the browser form is created by reflection from an assembly in the
            // application's base directory and opened as a view in the main window.
            DialogResult dig = CommonUI.ShowQuestionMessageBox(message);
            if (dig == DialogResult.Yes)
            {
                object[] ps = new object[] { "http://portal.example/portal/download/forward.do?source=WDGJ" };
                string filePath = System.AppDomain.CurrentDomain.BaseDirectory;
                Assembly asmbly = Assembly.LoadFrom(filePath + "NORRAREL.Framework.Cef.Core.dll");
                var realFace = asmbly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, ps, null, null) as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(realFace, "详情", "http://portal.example/portal/download/forward.do?source=WDGJ");
            }
        }
        /// <summary>
        /// Removes the focused settlement object from the big-data list. Its code is taken as the
        /// part of the display name before the first '-', so A01-Shop removes A01 from
        /// settleBigList.
        /// </summary>
        private void repositoryItemButtonEdit14_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Get the button edit's text.
            var rowData = (sender as ButtonEdit).Text;
            // Check whether its a valid value.
            if (rowData != null)
            {
                var rows = gvBig.GetFocusedRow() as Settle;
                settleBig.Remove(rows);
                gcBig.DataSource = settleBig;
                gvBig.RefreshData();
                string[] strArray = rows.Name.Split('-');
                settleBigList.Remove(strArray[0]);
            }
        }
        private void layoutControlItem72_MouseDown(object sender, MouseEventArgs e)
        {
            // Both lists are replaced with new empty ones and the grid is unbound.
            settleBigList = new List<string>();
            settleBig = new List<Settle>();
            gcBig.DataSource = null;
            gvBig.RefreshData();
        }

        private void btnBangdingSettle_Click(object sender, EventArgs e)
        {
            FrmSetSettle frm = new FrmSetSettle(true);
            frm.ShowDialog();
        }

        private void btnAdjustContrastS_Click(object sender, EventArgs e)
        {
            AdjustContras(btnAdjustContrastS);
        }

        /// <summary>
        /// 挂靠月份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkHistory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The history date is fetched only while exportDate is unset, so later toggles
                // reuse the cached value.
                if (exportDate == null)
                {
                    var retMsg = string.Empty;
                    var historicalData = _billingDetailsBll.getHistoryDate(out retMsg);
                    if (!string.IsNullOrEmpty(retMsg))
                    {
                        CommonUI.HandleUIException(new Exception(retMsg));
                        return;
                    }
                    else if (historicalData.settSource == 1) //外部账单不挂靠
                    {
                        // Here exportDate stays null, so the next change of the checkbox asks the
                        // service again.
                        return;
                    }
                    else
                    {
                        exportDate = historicalData.createTime;
                    }
                }
            }
            catch (Exception x)
            {
                CommonUI.HandleUIException(x);
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportLocal_Click(object sender, EventArgs e)
        {
            // Writes bigBillInfo to an .xlsx file laid out by gvBigData's columns and named with
            // the current time to the second. It exports the stored result list, not the grid's
            // sorted copy.
            BaseHelperNew bs = new BaseHelperNew();
            string name = "大数据导出快递费明细" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
            bs.ExportData <LhBillingMaster>(gvBigData, bigBillInfo, name, true);
        }
        #endregion

        #region 大数据历史明细

        private void layoutControlItem31_MouseDown(object sender, MouseEventArgs e)
        {
            // Clears both the waybill input and the list of unmatched numbers.
            txtHisNo.Text = string.Empty;
            txtHisNoResult.Text = string.Empty;
        }


        #endregion

        #region 大数据汇总
        /// <summary>
        /// Opens a web page in a browser view for the settlement codes of the selected summary
        /// rows, after telling the user how many of them qualify.
        /// </summary>
        private void btnAveBiling_Click(object sender, EventArgs e)
        {
            if (gvMaster.GetSelectedRows().Count() == 0)
            {
                CommonUI.ShowNoticeMessageBox("请至少勾选一条数据进行均重计费");

                return;
            }
            string str = "";
            int count = 0;
            int counts = 0;
            // Rows without a settCode are skipped. The rest are joined with commas whatever their
            // averageFlag, while count tallies rows with a non-zero flag and counts tallies rows
            // with 0.
            foreach (var item in gvMaster.GetSelectedRows())
            {
                var row = gvMaster.GetRow(item) as LhBillingMaster;
                if (row == null)
                {
                    continue;
                }
                if (string.IsNullOrEmpty(row.settCode))
                {
                    continue;
                }
                if (row.averageFlag == 0)
                {
                    counts++;
                }
                else
                {
                    count++;
                }

                if (string.IsNullOrEmpty(str))
                {
                    str = row.settCode;
                }
                else
                {
                    str = str + "," + row.settCode;
                }
            }
            if (string.IsNullOrEmpty(str))
            {
                CommonUI.ShowNoticeMessageBox("没有对象编码符合规则，请到特殊价格组新增价格");
                return;
            }
            string strMessages = "";
            // Codes A (flag 1) and B (flag 0) give count 1 and counts 1, so the user is asked
            // whether to continue with A,B. If no row has a non-zero flag, the notice is shown and
            // nothing opens.
            if (count > 0 && counts == 0)
            {
                strMessages = "有" + count + "个对象编码符合规则,是否立即跳转？";
            }
            else if (count > 0 && counts > 0)
            {
                strMessages = "有" + count + "个对象编码符合规则，" + counts + "个不符合规则,是否继续跳转？是跳转，否请到特殊价格组新增价格";
            }
            else
            {
                CommonUI.ShowNoticeMessageBox("没有对象编码符合规则，请到特殊价格组新增价格");
                return;
            }
            DialogResult isChoose = CommonUI.ShowQuestionMessageBox(strMessages);
            if (isChoose == DialogResult.Yes)
            {
                // A fresh id goes into each page request.
                var id = Guid.NewGuid().ToString();
                string tagNumber=string.Empty;
                // activeIndex is 01 for scan time, 02 for import time, and empty when neither box
                // is checked.
                if (chkScanTimeM.Checked)
                    tagNumber = "01";
                else if (chkImportTimeM.Checked)
                    tagNumber = "02";
                str = "settCode=" + str + "&startTime=" + _pageMasterCritertion.startTime + "&endTime=" + _pageMasterCritertion.endTime+"&activeIndex="+ tagNumber + "&id=" + id;
                object[] ps = new object[] { "http://stationapp.example/h5-web-pre/finance/#/averageCost?" + str };
                string filePath = System.AppDomain.CurrentDomain.BaseDirectory;
                Assembly asmbly = Assembly.LoadFrom(filePath + "NORRAREL.Framework.Cef.Core.dll");

                var realFace = asmbly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, ps, null, null) as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(realFace, "均重计费明细", "http://stationapp.example/h5-web-pre/finance/#/averageCost?" + str);
            }
        }
        #endregion
        /// <summary>
        /// After confirmation, sends the current success-query criteria object itself, not a copy,
        /// as page 1 of size 1000 to ReBilling, and keeps the returned map in resultMap.
        /// </summary>
        private void btnReBilling_Click(object sender, EventArgs e)
        {
            string retMsg = null;
            if (gvBillSuccessDetail.RowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("数据为空，请先查询");
            }
            else
            {
                try
                {
                    DialogResult isClean = CommonUI.ShowQuestionMessageBox("您确定要重计费吗？");
                    if (isClean == DialogResult.Yes)
                    {
                        BasePageReq<BillQueryCritertion> querybill = new BasePageReq<BillQueryCritertion>();
                        querybill.critertion = _pageQueryCritertion;
                        querybill.pageSize = 1000;
                        querybill.pageIndex = 1;
                        querybill.menuName = MenuNameType.账单对象.ToString();
                        querybill.actionName = "重计费";
                        querybill.moduleName = ModelType.快递成本.ToString();
                        resultMap = _billingDetailsBll.ReBilling(querybill, out retMsg);
                        if (!string.IsNullOrEmpty(retMsg))
                        {
                            CommonUI.ShowNoticeMessageBox(retMsg);
                        }
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }

        }
        /// <summary>
        /// Opens the form from a JSON query: the first string is parsed into criteria and the
        /// second tab is selected. Dates and the settlement object are filled in, bill status is
        /// set to -1, and the normal query runs.
        /// </summary>
        public void openByVue(string[] jsons)
        {
            try
            {
                if (jsons == null || jsons.Length == 0)
                {
                    return;
                }
                // Earlier settlement selections are dropped before parsing, even if the JSON
                // string turns out empty.
                settleObjectS = new List<Settle>();
                settleObjectListS = new List<string>();
                string str = jsons[0];
                if (!string.IsNullOrEmpty(str))
                {
                    xtraTabControl2.SelectedTabPageIndex = 1;
                    BillQueryCritertion queryData = Newtonsoft.Json.JsonConvert.DeserializeObject<BillQueryCritertion>(str);
                    dtpStartTimeS.Text = queryData.startTime;
                    dtpEndTimeS.Text = queryData.endTime;
                    Dictionary<string, string> settObject = _accountBll.GetAccountCodeAndName();
                    // Only a code known to the account lookup is added, displayed as code-name. An
                    // unknown code leaves the list empty, and the query still runs.
                    if (settObject.ContainsKey(queryData.settCode))
                    {
                        string cf = settObject[queryData.settCode];
                        settleObjectS.Add(new Settle() { Name = queryData.settCode + "-" + cf });
                        gcSettleObjectS.DataSource = settleObjectS;
                        gvSettleObjectS.RefreshData();
                        settleObjectListS.Add(queryData.settCode);
                    }
                    ddlBillStatusS.EditValue = -1;
                    btnQuery_Click(null, null);
                }
            }
            catch (Exception)
            {
                // Any failure, including JSON that can't be parsed, shows a notice and closes the
                // form.
                CommonUI.ShowNoticeMessageBox("打开界面失败");
                this.Close();
            }
        }
        private void resHeadSum_Click(object sender, EventArgs e)
        {
            // Requires a focused summary row with a non-zero hqFeeAll. The page opens with type=0,
            // the summary date range, and the row's settlement code and name.
            LhBillingMaster resHeadDeails = gvMaster.GetFocusedRow() as LhBillingMaster;
            if (resHeadDeails == null)
            {
                return;
            }
            if (resHeadDeails.hqFeeAll == 0)
            {
                return;
            }
            string str = "type=0"+ "&&startDate=" + _pageMasterCritertion.startTime + "&endDate=" + _pageMasterCritertion.endTime + "&settCode=" + resHeadDeails.settCode + "&settCodeName=" + resHeadDeails.settName;
            jump(str);
        }
        private void resHead_Click(object sender, EventArgs e)
        {
            // Works like the summary jump, but for the focused success-detail row: type=1, the
            // detail query dates and the row's waybill number. It is skipped when hqFee is 0.
            LhBillingDetails resHeadDeails = gvBillSuccessDetail.GetFocusedRow() as LhBillingDetails;
            if (resHeadDeails == null)
            {
                return;
            }
            if (resHeadDeails.hqFee == 0)
            {
                return;
            }
            string str = "type=1&&startDate=" + _pageQueryCritertion.startTime + "&endDate=" + _pageQueryCritertion.endTime  +  "&waybillNos=" + resHeadDeails.waybillNo;
            jump(str);
        }
        /// <summary>
        /// Opens the given query string as a browser view in the main window; a failure to load or
        /// create the form is only logged.
        /// </summary>
        private void jump(string settCode)
        {
            try
            {
                object[] ps = new object[] { "https://performance.example:42080/h5-web/performance/#/costBilling?" + settCode };
                string filePath = System.AppDomain.CurrentDomain.BaseDirectory;
                Assembly asmbly = Assembly.LoadFrom(filePath + "NORRAREL.Framework.Cef.Core.dll");
                var realFace = asmbly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, ps, null, null) as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(realFace, "总部成本计费", "https://performance.example:42080/h5-web/performance/#/costBilling?" + settCode);
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
            }
        }

        private void repositoryItemButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // buttonCommon returns a replacement row or null. A replacement takes the focused
            // row's place at the top of succseeDetails, and the grid is rebound.
            var resHeadDeails = gvBillSuccessDetail.GetFocusedRow() as LhBillingDetails;
            var lh = buttonCommon(e, resHeadDeails);
            if (lh != null)
            {
                succseeDetails.Remove(resHeadDeails);
                succseeDetails.Insert(0, lh);
                gcBillSuccessDetail.DataSource = succseeDetails;
                gvBillSuccessDetail.RefreshData();
            }
        }
        private void repositoryItemButtonEdit15_ButtonClick (object sender, ButtonPressedEventArgs e)
        {
            // Works like the success-detail handler, applied to failDetails and the failure grid.
            var resHeadDeails = gvBillFailDetail.GetFocusedRow() as LhBillingDetails;
            var lh = buttonCommon(e, resHeadDeails);
            if (lh != null)
            {
                failDetails.Remove(resHeadDeails);
                failDetails.Insert(0, lh);
                gcBillFailDetail.DataSource = failDetails;
                gvBillFailDetail.RefreshData();
            }
        }
    }
}
