/*
 * Exports order feedback records, requested by a page in the embedded browser, to an Excel file
 * the user picks. exportOrderFeedbackInfo starts an STA thread that parses the page's JSON search
 * criteria into the shared searchInfo property, then pulls the results through SearchResult in
 * pages of 500. The collected rows go through a save dialog to ExportToXlsOrderFeedback, which
 * writes a header row and one row per record. Outcomes reach the page as plain strings through the
 * JavaScript callback, and the thread waits on each callback call. SearchResult reads searchInfo,
 * so it only works after the export thread has set it.
 */
using CefSharp;
using C5.CRM.Client.Config;
using Newtonsoft.Json;
using NORRAREL.Framework.Cef.Core;
using Midero.BLL;
using Midero.Cache;
using Midero.Service.Contract;
using Midero.BLL.Utility;
using C5.Service.Contract;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core.Cef;
using NORRAREL.Framework.Client.ProxyFactory;
using C5.Mdm.Service.Contract;
using Midero.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using Midero.BLL.CbbManager;
using OfficeOpenXml;
using NORRAREL.Framework.Core;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace C5.CRM.Cefsharp.MyJsEvent.Event
{
    /// <summary>
    /// The attribute pairs the name "OrderFeedback" with this type.
    /// </summary>
    [GlobalJsEvent("OrderFeedback", typeof(OrderFeedbackJsEvent))]
    public class OrderFeedbackJsEvent : BaseJsEvent
    {
        /// <summary>
        /// Search criteria shared between the export thread and SearchResult. It is null until an
        /// export parses the page's JSON, and each export replaces it.
        /// </summary>
        private  OrderFeedbackSearchInfo searchInfo { get; set; }

        /// <summary>
        /// Fetches one page of feedback records. pageIndex is zero-based but the request's pageNo
        /// is one-based, so pageIndex 0 asks for page 1. totalcount starts at 0 and is then filled
        /// by the helper's out parameter. Returns null both for an empty page and for any failure.
        /// </summary>
        public List<OrderFeedbackInfo> SearchResult(int pageIndex, int pageSize, out int totalcount)
        {
            totalcount = 0;

            try
            {
                // Writes into the shared criteria in place, so each call overwrites the paging
                // values of the previous call.
                searchInfo.limit = pageSize;
                searchInfo.pageNo = pageIndex + 1;
                BodyResponse<DataBody<OrderFeedbackInfo>> bodyResponse = ExportNetHelper.OrderFeedbackExport(searchInfo, out totalcount);
                if (bodyResponse != null && bodyResponse.Data != null && bodyResponse.Data.items != null && bodyResponse.Data.items.Count > 0)
                {
                    return bodyResponse.Data.items;
                }
            }
            catch (Exception ex)
            {
                // The exception goes to CommonUI's handler and is not rethrown, so the caller just
                // sees null.
                CommonUI.HandleUIException(ex);
            }
            return null;
        }


        /// <summary>
        /// Takes a suggested file name, the criteria as a JSON string and a callback that receives
        /// the outcome text. It returns at once, and all the work runs on the new thread.
        /// </summary>
        public void exportOrderFeedbackInfo(string fileName, dynamic dynamic, IJavascriptCallback callback)
        {
            Thread newThread = new Thread(new ThreadStart(delegate ()
            {
                if (dynamic != null)
                {
                    try
                    {
                        int totalcount = 0;
                        // If the page passes something other than a string, the as-cast yields
                        // null, and that null is what gets parsed.
                        string searchJson = dynamic as string;
                        List<OrderFeedbackInfo> exportList = new List<OrderFeedbackInfo>();
                        searchInfo = new OrderFeedbackSearchInfo();
                        searchInfo = JsonToType<OrderFeedbackSearchInfo>(searchJson);
                        // The first page (pageNo 1, limit 500) also supplies the total row count.
                        IList<OrderFeedbackInfo> resultList = SearchResult(0, 500, out totalcount);
                        // Fewer than 500 rows means the first page held everything. A null result
                        // skips both branches and leaves the list empty.
                        if (resultList != null && resultList.Count < 500)
                        {
                            exportList.AddRange(resultList);
                        }
                        else if (resultList != null && resultList.Count >= 500)
                        {
                            // Ceiling division by the page size. A totalcount of 1234 gives 2 with
                            // remainder 234, so pageCount becomes 3 and the loop fetches pageNo 2
                            // and 3.
                            int pageCount = totalcount / 500;
                            int pagephone = totalcount % 500;
                            if (pagephone > 0)
                            {
                                pageCount++;
                            }
                            exportList.AddRange(resultList);
                            // Starts at 1 because page index 0 is already added. Pages that come
                            // back null or empty are skipped and the loop goes on.
                            for (int i = 1; i < pageCount; i++)
                            {
                                int totalcount2 = 0;
                                IList<OrderFeedbackInfo> resultList2 = SearchResult(i, 500, out totalcount2);
                                if (resultList2 != null && resultList2.Count > 0)
                                {
                                    exportList.AddRange(resultList2);
                                }
                            }
                        }


                        // With nothing collected, the user sees a notice box "没有导出数据" (no data to
                        // export) and the thread ends. The page callback is not called on this
                        // path.
                        if (exportList == null || exportList.Count <= 0) { CommonUI.ShowNoticeMessageBox("没有导出数据"); return; }
                        if (exportList != null && exportList.Count > 0)
                        {
                            // The dialog is shown from this worker thread, which is why the thread
                            // is set to STA below: Windows Forms common dialogs need a
                            // single-threaded apartment.
                            using (SaveFileDialog dlg = new SaveFileDialog
                            {
                                Title = "导出Excel",
                                Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls",
                                FileName = fileName
                            })
                            {
                                DialogResult result = dlg.ShowDialog();

                                if (result == DialogResult.OK)
                                {
                                    // ExportToXlsOrderFeedback takes the stream from OpenFile and
                                    // disposes it. "导出成功" (export succeeded) is sent only after
                                    // the workbook is saved.
                                    ExportToXlsOrderFeedback(dlg.OpenFile(), exportList);
                                    var task = callback.ExecuteAsync("导出成功");
                                    task.Wait();
                                }
                                else
                                {
                                    var task = callback.ExecuteAsync("用户取消导出");
                                    task.Wait();
                                }
                            }
                        }
                        else
                        {
                            var task = callback.ExecuteAsync("无数据");
                            task.Wait();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are logged, and the page is told that the export failed.
                        Logger.Write("exportOrderFeedbackInfo" + ex.Message);
                        var task = callback.ExecuteAsync("导出失败");
                        task.Wait();
                    }
                }
                else
                {
                    var task = callback.ExecuteAsync("无数据");
                    task.Wait();
                }
            }));
            // This must come before Start, because the apartment state cannot change once the
            // thread is running.
            newThread.SetApartmentState(ApartmentState.STA);
            newThread.Start();
        }


        /// <summary>
        /// Writes the records to the stream as an EPPlus package. Row 1 holds the nine titles and
        /// record n goes to row n + 2, so the first record lands on row 2. Disposing the stream at
        /// the end closes the file.
        /// </summary>
        public void ExportToXlsOrderFeedback(Stream stream, List<OrderFeedbackInfo> list)
        {
            string[] tableTitles = { "订单号", "运单号", "反馈内容", "反馈时间", "下单时间", "接单时间", "接单网点编号/名称", "反馈人编号/姓名", "反馈网点编号/名称" };

            using (stream)
            {
                using (var package = new ExcelPackage(stream))
                {
                    // If the stream already holds a workbook with sheets, the sheet at index 1 is
                    // reused; otherwise a sheet named "Sheet" is added.
                    ExcelWorksheet sheet = package.Workbook.Worksheets.Count > 0 ? package.Workbook.Worksheets[1] : package.Workbook.Worksheets.Add("Sheet");
                    if (tableTitles != null && tableTitles.Length > 0)
                    {
                        for (int i = 0; i < tableTitles.Length; i++)
                        {
                            sheet.Cells[1, i + 1].Value = tableTitles[i];
                        }
                    }
                    if (list != null && list.Count > 0)
                    {
                        for (int n = 0; n < list.Count; n++)
                        {
                            // The column counter restarts at 1 for each record and moves on once
                            // per cell, so the cell order must match tableTitles. Code and name
                            // pairs are joined with a slash. C# concatenation treats a null part
                            // as empty, so a missing value still leaves the slash.
                            int j = 1;
                            //订单号
                            sheet.Cells[n + 2, j++].Value = list[n].orderLogisticsCode;
                            //运单号
                            sheet.Cells[n + 2, j++].Value = list[n].waybillNo;
                            //反馈内容
                            sheet.Cells[n + 2, j++].Value = list[n].feedback;
                            //反馈时间
                            sheet.Cells[n + 2, j++].Value = list[n].createTime;
                            //下单时间
                            sheet.Cells[n + 2, j++].Value = list[n].orderCreateTime;
                            //接单时间
                            sheet.Cells[n + 2, j++].Value = list[n].acceptTime;
                            //接单网点编号/名称
                            sheet.Cells[n + 2, j++].Value = list[n].acceptOrgCode + "/" + list[n].acceptOrgName;
                            //反馈人编号/姓名
                            sheet.Cells[n + 2, j++].Value = list[n].createUserCode + "/" + list[n].createUserName;
                            //反馈网点编号/名称
                            sheet.Cells[n + 2, j++].Value = list[n].createStationCode + "/" + list[n].createStationName;
                        }
                    }
                    package.Save();
                }
            }
        }
    }
}
