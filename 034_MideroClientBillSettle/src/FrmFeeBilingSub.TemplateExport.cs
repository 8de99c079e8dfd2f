/*
 * A partial form class that exports billing detail rows to Excel through column templates and
 * opens two browser pages. Export starts from one of three handlers raised once by an event on the
 * form's frm field. Each handler records the operation type, template code and select flag in
 * shared fields, then either starts a background thread or runs the export inline. An inline
 * export builds its column list from a template, asks for a save path, and collects rows while a
 * modal progress form is shown. The rows come either from in-memory lists matched by waybill
 * number or from paged server queries. They are then written as one workbook, or as one workbook
 * per settlement code in a new folder.
 */
using Midero.BLL;
using Midero.BLL.V30;
using Midero.Client.BillSettle.InvoiceInformationManagement;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;
using Midero.Entity;
using Midero.Entity.Response;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.AppManager;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.DataGridModules;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.Office.History;
using NORRAREL.Framework.Utility.Avalon;

namespace Midero.Client.BillSettle
{
    public partial class FrmFeeBilingSub : FrmBase
    {
        /// <summary>
        /// Handles a grid button press for one billing row. Button index 0 opens the claims-record
        /// dialog and index 1 opens the claims dialog, both modal and both given the same row. Any
        /// other index does nothing. Every path returns null, so a caller can get no updated row
        /// from this method.
        /// </summary>
        private LhBillingDetails buttonCommon(ButtonPressedEventArgs e, LhBillingDetails lhBillingDetails)
        {
            switch (e.Button.Index)
            {
                case 0:
                    FrmFeeBilingClaimsRecord m = new FrmFeeBilingClaimsRecord(lhBillingDetails);
                    m.ShowDialog();
                    break;
                case 1:
                    FrmFeeBilingClaims claims = new FrmFeeBilingClaims(lhBillingDetails);
                    claims.ShowDialog();
                    break;
            }
            return null;
        }

