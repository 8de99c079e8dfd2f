/*
 * Exports order report records, requested by a page in the embedded browser, to an Excel file the
 * user picks. exportOrderReportInfo starts an STA thread that parses the page's JSON criteria into
 * the shared searchInfo property. It then calls SearchResult, first for page 1 and then for each
 * further page of 500 rows, and gathers everything into one list. After a save dialog,
 * ExportToXlsOrderReport writes a sixteen-column sheet. The page learns the outcome through the
 * JavaScript callback, and the thread blocks until each callback call finishes. SearchResult
 * relies on searchInfo, so the export thread must set it first.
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
    /// The attribute pairs the name "OrderReport" with this type.
    /// </summary>
    [GlobalJsEvent("OrderReport", typeof(OrderReportJsEvent))]
    public class OrderReportJsEvent : BaseJsEvent
    {
        /// <summary>
        /// Criteria written by the export thread and read by SearchResult. Each export replaces it,
        /// and it is null before the first one.
        /// </summary>
        private  OrderReportSearchInfo searchInfo { get; set; }
        /// <summary>
        /// Fetches one page of report records. pageIndex 0 becomes pageNo 1, because the request
        /// counts pages from 1. The total row count comes back through totalcount. Null means
        /// either an empty page or a failure that was handled.
        /// </summary>
        public List<OrderReportInfo> SearchResult(int pageIndex, int pageSize, out int totalcount)
        {
            totalcount = 0;

            try
            {
                // These paging values overwrite the shared criteria, so they reflect only the
                // latest call.
                searchInfo.limit = pageSize;
                searchInfo.pageNo = pageIndex + 1;
                BodyResponse<DataBody<OrderReportInfo>> bodyResponse = ExportNetHelper.OrderReportExport(searchInfo, out totalcount);
                // Every level of the response must be present and the item list non-empty;
                // otherwise the method falls through to return null.
                if (bodyResponse != null && bodyResponse.Data != null && bodyResponse.Data.items != null && bodyResponse.Data.items.Count > 0)
                {
                    return bodyResponse.Data.items;
                }
            }
            catch (Exception ex)
            {
                // The exception is handed to CommonUI and swallowed, so the caller gets null.
                CommonUI.HandleUIException(ex);
            }
            return null;
        }


        /// <summary>
        /// Called with a suggested file name, criteria as a JSON string and a callback for the
        /// outcome text. It returns at once and leaves the export to the new thread.
        /// </summary>
        public void exportOrderReportInfo(string fileName, dynamic dynamic, IJavascriptCallback callback)
        {
            Thread newThread = new Thread(new ThreadStart(delegate ()
            {
                // Without criteria, the page is told "无数据" (no data) and no search runs.
                if (dynamic != null)
                {
                    try
                    {
                        int totalcount = 0;
                        // A non-string value turns into null here through the as-cast.
                        string searchJson = dynamic as string;
                        List<OrderReportInfo> exportList = new List<OrderReportInfo>();
                        searchInfo = new OrderReportSearchInfo();
                        searchInfo = JsonToType<OrderReportSearchInfo>(searchJson);
                        // Requests pageNo 1 with limit 500. That page also reports the total count
                        // used to size the remaining requests.
                        IList<OrderReportInfo> resultList = SearchResult(0, 500, out totalcount);
                        // Under 500 rows, the first page is the whole result. A null first page
                        // leaves the list empty.
                        if (resultList != null && resultList.Count < 500)
                        {
                            exportList.AddRange(resultList);
                        }
                        else if (resultList != null && resultList.Count >= 500)
                        {
                            // Rounds up. With a totalcount of 1000, the remainder is 0 and
                            // pageCount stays 2. With 1001, pageCount becomes 3, so pageNo 3
                            // fetches the last row.
                            int pageCount = totalcount / 500;
                            int pagephone = totalcount % 500;
                            if (pagephone > 0)
                            {
                                pageCount++;
                            }
                            exportList.AddRange(resultList);
                            // Page index 0 is already in the list. Missing or empty pages are
                            // skipped and the loop goes on.
                            for (int i = 1; i < pageCount; i++)
                            {
                                int totalcount2 = 0;
                                IList<OrderReportInfo> resultList2 = SearchResult(i, 500, out totalcount2);
                                if (resultList2 != null && resultList2.Count > 0)
                                {
                                    exportList.AddRange(resultList2);
                                }
                            }
                        }


                        // An empty result shows the notice "没有导出数据" (no data to export) and ends
                        // the thread without calling the page callback.
                        if (exportList == null || exportList.Count <= 0) { CommonUI.ShowNoticeMessageBox("没有导出数据"); return; }
                        if (exportList != null && exportList.Count > 0)
                        {
                            // A Windows Forms common dialog requires an STA thread, which this
                            // worker thread is set to before it starts.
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
                                    // The stream from OpenFile is passed on and disposed by
                                    // ExportToXlsOrderReport. "导出成功" (export succeeded) is sent
                                    // only after the sheet is saved.
                                    ExportToXlsOrderReport(dlg.OpenFile(), exportList);
                                    var task = callback.ExecuteAsync("导出成功");
                                    task.Wait();
                                }
                                else
                                {
                                    // Any result other than OK counts as a cancel and reports
                                    // "用户取消导出" (export cancelled by user).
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
                        // Failures are logged and reported to the page through the callback.
                        Logger.Write("exportOrderReportInfo" + ex.Message);
                        // Reporting the failure is wrapped in its own try, so an exception from
                        // the callback is logged and does not go unhandled on the worker thread.
                        try
                        {
                            var task = callback.ExecuteAsync("导出失败");
                            task.Wait();
                        }
                        catch (Exception ex2)
                        {
                            Logger.Write("exportOrderReportInfo" + ex2.Message);
                        }
                    }
                }
                else
                {
                    // Null criteria get "无数据" (no data), without the search or the dialog.
                    var task = callback.ExecuteAsync("无数据");
                    task.Wait();
                }
            }));
            // The apartment state has to be set before Start; a running thread cannot change it.
            newThread.SetApartmentState(ApartmentState.STA);
            newThread.Start();
        }


        /// <summary>
        /// Writes sixteen header cells in row 1 (columns 1 to 16) and one row per record from row 2
        /// on. Record n lands on row n + 2, so with 3 records the data fills rows 2 to 4. Because
        /// of the using block, the stream is disposed after saving.
        /// </summary>
        public void ExportToXlsOrderReport(Stream stream, List<OrderReportInfo> list)
        {
            string[] tableTitles = { "订单号", "报备状态", "未通过原因", "报备类型", "报备时间", "报备内容", "客户电话", "客户手机号", "下单时间", "下单网点编号/名称", "接单时间", "接单网点编号/名称", "揽收时间", "揽收网点编号/名称", "报备人编号/姓名", "报备网点编号/名称" };

            using (stream)
            {
                using (var package = new ExcelPackage(stream))
                {
                    // If the stream already has sheets, the one at index 1 is reused; otherwise a
                    // new sheet named "Sheet" is added.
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
                            // j starts at 1 for every record and moves on once per cell, so the
                            // sixteen assignments must stay in the order of tableTitles. Combined
                            // columns join code and name with a slash. A null part becomes an
                            // empty string in the concatenation, so the slash is always written.
                            int j = 1;
                            //订单号
                            sheet.Cells[n + 2, j++].Value = list[n].orderLogisticsCode;
                            //报备状态
                            sheet.Cells[n + 2, j++].Value = list[n].checkFlagFormat;
                            //未通过原因
                            sheet.Cells[n + 2, j++].Value = list[n].checkContent;
                            //报备类型
                            sheet.Cells[n + 2, j++].Value = list[n].reportTypeFormat;
                            //报备时间
                            sheet.Cells[n + 2, j++].Value = list[n].createTime;
                            //报备内容
                            sheet.Cells[n + 2, j++].Value = list[n].reportContent;
                            //客户电话
                            sheet.Cells[n + 2, j++].Value = list[n].senderPhone;
                            //客户手机号
                            sheet.Cells[n + 2, j++].Value = list[n].senderMobile;
                            //下单时间
                            sheet.Cells[n + 2, j++].Value = list[n].orderCreateTime;
                            //下单网点编号/名称
                            sheet.Cells[n + 2, j++].Value = list[n].createOrgCode + "/" + list[n].createOrgName;
                            //接单时间
                            sheet.Cells[n + 2, j++].Value = list[n].acceptTime;
                            //接单网点编号/名称
                            sheet.Cells[n + 2, j++].Value = list[n].acceptOrgCode + "/" + list[n].acceptOrgName;
                            //揽件时间
                            sheet.Cells[n + 2, j++].Value = list[n].canvassTime;
                            //揽件网点编号/名称
                            sheet.Cells[n + 2, j++].Value = list[n].canvassOrgCode + "/" + list[n].canvassOrgName;
                            //报备人编号/姓名
                            sheet.Cells[n + 2, j++].Value = list[n].createUserCode + "/" + list[n].createUserName;
                            //报备网点编号/名称
                            sheet.Cells[n + 2, j++].Value = list[n].createStationCode + "/" + list[n].createStationName;

                        }
                    }
                    package.Save();
                }
            }
        }

    }
}
