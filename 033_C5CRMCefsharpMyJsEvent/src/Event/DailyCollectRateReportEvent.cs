/*
 * Exports the daily collection volume report to an Excel file when the page asks for it. The page
 * sends its search criteria as JSON, and the export method parses them into the shared searchInfo
 * field. SearchResult then fetches pages of 500 rows through ExportNetHelper, rewriting limit and
 * pageNo on that same object for each call. The export method joins the pages, asks the user for a
 * file name, writes a 26-column sheet through ExportToXlsDailyCollectRateReport, and reports the
 * outcome to the page through its callback. All of this runs on a separate STA thread.
 */
#region
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using C5.CRM.Client.Common;
using CefSharp;
using OfficeOpenXml;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
#endregion

namespace C5.CRM.Cefsharp.MyJsEvent.Event
{
   [GlobalJsEvent("DailyCollectRateReport", typeof(DailyCollectRateReportEvent))]
   public class DailyCollectRateReportEvent:BaseJsEvent
    {
        /// <summary>
        /// Set by the export method before the first SearchResult call. Every SearchResult call
        /// changes this object's paging fields, so the calls must run one at a time, as the export
        /// loop does.
        /// </summary>
        private DailyCollectRateReportSearchInfo searchInfo { get; set; }

        /// <summary>
        /// 日揽收量统计表Excel导出 根据分页导出数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalcount"></param>
        /// <returns></returns>
        public List<DailyCollectRateReportInfo> SearchResult(int pageIndex, int pageSize, out int totalcount)
        {
            // Assigned before the try, so the out parameter has a value even when the request
            // throws.
            totalcount = 0;
            try
            {
                // The page size and the one-based page number are written into the shared
                // criteria. For example, pageIndex 1 with pageSize 500 requests pageNo 2, limit
                // 500.
                searchInfo.limit = pageSize;
                searchInfo.pageNo = pageIndex + 1;
                var result = ExportNetHelper.DailyCollectRateReportExport(searchInfo, out totalcount);
                // A missing result, missing data or empty item list all return null, so callers
                // check for null and never receive an empty list.
                if (result != null && result.Data != null && result.Data.items != null && result.Data.items.Count > 0)
                {
                    return result.Data.items;
                }
            }
            catch (Exception ex)
            {
                // Exceptions stop here and are not rethrown; the caller only sees a null page.
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// Entry point called by the page. The callback reports success, a cancelled save, no
        /// data, or a failed export. The page gets no reply when the first page is empty.
        /// </summary>
        public void exportDailyCollectRateReportInfo(string fileName, dynamic dynamic, IJavascriptCallback callback)
        {
            #region 导出

            // Keeps the work off the calling thread; the page's call returns before the data is
            // fetched.
            var t = new Thread(() =>
            {
                if (dynamic != null)
                {
                    try
                    {
                        var totalCount = 0;
                        // The criteria must arrive as a JSON string; other value types become null
                        // at this cast.
                        var dynamicJsonValue = dynamic as string;
                        var list = new List<DailyCollectRateReportInfo>();
                        searchInfo = new DailyCollectRateReportSearchInfo();
                        // Overwrites the object created on the previous line with the parsed
                        // criteria, which all later page requests reuse.
                        searchInfo = JsonToType<DailyCollectRateReportSearchInfo>(dynamicJsonValue);

                        #region 分页导出数据
                        //设定每次查询数量 第一次查询
                        var queryList = SearchResult(0, 500, out totalCount);
                        // Fewer than 500 rows on the first page means there are no further pages
                        // to ask for.
                        if (queryList != null && queryList.Count < 500)
                        {
                            list.AddRange(queryList);
                        }
                        else if (queryList != null && queryList.Count >= 500)
                        {
                            // The page count is rounded up. For example, totalCount 1000 gives
                            // exactly 2 pages with no remainder, while 1001 gives 3, so the loop
                            // asks for j = 1 and 2, which are pageNo 2 and 3.
                            var i = totalCount / 500;
                            var i1 = totalCount % 500;
                            if (i1 > 0)
                            {
                                i++;
                            }
                            list.AddRange(queryList);
                            for (var j = 1; j < i; j++)
                            {
                                var totalCount1 = 0;
                                // Only the row count from the first page decides how many pages
                                // are fetched; the count returned here is not used.
                                var queryList1 = SearchResult(j, 500, out totalCount1);
                                // Pages that fail or return no rows are skipped without stopping
                                // the loop.
                                if (queryList1 != null && queryList1.Count > 0)
                                {
                                    list.AddRange(queryList1);
                                }
                            }
                        }

                        #endregion

                        // An empty result shows a notice to the user and ends the thread before
                        // the save dialog opens.
                        if (list == null || list.Count <= 0)
                        {
                            CommonUI.ShowNoticeMessageBox("没有导出数据");
                            return;
                        }
                        if (list.Count > 0)
                        {
                            // The dialog is shown from this background thread, which works because
                            // the thread is set to STA below.
                            using (var sDialog = new SaveFileDialog())
                            {
                                sDialog.Title = "导出Excel";
                                sDialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                                sDialog.FileName = fileName;
                                // Blocks this background thread until the user closes the dialog.
                                var result = sDialog.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    // The stream from OpenFile is handed over, and the export
                                    // method closes it when it finishes.
                                    ExportToXlsDailyCollectRateReport(sDialog.OpenFile(), list);
                                    Task<JavascriptResponse> javascriptResponse = callback.ExecuteAsync("导出成功");
                                    // Waits for the page's callback to complete, so the reply
                                    // arrives before the thread ends.
                                    javascriptResponse.Wait();
                                }
                                else
                                {
                                    Task<JavascriptResponse> javascriptResponse = callback.ExecuteAsync("用户取消导出");
                                    javascriptResponse.Wait();
                                }
                            }
                        }
                        else
                        {
                            Task<JavascriptResponse> javascriptResponse = callback.ExecuteAsync("无数据");
                            javascriptResponse.Wait();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions end the export with a log entry and a failure reply to the page.
                        Logger.Write("exportDailyCollectRateReportInfo" + ex.Message);
                        callback.ExecuteAsync("导出失败").Wait();
                    }
                }
                else
                {
                    Task<JavascriptResponse> javascriptResponse = callback.ExecuteAsync("无数据");
                    javascriptResponse.Wait();
                }
            });

            // The apartment state must be chosen before Start, and WinForms dialogs need STA.
            t.SetApartmentState(ApartmentState.STA); //设置的状态： ApartmentState.STA
            t.Start();

            #endregion
        }

        /// <summary>
        /// Builds the sheet over the given stream: header names in row 1, then one row per item
        /// starting at row 2, and finally saves to the stream. The 26 values written per row must
        /// stay in the same order as the columns array.
        /// </summary>
        public void ExportToXlsDailyCollectRateReport(Stream stream, List<DailyCollectRateReportInfo> list)
        {
            //表头名称(列名)
            string[] columns =
            {
                "日期", "渠道名称", "订单类型", "网点代码", "网点名称",
                "加盟网点代码", "加盟网点名称", "订单总量", "实际订单量", "接单量",
                "当日揽收量", "当日揽收率", "未接单量", "30分钟内接单量", "30分钟内接单率",  "超30分钟接单量", "2h揽收量", "2h揽收率", "4h揽收量", "12h揽收量",
                "24h揽收量", "48h揽收量", "未揽收量", "客户取消量", "客户原因延迟发货量",
                "揽收率"
            };

            // Ensures the file stream is closed once the package has saved and been disposed.
            using (stream)
            {
                using (var package = new ExcelPackage(stream))
                {
                    // Reuses the sheet at index 1 if the stream already holds a workbook, and
                    // otherwise adds one named "Sheet".
                    var worksheet = package.Workbook.Worksheets.Count > 0 ? package.Workbook.Worksheets[1] : package.Workbook.Worksheets.Add("Sheet");

                    #region  写表头

                    if (columns.Length > 0)
                    {
                        for (var i = 0; i < columns.Length; i++)
                        {
                            // Cell indexes start at 1, so header i goes to column i + 1.
                            worksheet.Cells[1, (i + 1)].Value = columns[i];
                        }
                    }

                    #endregion

                    #region 插入值

                    if (list?.Count > 0)
                    {
                        // Item jh is written to row jh + 2, leaving row 1 for the headers.
                        for (var jh = 0; jh < list.Count; jh++)
                        {
                            // Restarts at column 1 for each row; every assignment below advances
                            // one column, so inserting or removing a value shifts all later
                            // columns out of line with the headers.
                            int jl = 1;
                            //日期
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].rptDate;
                            //渠道名称
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].channelName;
                            //订单类型
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orderType;
                            //网点代码
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orgCode;
                            //网点名称
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orgName;
                            //加盟网点代码
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].branchCode;
                            //加盟网点名称
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].branchName;
                            //订单总量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orderQty;
                            //实际订单量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].reality_qty;
                            //接单量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].acceptQty;
                            //当日揽收量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].takingQty;
                            //当日揽收率
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].takingRateDay;
                            //未接单量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].unreceiving;
                            //30分钟内接单量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].accept_in30min_qty;
                            //30分钟内接单率
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].in30acceptRate;
                            //接单单量超30分钟
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].accept_on30max_qty;
                            //2h揽收量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].taking_in2hour_qty;
                            //2h揽收率
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].taking_in2hourRate;
                            //4h揽收量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].taking_in4hour_qty;
                            //12h揽收量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].taking_in12hour_qty;
                            //24h揽收量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].taking_in24hour_qty;
                            //48h揽收量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].taking_in48hour_qty;
                            //未揽收量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].untakingQty;
                            //客户取消量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].clientcancelqty;
                            //客户原因延迟发货量
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].clientcausedelay;
                            //揽收率
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].takingRate;
                        }
                    }

                    #endregion

                    package.Save();
                }
            }
        }
    }
}
