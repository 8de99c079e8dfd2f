/*
 * Exports order sheet records, requested by a page in the embedded browser, to an Excel file the
 * user picks. exportOrderSheetinfo runs on its own STA thread. It parses the page's JSON criteria
 * into the shared searchInfo property and collects every result page through SearchResult, 500
 * rows per request. The list then goes through a save dialog to ExportToXlsOrderSheet, which
 * writes nine columns. Status strings go back to the page through the JavaScript callback, and
 * each callback call is awaited with Wait.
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
    /// The attribute pairs the name "OrderSheet" with this type.
    /// </summary>
    [GlobalJsEvent("OrderSheet", typeof(OrderSheetJsEvent))]
    public class OrderSheetJsEvent : BaseJsEvent
    {
        /// <summary>
        /// Shared criteria. The export thread assigns them before any SearchResult call, and
        /// SearchResult changes their paging fields.
        /// </summary>
        private OrderSheetSearchInfo searchInfo { get; set; }


        /// <summary>
        /// Returns one page of order sheet records for the current criteria, with the server's
        /// total in totalcount. A pageIndex of 2 requests pageNo 3. Null covers an empty page, a
        /// missing response part and a handled exception.
        /// </summary>
        public List<OrderSheetInfo> SearchResult(int pageIndex, int pageSize, out int totalcount)
        {
            totalcount = 0;

            try
            {
                searchInfo.limit = pageSize;
                searchInfo.pageNo = pageIndex+1;
                BodyResponse<DataBody<OrderSheetInfo>> bodyResponse = ExportNetHelper.FindPageOrderSheetExport(searchInfo, out totalcount);
                if (bodyResponse != null && bodyResponse.Data != null && bodyResponse.Data.items != null && bodyResponse.Data.items.Count>0)
                {
                    return bodyResponse.Data.items;
                }
            }
            catch (Exception ex)
            {
                // A failure, including null criteria, is passed to CommonUI's handler and produces
                // a null result rather than an exception.
                CommonUI.HandleUIException(ex);
            }
            return null;
        }


        /// <summary>
        /// Takes a suggested file name, criteria as a JSON string and a callback for the outcome.
        /// The call returns at once, and the export continues on the new thread.
        /// </summary>
        public void exportOrderSheetinfo(string fileName, dynamic dynamic, IJavascriptCallback callback)
        {
            Thread newThread = new Thread(new ThreadStart(delegate ()
            {
                if (dynamic != null)
                {
                    try
                    {
                        int totalcount = 0;
                        // The as-cast gives null if the page sent anything other than a string.
                        string searchJson = dynamic as string;
                        List<OrderSheetInfo> exportList = new List<OrderSheetInfo>();
                        searchInfo = new OrderSheetSearchInfo();
                        searchInfo = JsonToType<OrderSheetSearchInfo>(searchJson);
                        // The first request (pageNo 1, limit 500) also provides the total count
                        // for the paging below.
                        IList<OrderSheetInfo> resultList = SearchResult(0, 500, out totalcount);
                        // A first page under 500 rows is taken as the complete result. A null
                        // result falls through both branches with an empty list.
                        if (resultList != null && resultList.Count < 500)
                        {
                            exportList.AddRange(resultList);
                        }
                        else if (resultList != null && resultList.Count >= 500)
                        {
                            // Rounds totalcount up to whole pages: 500 rows give 1 page and no
                            // further requests, while 1500 rows give 3 pages, so pageNo 2 and 3
                            // are fetched.
                            int pageCount = totalcount / 500;
                            int pagephone = totalcount % 500;
                            if (pagephone > 0)
                            {
                                pageCount++;
                            }
                            exportList.AddRange(resultList);
                            // Index 0 is already added, so the loop starts at 1. A null or empty
                            // page is skipped without stopping the loop.
                            for (int i = 1; i < pageCount; i++)
                            {
                                int totalcount2 = 0;
                                IList<OrderSheetInfo> resultList2 = SearchResult( i, 500, out totalcount2);
                                if (resultList2 != null && resultList2.Count > 0)
                                {
                                    exportList.AddRange(resultList2);
                                }
                            }
                        }


                        // No rows leads to the notice "没有导出数据" (no data to export) and the thread
                        // ends; the page callback is not called here.
                        if (exportList == null || exportList.Count <= 0) { CommonUI.ShowNoticeMessageBox("没有导出数据"); return; }
                        if (exportList != null && exportList.Count > 0)
                        {
                            // The save dialog needs the STA apartment that the thread is given
                            // before it starts.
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
                                    // ExportToXlsOrderSheet takes ownership of the stream from
                                    // OpenFile and disposes it. Success is reported only once the
                                    // file is written.
                                    ExportToXlsOrderSheet(dlg.OpenFile(), exportList);
                                    var task = callback.ExecuteAsync("导出成功");
                                    task.Wait();
                                }
                                else
                                {
                                    // Any dialog result other than OK is reported as "用户取消导出"
                                    // (export cancelled by user).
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
                        // The message is logged, and the page is told that the export failed.
                        Logger.Write("exportOrderSheetinfo"+ex.Message);
                        var task = callback.ExecuteAsync("导出失败");
                        task.Wait();
                    }
                }
                else
                {
                    // Null criteria are answered with "无数据" (no data).
                    var task = callback.ExecuteAsync("无数据");
                    task.Wait();
                }
            }));
            // This must be set before Start, because the apartment state is fixed once the thread
            // runs.
            newThread.SetApartmentState(ApartmentState.STA);
            newThread.Start();
        }


        /// <summary>
        /// Row 1 gets the nine titles and record n goes to row n + 2. Unlike the other columns, the
        /// assigning organisation's code and name are written to two separate cells. The stream is
        /// disposed when the method exits.
        /// </summary>
        public void ExportToXlsOrderSheet(Stream stream, List<OrderSheetInfo> list)
        {
            string[] tableTitles = { "订单号", "运单号", "分单人", "手工分单时间", "下单时间", "寄件人姓名", "寄件人地址", "接单网点代码", "接单网点名称" };

            using (stream)
            {
                using (var package = new ExcelPackage(stream))
                {
                    // An existing sheet at index 1 is reused if the stream holds one; otherwise a
                    // sheet named "Sheet" is created.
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
                            // j is reset to 1 per record and moves on once per cell, so the
                            // assignments must follow the order of tableTitles. The assigning
                            // user's code and name share one cell with a slash between them, and a
                            // null part is written as empty text.
                            int j = 1;
                            //订单号
                            sheet.Cells[n + 2, j++].Value = list[n].orderLogisticsCode;
                            //运单号
                            sheet.Cells[n + 2, j++].Value = list[n].waybillNo;
                            //分单人
                            sheet.Cells[n + 2, j++].Value = list[n].assignUserCode + "/" + list[n].assignUserName;
                            //手工分单时间
                            sheet.Cells[n + 2, j++].Value = list[n].assignTime;
                            //下单时间
                            sheet.Cells[n + 2, j++].Value = list[n].orderCreateTime;
                            //寄件人姓名
                            sheet.Cells[n + 2, j++].Value = list[n].senderName;
                            //寄件人地址
                            sheet.Cells[n + 2, j++].Value = list[n].senderAddress;
                            //接单网点代码
                            sheet.Cells[n + 2, j++].Value = list[n].assignOrgCode;
                            //接单网点名称
                            sheet.Cells[n + 2, j++].Value = list[n].assignOrgName;

                        }
                    }
                    package.Save();
                }
            }
        }
    }
}
