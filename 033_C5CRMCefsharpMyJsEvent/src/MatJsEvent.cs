/*
 * Gives browser JavaScript a single export action: the page passes a file name, a JSON string of
 * material allotment records and a callback, and the records are written to an Excel file the user
 * picks in a save dialog. exportmatinfo runs on a new STA thread so the dialog can be shown,
 * deserializes the payload into MatExportInfo, and hands the opened file stream with the record
 * list to ExportToXlsMat. Each outcome — saved, cancelled, empty or failed — is reported by
 * invoking the callback with a status string and waiting for the call to complete.
 */
using CefSharp;
using Microsoft.CSharp.RuntimeBinder;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Core;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    [GlobalJsEvent("Mat", typeof(MatJsEvent))]
    public class MatJsEvent : BaseJsEvent
    {
        public void exportmatinfo(string fileName, dynamic dynamic, IJavascriptCallback callback)
        {
            Thread thread = new Thread(new ThreadStart(() =>
            {
                // A null payload skips deserialization and reports no data.
                if (((dynamic)dynamic) != null)
                {
                    try
                    {
                        string data = dynamic as string;
                        MatExportInfo info = JsonToType<MatExportInfo>(data);
                        // An empty list reports no data without showing the dialog; a null list
                        // throws here and ends in the failure branch.
                        if (info.list.Count > 0)
                        {
                            using (SaveFileDialog sfd = new SaveFileDialog())
                            {
                                sfd.Title = "导出Excel";
                                sfd.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                                sfd.FileName = fileName;
                                DialogResult dialogResult = sfd.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    // ExportToXlsMat takes the stream from OpenFile and disposes
                                    // it when done.
                                    ExportToXlsMat(sfd.OpenFile(), info.list);
                                    Task<CefSharp.JavascriptResponse> task = callback.ExecuteAsync("导出成功");
                                    task.Wait();
                                }
                                else
                                {
                                    Task<CefSharp.JavascriptResponse> task = callback.ExecuteAsync("用户取消导出");
                                    task.Wait();
                                }
                            }
                        }
                        else
                        {
                            Task<CefSharp.JavascriptResponse> task = callback.ExecuteAsync("无数据");
                            task.Wait();
                            return;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception is logged, and the page is sent the failure message.
                        Logger.Write("exportissueinfo错误" + ex.Message);
                        Task<CefSharp.JavascriptResponse> task = callback.ExecuteAsync("导出失败");
                        task.Wait();
                    }
                }
                else
                {
                    Task<CefSharp.JavascriptResponse> task = callback.ExecuteAsync("无数据");
                    task.Wait();
                    return;
                }

            }));
            // The dialog requires an STA thread, so the apartment is set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
        /// <summary>
        /// Writes eleven header titles into row 1, then one record per row from row 2, with each
        /// column matching its header position.
        /// </summary>
        public void ExportToXlsMat(Stream stream, List<MatInfo> list)
        {
            string[] head = new string[] { "发放单编号", "物料名称", "物料编码", "发放数量", "发放状态", "来源网点名称", "发放类型", "发放目的名称", "业务员工号", "发放人", "发放时间" };

            using (stream)
            {
                using (ExcelPackage package = new ExcelPackage(stream))
                {
                    // The first existing worksheet, at index 1, is reused; a workbook with no
                    // sheets gets a new one named Sheet.
                    ExcelWorksheet sheet = package.Workbook.Worksheets.Count > 0 ? package.Workbook.Worksheets[1] : package.Workbook.Worksheets.Add("Sheet");
                    //加载表头
                    if (head != null && head.Length > 0)
                    {
                        for (int k = 0; k < head.Length; k++)
                        {
                            sheet.Cells[1, k + 1].Value = head[k];
                        }
                    }
                    if (list != null && list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            sheet.Cells[i + 2, 1].Value = list[i].materialAllotCode;
                            sheet.Cells[i + 2, 2].Value = list[i].materialName;
                            sheet.Cells[i + 2, 3].Value = list[i].materialCode;
                            sheet.Cells[i + 2, 4].Value = list[i].qty;
                            sheet.Cells[i + 2, 5].Value = list[i].allotStatusName;
                            sheet.Cells[i + 2, 6].Value = list[i].fromOrgName;
                            sheet.Cells[i + 2, 7].Value = list[i].allotTypeName;
                            sheet.Cells[i + 2, 8].Value = list[i].allotToName;
                            sheet.Cells[i + 2, 9].Value = list[i].employeeCode;
                            sheet.Cells[i + 2, 10].Value = list[i].createUserName;
                            // The time is written as text in yyyy-MM-dd HH:mm:ss form, so the cell
                            // holds a string rather than a date value.
                            sheet.Cells[i + 2, 11].Value = list[i].createTime.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    package.Save();
                }
            }
        }


    }
}