        private void exportCommon()
        {
            // The thread runs OnEportThread and is not joined, so this returns at once. The thread
            // reads the shared opType, tempCode, exportType and select fields, so they must be set
            // before this call.
            Thread t = new Thread(OnEportThread);
            t.Start();
        }
        /// <summary>
        /// Handler for the bill-export request. It detaches itself first so that each subscription
        /// handles only one raise. It then stores the chosen options and always hands the work to
        /// the background thread with exportType 3.
        /// </summary>
        private void GetOpTypeBillExport(int? opType1, string tempCode1, bool select1)
        {
            try
            {
                frm.DoHandle -= this.GetOpTypeBillExport;
                opType = opType1;
                tempCode = tempCode1;
                exportType = 3;
                select =select1;
                exportCommon();
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
            }
        }
        /// <summary>
        /// Handler for the detail-export request on the success or failure tab. Result sets larger
        /// than exportCount go to the background thread. Smaller ones are exported here, on the UI
        /// thread, behind a modal progress form.
        /// </summary>
        private void GetOpType(int? opType1, string tempCode1,bool select1)
        {
            try
            {
                // Unsubscribing inside the handler makes the subscription one-shot. The caller has
                // to attach it again before the next export.
                frm.DoHandle -= this.GetOpType;
                opType = opType1;
                tempCode = tempCode1;
                select = select1;
                bool chkCustomer = false;
                int count = 0;
                // The selected tab sets the row count and the export type: 1 for the success tab,
                // 2 for the failure tab. On any other tab count stays 0, exportType keeps its
                // previous value, and the inline path is taken.
                if (xtraTabControl2.SelectedTabPage == xtraTabPageSuccess)
                {
                    count = DataCount1;
                    exportType = 1;
                }
                else if (xtraTabControl2.SelectedTabPage == xtraTabPageFail)
                {
                    count = DataCount2;
                    exportType = 2;
                }
                if (count > exportCount)
                {
                    exportCommon();
                }
                else
                {
                    // opType 1 selects the per-settlement-code export into a folder. A null or any
                    // other value produces a single workbook.
                    if (opType.Equals(1))
                    {
                        chkCustomer = true;
                    }
                    List<GridColumnsInfo> columnLst = new List<GridColumnsInfo>();
                    // The "default" template is picked from the station's template list by code.
                    // Any other code is fetched on its own through findBillExportTempInfo.
                    if ("default".Equals(tempCode))
                    {
                        List<LhBillTempInfo> billTempInfos = getTempInfo();
                        if (billTempInfos != null && billTempInfos.Count > 0)
                        {
                            List<LhBillTempInfo> tempInfosJsons = billTempInfos.Where(l => l.code == tempCode).ToList();
                            columnLst = JsonConvert.DeserializeObject<List<GridColumnsInfo>>(tempInfosJsons[0].content);
                            // The default template's "nextOrgName" column is dropped before
                            // export. Only the first match is removed.
                            List<GridColumnsInfo> columnInfo = columnLst.Where(l => l.value.Equals("nextOrgName")).ToList();
                            if (columnInfo != null && columnInfo.Count > 0)
                            {
                                columnLst.Remove(columnInfo[0]);
                            }
                        }
                    }
                    else
                    {
                        columnLst = findBillExportTempInfo(tempCode);
                    }
                    // Covers a missing template, a failed lookup that returned null, and a
                    // template with no columns. In all three cases nothing is exported.
                    if (columnLst == null || columnLst.Count == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("获取模板列异常");
                        return;
                    }
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Title = "导出Excel";
                    saveFileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                    string startMonth = "";
                    string endMonth = "";
                    if (xtraTabControl2.SelectedTabPage == xtraTabPageSuccess)
                    {
                        // Characters 5 and 6 of the date text are read as the month. This assumes
                        // a year-month-day text with a four-digit year and a separator, so a month
                        // part "03" becomes "03".
                        startMonth = dtpStartTimeS.Text.Substring(5, 2);
                        endMonth = dtpEndTimeS.Text.Substring(5, 2);
                    }
                    if (xtraTabControl2.SelectedTabPage == xtraTabPageFail)
                    {
                        startMonth = dtpStartTimeF.Text.Substring(5, 2);
                        endMonth = dtpEndTimeF.Text.Substring(5, 2);
                    }

                    string showName = "";
                    // Builds the month label used in file names. For example, start "03" and end
                    // "03" give "3月", while start "03" and end "05" give "3-5月". int.Parse removes
                    // the leading zero.
                    if (startMonth.Equals(endMonth))
                    {
                        showName = int.Parse(startMonth) + "月";
                    }
                    else
                    {
                        showName = int.Parse(startMonth).ToString() + "-" + int.Parse(endMonth) + "月";
                    }
                    if (chkCustomer)
                    {
                        // In the per-settlement mode this name has no extension, and the chosen
                        // name becomes the folder that holds the generated workbooks.
                        saveFileDialog.FileName = "客户账单明细导出";
                    }
                    else
                    {
                        saveFileDialog.FileName = showName + "客户账单.xlsx";
                    }
                    DialogResult dialogResult = saveFileDialog.ShowDialog();

                    if (dialogResult == DialogResult.OK)
                    {
                        // Splits the chosen path into its directory, everything before the last
                        // backslash, and its file name. The file name then loses its last five
                        // characters, the length of ".xlsx", to form the folder name.
                        var path = saveFileDialog.FileName.Substring(0, saveFileDialog.FileName.LastIndexOf('\\'));
                        string pathName = System.IO.Path.GetFileName(saveFileDialog.FileName);
                        pathName = pathName.Remove(pathName.Length - ".xlsx".Length);
                        var isScrollBar = false;
                        var isPaging = false;
                        progressBar = new CusProgressBarControlForm();
                        // All data collection and writing happens in the Shown handler. It runs on
                        // the UI thread while the modal progress form is open, which is why
                        // Application.DoEvents is called to repaint it.
                        progressBar.Shown += (s1, e1) =>
                        {
                            progressBar.CusProgressBar.ProgressBar.Position = 0;
                            progressBar.CusProgressBar.ProgressBar.Properties.Minimum = 0;
                            // A placeholder upper bound. It is replaced by the waybill count plus
                            // 100, or by the server's totalRecords once the first page arrives.
                            progressBar.CusProgressBar.ProgressBar.Properties.Maximum = 100000;
                            progressBar.CusProgressBar.ProgressBar.Properties.ShowTitle = true;
                            Application.DoEvents();
                            progressBar.CusProgressBar.ProgressBar.Properties.Step = 1;
                            progressBar.Text = "获取快递费导出数据";
                            _lhBillingDetails = new List<LhBillingDetails>();

                            LhBillingDetailResp response = new LhBillingDetailResp();
                            // Paging starts at index 0 with cursor 0 and 2000 rows per page. The
                            // index is incremented before each request, so the first request asks
                            // for page 1.
                            var baseRequestModel = new BasePageReq<BillQueryCritertion>()
                            {
                                critertion = _pageQueryCritertion,
                                pageSize = 2000,
                                pageIndex = 0,
                                maxAutoId = 0,
                            };
                            var pageIndex = 0;
                            var totalPageCount = 0;
                            try
                            {

                                if (xtraTabControl2.SelectedTabPage == xtraTabPageSuccess)
                                {
                                    // With waybill numbers typed in, rows are taken from the
                                    // already loaded lists and the server is not queried.
                                    if (!string.IsNullOrEmpty(txtWayBillNoS.Text.Trim()))
                                    {
                                        // Convert.ToString gives an empty string only for a null
                                        // list, so this passes for any non-null list, even an
                                        // empty one.
                                        if (!string.IsNullOrEmpty(Convert.ToString(_pageQueryCritertion.wayBillNos)))
                                        {
                                            List<string> wayBillNos = _pageQueryCritertion.wayBillNos;
                                            progressBar.CusProgressBar.ProgressBar.Properties.Maximum = wayBillNos.Count + 100;
                                            // For each waybill number the first match in
                                            // succseeDetails wins, and failDetails is searched
                                            // only when there is none. Numbers found in neither
                                            // list are skipped, and duplicate numbers add the same
                                            // row again.
                                            for (var i = 0; i < wayBillNos.Count; ++i)
                                            {
                                                List<LhBillingDetails> successContains = succseeDetails.Where(l => l.waybillNo == wayBillNos[i]).ToList();
                                                if (successContains!=null && successContains.Count > 0)
                                                    _lhBillingDetails.Add(successContains[0]);
                                                else {
                                                    List<LhBillingDetails> failList = failDetails.Where(l => l.waybillNo == wayBillNos[i]).ToList();
                                                    if(failList!=null && failList.Count > 0)
                                                        _lhBillingDetails.Add(failList[0]);
                                                }

                                            }
                                        }
                                    }
                                    else
                                    {
                                        //按照查询条件查询
                                        baseRequestModel.critertion = _pageQueryCritertion;
                                        // With no waybill text, the export pages through the
                                        // server using the tab's current query criterion.
                                        isPaging = true;
                                    }
                                }
                                else if (xtraTabControl2.SelectedTabPage == xtraTabPageFail)
                                {
                                    if (!string.IsNullOrEmpty(txtWayBillNoF.Text.Trim()))
                                    {
                                        if (!string.IsNullOrEmpty(Convert.ToString(_pageFailCritertion.wayBillNos)))
                                        {
                                            List<string> wayBillNos = _pageFailCritertion.wayBillNos;
                                            progressBar.CusProgressBar.ProgressBar.Properties.Maximum = wayBillNos.Count + 100;
                                            for (var i = 0; i < wayBillNos.Count; ++i)
                                            {
                                                List<LhBillingDetails> successContains = succseeDetails.Where(l => l.waybillNo == wayBillNos[i]).ToList();
                                                if (successContains != null && successContains.Count > 0)
                                                    _lhBillingDetails.Add(successContains[0]);
                                                else
                                                {
                                                    List<LhBillingDetails> failList = failDetails.Where(l => l.waybillNo == wayBillNos[i]).ToList();
                                                    if (failList != null && failList.Count > 0)
                                                        _lhBillingDetails.Add(failList[0]);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //按照查询条件查询
                                        baseRequestModel.critertion = _pageFailCritertion;
                                        isPaging = true;
                                    }

                                }

                                // Request metadata and the export flag are set once. The flag is
                                // written into the shared criterion object itself, so the change
                                // is kept after the export.
                                if (isPaging)
                                {
                                    baseRequestModel.menuName = MenuNameType.快递费结算与客户账单管理.ToString();
                                    baseRequestModel.actionName = "导出快递费";
                                    baseRequestModel.moduleName = ModelType.转运中心.ToString();
                                    baseRequestModel.critertion.export = 1;
                                    string message;
                                    do
                                    {
                                        // Pages are requested as 1, 2, 3 and so on. From page 2
                                        // onward versionNoLog is set to 2, and every request also
                                        // carries nextPage and currentPage equal to the index.
                                        baseRequestModel.pageIndex = ++baseRequestModel.pageIndex;
                                        if (baseRequestModel.pageIndex != 1)
                                        {
                                            baseRequestModel.versionNoLog = 2;
                                        }
                                        baseRequestModel.nextPage = true;
                                        baseRequestModel.currentPage = baseRequestModel.pageIndex;
                                        resultMap = _billingDetailsBll.FindLhBillingDetails(baseRequestModel, out message);
                                        // A non-empty message from the data layer stops the export
                                        // and shows the result's message text.
                                        if (!string.IsNullOrEmpty(message))
                                        {
                                            CommonUI.ShowNoticeMessageBox(resultMap.message);
                                            return;
                                        }
                                        if (resultMap == null)
                                        {
                                            break;
                                        }
                                        response = resultMap.GetDefaultData<LhBillingDetailResp>();
                                        // A null detail list ends the handler at once. No file is
                                        // written and the rows read so far are not exported.
                                        if (response.lhBillingDetailsMap == null) return;
                                        // An empty page ends the paging and keeps the pages
                                        // already read.
                                        if (response.lhBillingDetailsMap.Count == 0) break;
                                        // The largest autoId on this page becomes the cursor sent
                                        // with the next request.
                                        baseRequestModel.maxAutoId = response.lhBillingDetailsMap.Max(m => m.autoId);
                                        var list = response.lhBillingDetailsMap;
                                        if (!isScrollBar)
                                        {
                                            isScrollBar = true;
                                            // The first page that returns rows sets the progress
                                            // maximum to the server's total record count.
                                            progressBar.CusProgressBar.ProgressBar.Properties.Maximum = response.totalRecords;
                                        }
                                        // The total page count is taken only from page 1. Paging
                                        // stops once the index reaches it: with 3 pages, pages 1,
                                        // 2 and 3 are read, and the loop ends because 3 < 3 is
                                        // false. If page 1 reports 0 pages, only that one page is
                                        // read.
                                        if (baseRequestModel.pageIndex == 1)
                                        {
                                            totalPageCount = response.totalPageCount;
                                        }
                                        pageIndex = baseRequestModel.pageIndex;
                                        if (pageIndex < totalPageCount)
                                        {
                                            Application.DoEvents();
                                            // Progress is the page number times the page size, so
                                            // after page 2 of 5 the position is 4000. It is not
                                            // moved after the final page.
                                            progressBar.CusProgressBar.ProgressBar.Position = pageIndex * baseRequestModel.pageSize;
                                        }
                                        // When the new page begins with the same autoId as the
                                        // last collected row, that first row is dropped so the
                                        // boundary row is not added twice.
                                        if (_lhBillingDetails != null && _lhBillingDetails.Count > 0)
                                        {
                                            if (_lhBillingDetails[(_lhBillingDetails.Count - 1)].autoId == list[0].autoId)
                                            {
                                                list.Remove(list[0]);
                                            }
                                        }
                                        _lhBillingDetails.AddRange(list);
                                    } while (pageIndex < totalPageCount);
                                }
                                // An empty result on either path ends in the "no data" notice
                                // instead of a file.
                                if (_lhBillingDetails != null && _lhBillingDetails.Count > 0)
                                {
                                    string exportPath = string.Empty;
                                    // The per-settlement output folder is the chosen directory
                                    // joined with the trimmed file name.
                                    exportPath = path + "//" + pathName;

                                    if (chkCustomer)
                                    {
                                        List<LhBillingDetails> lessThanlist = new List<LhBillingDetails>();
                                        foreach (var item in _lhBillingDetails)
                                        {
                                            if (string.IsNullOrEmpty(item.settCode))
                                            {
                                                lessThanlist.Add(item);
                                            }
                                        }
                                        // Rows are split by settlement code. Rows with a code are
                                        // grouped per code, and rows without one are gathered for
                                        // a separate workbook.
                                        List<LhBillingDetails> greaterThanlist = _lhBillingDetails.Where(item => !string.IsNullOrEmpty(item.settCode)).ToList();
                                        List<IGrouping<string, LhBillingDetails>> groups = greaterThanlist.GroupBy(m => m.settCode).ToList();
                                        if (!System.IO.Directory.Exists(exportPath))
                                        {
                                            System.IO.Directory.CreateDirectory(exportPath);
                                        }
                                        // A serial-number column of type int is put first. It is
                                        // inserted once, before the loop, so every workbook in
                                        // this export shares the same column list.
                                        if (columnLst != null && columnLst.Count > 0)
                                        {
                                            GridColumnsInfo info = new GridColumnsInfo();
                                            info.name = "序号";
                                            info.type = "int";
                                            columnLst.Insert(0, info);
                                        }
                                        foreach (var g in groups)
                                        {
                                            List<LhBillingDetails> detailInfos = g.ToList();
                                            // Each group's file name is the settlement code, then
                                            // the settlement name with '|' and '*' removed, then
                                            // the month label and the "账单.xlsx" suffix. The name
                                            // comes from the group's first row.
                                            var collNoStationName = detailInfos[0].SettName.Replace("|", "").Replace("*", "");
                                            var file = detailInfos[0].settCode + collNoStationName + showName + "账单.xlsx";
                                            var pathName1 = exportPath + "//" + file;
                                            // A totals row built from the group is appended as the
                                            // last row. The list then passes through
                                            // processCreateTime before it is written.
                                            LhBillingDetails sumDetailInfo = getSumDetail(detailInfos);
                                            detailInfos.Add(sumDetailInfo);
                                            detailInfos = processCreateTime(detailInfos, baseRequestModel);
                                            DataGridHelperNew.BillingExportTemplate(detailInfos, columnLst, file, pathName1,select);
                                        }
                                        // Rows without a settlement code go into one extra
                                        // workbook, summed and processed the same way as the
                                        // groups.
                                        if (lessThanlist.Count > 0)
                                        {
                                            var file1 = "无结算对象" + showName + "账单.xlsx";
                                            var pathName2 = exportPath + "//" + file1;
                                            LhBillingDetails sumDetailInfo1 = getSumDetail(lessThanlist);
                                            lessThanlist.Add(sumDetailInfo1);
                                            lessThanlist = processCreateTime(lessThanlist, baseRequestModel);
                                            DataGridHelperNew.BillingExportTemplate(lessThanlist, columnLst, file1, pathName2, select);
                                        }
                                        progressBar.Hide();
                                        BaseHelper.ShowNotice("导出成功", exportPath);
                                    }
                                    else
                                    {
                                        // The single-workbook path uses the last
                                        // backslash-separated part of the chosen path as the sheet
                                        // or file name. The totals row is appended directly to the
                                        // shared list.
                                        string file = string.Empty;
                                        string[] fileNameArray = saveFileDialog.FileName.Split('\\');
                                        file = fileNameArray[fileNameArray.Length - 1];
                                        LhBillingDetails sumDetailInfo = getSumDetail(_lhBillingDetails);
                                        _lhBillingDetails.Add(sumDetailInfo);
                                        DataGridHelperNew.Export(_lhBillingDetails, columnLst, file, saveFileDialog.FileName,true);
                                        progressBar.Hide();
                                        BaseHelper.ShowNotice("导出成功", saveFileDialog.FileName);
                                    }
                                }
                                else
                                {
                                    progressBar.Hide();
                                    CommonUI.ShowNoticeMessageBox("没有获取到导出数据");
                                }
                            }
                            catch (Exception ex)
                            {
                                // On any failure the collected rows are discarded, the error is
                                // reported and the progress form is hidden.
                                _lhBillingDetails.Clear();
                                CommonUI.HandleUIException(ex);
                                progressBar.Hide();
                            }
                        };
                        // ShowDialog blocks until the progress form closes, and the Shown handler
                        // above does the export in the meantime. The form is disposed afterwards
                        // because a new one is created for every export.
                        _lhBillingDetails.Clear();
                        progressBar.ShowDialog();
                        progressBar.Hide();
                        progressBar.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Exports the in-memory hisDetails rows for the history date range as one workbook. Here
        /// the save dialog comes before the template is loaded, and the default template keeps all
        /// of its columns. Any failure is only logged.
        /// </summary>
        private void GetOpTypeHistory(int? opType1, string tempCode1,bool select1)
        {
            try
            {
                frm.DoHandle -= this.GetOpTypeHistory;
                opType = opType1;
                tempCode = tempCode1;
                select = select1;
                List<LhBillTempInfo> billTempInfos = getTempInfo();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "导出Excel";
                saveFileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                // The months come from the date pickers formatted as "MM". For example, 3 and 5
                // give the label "3-5月", which is used in the suggested file name.
                var startMonth = int.Parse(dtpStartBigTime.Value.ToString("MM"));
                var endMonth = int.Parse(dtpEndBigTime.Value.ToString("MM"));
                string showName = "";
                if (startMonth == endMonth)
                {
                    showName = startMonth + "月";
                }
                else
                {
                    showName = startMonth + "-" + endMonth + "月";
                }
                saveFileDialog.FileName = "历史数据单号明细" + showName + ".xlsx";
                DialogResult dialogResult = saveFileDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    List<GridColumnsInfo> columnLst = new List<GridColumnsInfo>();
                    if ("default".Equals(tempCode))
                    {
                        if (billTempInfos != null && billTempInfos.Count > 0)
                        {
                            List<LhBillTempInfo> tempInfosJsons = billTempInfos.Where(l => l.code == tempCode).ToList();
                            columnLst = JsonConvert.DeserializeObject<List<GridColumnsInfo>>(tempInfosJsons[0].content);
                        }
                    }
                    else
                    {
                        columnLst = findBillExportTempInfo(tempCode);
                    }
                    if (columnLst == null || columnLst.Count == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("获取模板列异常");
                        return;
                    }
                    string file = string.Empty;

                    string[] fileNameArray = saveFileDialog.FileName.Split('\\');
                    file = fileNameArray[fileNameArray.Length - 1];
                    // The totals row is added only for writing and removed afterwards, so
                    // hisDetails stays unchanged for later exports.
                    LhBillingDetails sumDetailInfo = getSumDetail(hisDetails);
                    hisDetails.Add(sumDetailInfo);
                    DataGridHelperNew.Export(hisDetails, columnLst, file, saveFileDialog.FileName,true);
                    BaseHelper.ShowNotice("导出成功", saveFileDialog.FileName);
                    hisDetails.Remove(sumDetailInfo);
                }
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
            }
        }

        /// <summary>
        /// Loads the export templates of type 1 for the current user's station. The data layer's
        /// message output is not examined.
        /// </summary>
        private List<LhBillTempInfo> getTempInfo()
        {
            var critertion = new LhBillTempCritertion()
            {
                createOrgCode = AuthManager.AuthUserInfo.StationId,
                type = 1
            };
            string message;
            List<LhBillTempInfo> billTempInfos = _billingDetailsBll.loadExportTempByType(critertion, out message);
            return billTempInfos;
        }


        /// <summary>
        /// Looks up one template by code for the current user's station. It returns null when none
        /// is found, and otherwise deserializes the first result's JSON content into the column
        /// list.
        /// </summary>
        private List<GridColumnsInfo> findBillExportTempInfo(string tempCode)
        {
            var critertion = new LhBillTempCritertion()
            {
                createOrgCode = AuthManager.AuthUserInfo.StationId,
                code = tempCode,
                type = 1
            };
            string message;
            List<LhBillTempInfo> billTempInfos = _billingDetailsBll.findBillExportTempInfo(critertion, out message);
            if (billTempInfos == null || billTempInfos.Count == 0)
            {
                return null;
            }
            else
            {
                List<GridColumnsInfo> columnLst = JsonConvert.DeserializeObject<List<GridColumnsInfo>>(billTempInfos[0].content);
                return columnLst;
            }
        }

        /// <summary>
        /// Opens the average-weight billing page in a browser view for the focused success-grid
        /// row. Nothing happens when there is no focused row or its average weight fee is exactly
        /// 0.00.
        /// </summary>
        private void resAverageWeight_Click(object sender, EventArgs e)
        {
            LhBillingDetails lh = gvBillSuccessDetail.GetFocusedRow() as LhBillingDetails;
            if (lh == null) return;
            if (lh.averageWeightFee == 0.00) return;
            var param = "waybillNo=" + lh.waybillNo;
            try
            {
                // The "SettlementConfig" service value picks one of three base addresses. Any
                // other value leaves the address empty, and only the waybill query is passed on.
                string code = new BaseBll().GetServiceAddress("SettlementConfig");
                string teest = "";
                if ("UAT".Equals(code))
                {
                    teest = "http://uat.finance.example/h5-web/wdgj-pc-finance-new/#/averageWeight/billingManage?";
                }
                if ("PRE".Equals(code))
                {
                    teest = "https://web.finance.example/h5-web-pre/wdgj-pc-finance-new/#/averageWeight/billingManage?";
                }
                if ("PRO".Equals(code))
                {
                    teest = "https://web.finance.example/h5-web/wdgj-pc-finance-new/#/averageWeight/billingManage?";
                }
                object[] argr = new object[] { teest + param };
                string path = AppDomain.CurrentDomain.BaseDirectory;
                // The browser form is created by reflection from an assembly in the application
                // directory, with the full address as its single constructor argument. It is then
                // loaded into the main window as a titled view.
                Assembly assembly = Assembly.LoadFrom(path + "NORRAREL.Framework.Cef.Core.dll");
                FrmBase form = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, argr, null, null) as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(form, "均重计费管理", teest + param);
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
            }
        }

        /// <summary>
        /// Opens the export-template settings page in a browser view, choosing the address by the
        /// same "SettlementConfig" value as the average-weight page and passing no query. Errors
        /// are only logged.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                string code = new BaseBll().GetServiceAddress("SettlementConfig");
                string teest = "";
                if ("UAT".Equals(code))
                {
                    teest = "http://uat.finance.example/h5-web/wdgj-pc-finance-new/#/exportSettings";
                }
                if ("PRE".Equals(code))
                {
                    teest = "https://portal.finance.example:42080/h5-web-pre/wdgj-pc-finance-new/#/exportSettings";
                }
                if ("PRO".Equals(code))
                {
                    teest = "https://portal.finance.example:42080/h5-web/wdgj-pc-finance-new/#/exportSettings";
                }
                object[] argr = new object[] { teest };
                string path = AppDomain.CurrentDomain.BaseDirectory;
                Assembly assembly = Assembly.LoadFrom(path + "NORRAREL.Framework.Cef.Core.dll");
                FrmBase form = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, argr, null, null) as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(form, "导出模板管理", teest);
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
            }
        }
    }
}
