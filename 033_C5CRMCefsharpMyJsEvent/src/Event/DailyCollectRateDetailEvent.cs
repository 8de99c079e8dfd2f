/*
 * Exports the daily collection detail report to an Excel file when the page asks for it. The
 * export method reads the page's search criteria into the shared searchInfo field. It then calls
 * SearchResult in a loop, 500 rows per page, and each call rewrites the paging fields on that same
 * object before it asks ExportNetHelper for one page. The export method then asks the user for a
 * file name, writes the gathered rows through ExportToXlsDailyCollectRateDetail, and sends a
 * status string back through the page's callback. All of this runs on a separate STA thread.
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
    [GlobalJsEvent("DailyCollectRateDetail", typeof(DailyCollectRateDetailEvent))]
    internal class DailyCollectRateDetailEvent : BaseJsEvent
    {
        /// <summary>
        /// Shared between the two methods: the export method must set it before any SearchResult
        /// call, because SearchResult writes limit and pageNo into it and sends it unchanged
        /// otherwise.
        /// </summary>
        private DailyCollectRateDetailSearchInfo searchInfo { get; set; }

        /// <summary>
        /// 日揽收统计明细表Excel导出 根据分页导出数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalcount"></param>
        /// <returns></returns>
        public List<DailyCollectRateDetailInfo> SearchResult(int pageIndex, int pageSize, out int totalcount)
        {
            // The out value is set before the try, so it is assigned even if the fetch throws.
            totalcount = 0;
            try
            {
                // Turns the zero-based pageIndex into a one-based pageNo. For example, pageIndex 0
                // asks for pageNo 1 and pageIndex 2 asks for pageNo 3.
                searchInfo.limit = pageSize;
                searchInfo.pageNo = pageIndex + 1;
                var result = ExportNetHelper.DailyCollectRateDetailExport(searchInfo, out totalcount);
                // Any null level, or an empty items list, falls through to the null return, so the
                // caller sees no rows at all rather than an empty list.
                if (result != null && result.Data != null && result.Data.items != null && result.Data.items.Count > 0)
                {
                    return result.Data.items;
                }
            }
            catch (Exception ex)
            {
                // The exception is handled here and is not rethrown, so a failed page fetch looks
                // the same to the caller as an empty one.
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// Called from the page. The page gets one of four strings back through the callback:
        /// success, user cancelled, no data, or a failed export.
        /// </summary>
        public void exportDailyCollectRateDetailInfo(string fileName, dynamic dynamic, IJavascriptCallback callback)
        {
            #region 导出

            // Runs on its own thread so the page's call returns at once while the fetching, the
            // dialog and the file write go on in the background.
            var t = new Thread(() =>
            {
                if (dynamic != null)
                {
                    try
                    {
                        var totalCount = 0;
                        // The criteria are expected as a JSON string; any other value type becomes
                        // null here.
                        var dynamicJsonValue = dynamic as string;
                        var list = new List<DailyCollectRateDetailInfo>();
                        searchInfo = new DailyCollectRateDetailSearchInfo();
                        // Replaces the fresh object from the previous line, so every later
                        // SearchResult call works on the parsed criteria.
                        searchInfo = JsonToType<DailyCollectRateDetailSearchInfo>(dynamicJsonValue);

                        #region 分页导出数据
                        //设定每次查询数量 第一次查询
                        var queryList = SearchResult(0, 500, out totalCount);
                        // A first page with fewer than 500 rows is taken as the whole result, and
                        // the total count is not consulted.
                        if (queryList != null && queryList.Count < 500)
                        {
                            list.AddRange(queryList);
                        }
                        else if (queryList != null && queryList.Count >= 500)
                        {
                            // Ceiling division for the page count. For example, totalCount 1234
                            // gives 2 with remainder 234, so i becomes 3 and the loop fetches j =
                            // 1 and 2, which are pageNo 2 and 3.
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
                                // The total count returned by each later page is ignored; the page
                                // count fixed from the first call decides how many pages are
                                // fetched.
                                var queryList1 = SearchResult(j, 500, out totalCount1);
                                // A later page that fails or comes back empty is left out, and the
                                // loop goes on to the next page.
                                if (queryList1 != null && queryList1.Count > 0)
                                {
                                    list.AddRange(queryList1);
                                }
                            }
                        }

                        #endregion

                        // With no rows, a notice box is shown and the method returns without
                        // calling the callback.
                        if (list == null || list.Count <= 0)
                        {
                            CommonUI.ShowNoticeMessageBox("没有导出数据");
                            return;
                        }
                        if (list.Count > 0)
                        {
                            // A WinForms file dialog needs the STA apartment that this thread is
                            // given below.
                            using (var sDialog = new SaveFileDialog())
                            {
                                sDialog.Title = "导出Excel";
                                sDialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                                sDialog.FileName = fileName;
                                // Blocks this background thread until the user closes the modal
                                // dialog.
                                var result = sDialog.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    // The chosen file is opened as a stream, and the export method
                                    // takes over that stream and disposes it.
                                    ExportToXlsDailyCollectRateDetail(sDialog.OpenFile(), list);
                                    Task<JavascriptResponse> javascriptResponse = callback.ExecuteAsync("导出成功");
                                    // Waits until the page's callback has run before the thread
                                    // ends.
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
                        // Any failure after parsing is logged and the page is told the export failed.
                        Logger.Write("exportDailyCollectRateDetailInfo" + ex.Message);
                        callback.ExecuteAsync("导出失败").Wait();
                    }
                }
                else
                {
                    Task<JavascriptResponse> javascriptResponse = callback.ExecuteAsync("无数据");
                    javascriptResponse.Wait();
                }
            });

            // Must be set before Start; the save dialog opened on this thread needs an STA thread.
            t.SetApartmentState(ApartmentState.STA); //设置的状态： ApartmentState.STA
            t.Start();

            #endregion
        }

        /// <summary>
        /// Writes a header row and then one row per item into an Excel package built over the given
        /// stream, and saves it there. The column order of the values must match the columns array,
        /// which has 22 entries.
        /// </summary>
        public void ExportToXlsDailyCollectRateDetail(Stream stream, List<DailyCollectRateDetailInfo> list)
        {
            //表头名称(列名)
            string[] columns =
            {
                "日期", "渠道名称", "订单类型", "网点代码", "网点名称",
                "加盟网点代码", "加盟网点名称", "物流号", "运单号" , 
                "订单创建时间" , "接单时间" , "揽件时间" , "异常反馈内容" ,
                "接单耗时（分钟）" , "揽件耗时（分钟）" , "取消状态" , "取消时间" ,
                "取消耗时" , "揽收人工号","揽收人"  , "接单人工号" , "接单人"
              
            };

            // Disposing the stream here closes the file after the package is saved and disposed.
            using (stream)
            {
                using (var package = new ExcelPackage(stream))
                {
                    // A stream that already holds a workbook reuses the sheet at index 1; an empty
                    // stream gets a new sheet named "Sheet".
                    var worksheet = package.Workbook.Worksheets.Count > 0 ? package.Workbook.Worksheets[1] : package.Workbook.Worksheets.Add("Sheet");

                    #region  写表头

                    if (columns.Length > 0)
                    {
                        for (var i = 0; i < columns.Length; i++)
                        {
                            // EPPlus cells are one-based, so the headers fill row 1, columns 1
                            // through 22.
                            worksheet.Cells[1, (i + 1)].Value = columns[i];
                        }
                    }

                    #endregion

                    #region 插入值

                    if (list?.Count > 0)
                    {
                        // Item jh goes to row jh + 2, because row 1 holds the headers.
                        for (var jh = 0; jh < list.Count; jh++)
                        {
                            // Reset for each row; each post-increment below moves one column to
                            // the right, in the same order as the columns array.
                            int jl = 1;
                            //日期
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].rptDate;
                            //渠道名称
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].channelName;
                            //订单类型
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orderTypeName;
                            //网点代码
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orgCode;
                            //网点名称
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orgName;
                            //加盟网点代码
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].branchCode;
                            //加盟网点名称
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].branchName;
                            //物流号
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orderLogisticsCode;
                            //运单号
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].waybillNo;
                            //订单创建时间
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orderCreateTime;
                            //接单时间
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].acceptTime;
                            //揽件时间
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].canvass_time;
                            //异常反馈内容
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].feedback;
                            //接单耗时（分钟）
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orderreceitimecon;
                            //揽件耗时（分钟）
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].takingtimecom;
                            //取消状态
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orderStatus;
                            //取消时间
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].orderCancelTime;
                            //取消耗时
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].canceltime;
                            //揽收人工号
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].tak_emp_code;
                            //揽收人
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].tak_emp_name;

                            //接单人工号
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].accept_emp_code;
                            //接单人
                            worksheet.Cells[jh + 2, jl++].Value = list[jh].accept_emp_name;

                        }
                    }

                    #endregion

                    package.Save();
                }
            }
        }
    }
}
