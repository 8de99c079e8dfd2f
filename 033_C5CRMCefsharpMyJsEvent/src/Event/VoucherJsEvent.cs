/*
 * Turns calls from a CefSharp browser page into desktop actions. It saves voucher lists and claim
 * lists as Excel sheets, and it opens claim detail forms in the main client window. Each of the
 * two export entry points works the same way. It reads a JSON payload into a list and starts an
 * STA worker thread. The thread asks for a save path and then hands the opened stream to a
 * matching ExportToXls method, which writes a header row and one row per item. The outcome goes
 * back to the page as a short status string through the JavaScript callback. toDetailInfo reads a
 * claim record, and SetProcessForm chooses a form by the record's business and complaint type,
 * then builds it by reflection on the UI thread.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using CefSharp;
using System.Reflection;

namespace C5.CRM.Cefsharp.MyJsEvent.Event
{
	/// <summary>
	/// Every entry point below reads its JSON payload from the dynamic parameter, which must carry
	/// the JSON text itself.
	/// </summary>
	[GlobalJsEvent("Voucher", typeof(VoucherJsEvent))]
	public class VoucherJsEvent : BaseJsEvent
    {
        /// <summary>
        /// 抵用券下载模板
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dynamic"></param>
        /// <param name="callback"></param>
        public void exportvoucherinfo(string fileName, dynamic dynamic, IJavascriptCallback callback)
        {
            // The export runs on its own thread so the browser's JavaScript binding call returns
            // at once; the page learns the outcome only through the callback string, including
            // a failure reply when an exception is caught.
            Thread t = new Thread(() =>
            {
                // A null payload is answered "无数据" without showing any dialog.
                if (dynamic != null)
                {
                    try
                    {
                        // The "as" cast gives null for anything that is not a string, so the page
                        // must send JSON text rather than a script object.
                        string jsonStr = dynamic as string;
                        VourcherExportInfo result = JsonToType<VourcherExportInfo>(jsonStr);
                        // A null list, or a payload that is not a JSON string, throws here and
                        // ends in the catch, which reports "导出失败"; only an empty list reports
                        // "无数据".
                        if (result.list.Count > 0)
                        {
                            // The dialog is disposed only after the callback reply has been waited
                            // on, because that reply is sent inside this using block.
                            using (SaveFileDialog save = new SaveFileDialog())
                            {
                                save.Title = "导出Excel";
                                // Both filter entries get the same EPPlus package output; the
                                // extension the user picks does not change the bytes that are
                                // written.
                                save.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                                // The file name from the page is only the suggested name, and the
                                // user may change it.
                                save.FileName = fileName;
                                // This blocks the worker thread until the user closes the dialog,
                                // while the thread that made the call has already returned.
                                DialogResult r = save.ShowDialog();
                                if (r == DialogResult.OK)
                                {

                                    //将Excel导出EXCEL2007以上版本
                                    ExportToXlsVoucher(save.OpenFile(), result.list);
                                    // Success is reported only after ExportToXlsVoucher returns,
                                    // so the workbook has been saved and the stream closed by
                                    // then. An exception while writing skips this line and goes to
                                    // the catch.
                                    var task = callback.ExecuteAsync("导出成功");
                                    // Waiting keeps the worker alive until the reply is handed
                                    // over, so the thread does not end with a callback still
                                    // pending.
                                    task.Wait();
                                }
                                else
                                {
                                    // On cancel no stream is opened and no file is created or
                                    // changed.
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
                    catch (Exception e1)
                    {
                        // The method name and the exception message are joined with no separator.
                        Logger.Write("exportvoucherinfo" + e1.Message);
                        var task = callback.ExecuteAsync("导出失败");
                        task.Wait();
                    }
                }
                else
                {
                    var task = callback.ExecuteAsync("无数据");
                    task.Wait();
                }
            });

            // SaveFileDialog is a COM-backed dialog and needs a single-threaded apartment; without
            // STA, ShowDialog throws, and the catch inside the thread would report a failure.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }
        /// <summary>
        /// Writes the headers in row 1 and item j in row j + 2. The method takes ownership of the
        /// stream and disposes it before returning, so the caller must not use it afterwards.
        /// </summary>
        public void ExportToXlsVoucher(System.IO.Stream stream, List<VourcherInfo> list)
        {
            // There are 16 headers, and their order must match the column numbers 1 to 16 in the
            // loop below. Adding a field means adding a title here and a column there.
            string[] arry_title = new string[] { "抵用券码", "抵用券激活码", "抵用券金额", "使用状态", "激活状态", "用户激活时间", "激活开始时间", "激活结束时间", "激活有效期", "抵用券类型", "备注", "创建时间", "创建人", "修改时间", "修改人", "是否已导出" };
            using (stream)
            {
                // The package is opened on the given stream, so any content the stream already
                // holds is loaded first.
                using (ExcelPackage ep = new ExcelPackage(stream))
                {
                    // Index 1 is taken as the first existing worksheet. Without one, a sheet named
                    // "Sheet" is added.
                    ExcelWorksheet sheet = ep.Workbook.Worksheets.Count > 0 ? ep.Workbook.Worksheets[1] : ep.Workbook.Worksheets.Add("Sheet");
                    // This is always true for the literal array above and only guards the header
                    // loop.
                    if (arry_title != null && arry_title.Length > 0)
                    {
                        for (int j = 0; j < arry_title.Length; j++)
                        {
                            sheet.Cells[1, j + 1].Value = arry_title[j];
                        }
                    }
                    // A null or empty list still produces a saved file with the header row only.
                    if (list?.Count > 0)
                    {
                        for (int j = 0; j < list.Count; j++)
                        {

                            // Item 0 lands in row 2 and item 3 in row 5. Each value is stored as
                            // it is, with no formatting.
                            sheet.Cells[j + 2, 1].Value = list[j].ticketCode;
                            sheet.Cells[j + 2, 2].Value = list[j].ticketCodeEncrypt;
                            sheet.Cells[j + 2, 3].Value = list[j].ticketAmount;
                            sheet.Cells[j + 2, 4].Value = list[j].ticketStatus;
                            sheet.Cells[j + 2, 5].Value = list[j].activationStatus;
                            sheet.Cells[j + 2, 6].Value = list[j].activationTime;
                            sheet.Cells[j + 2, 7].Value = list[j].activationBeginTime;
                            sheet.Cells[j + 2, 8].Value = list[j].activationEndTime;
                            sheet.Cells[j + 2, 9].Value = list[j].activationEffectiveDays;
                            sheet.Cells[j + 2, 10].Value = list[j].ticketSourceName;
                            sheet.Cells[j + 2, 11].Value = list[j].remark;
                            sheet.Cells[j + 2, 12].Value = list[j].ticketCreateTime;
                            sheet.Cells[j + 2, 13].Value = list[j].ticketCreateUserName;
                            sheet.Cells[j + 2, 14].Value = list[j].ticketModifyTime;
                            sheet.Cells[j + 2, 15].Value = list[j].ticketModifyUserName;
                            // Column 16 lines up with the last header, "是否已导出".
                            sheet.Cells[j + 2, 16].Value = list[j].isExportEn;
                        }
                    }
                    // Save writes the package into the stream before the two using blocks close
                    // it.
                    ep.Save();
                }
            }
        }


        /// <summary>
		/// 理赔导出Excel
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="dynamic"></param>
		/// <param name="callback"></param>
		public void exportClaimConfirmExcel(string fileName, dynamic dynamic, IJavascriptCallback callback)
        {
            // Same threading and callback contract as exportvoucherinfo: an STA worker, a wait on
            // each callback, and a failure reply when an exception occurs.
            Thread t = new Thread(() =>
            {
                // As in the voucher export, a null payload gets "无数据" and no dialog is shown.
                if (dynamic != null)
                {
                    try
                    {
                        string jsonStr = dynamic as string;
                        // The claim payload is read the same way; its list items feed
                        // ExportToXlsClaimConfirm.
                        CrmClaimConfirmExportInfo result = JsonToType<CrmClaimConfirmExportInfo>(jsonStr);
                        // A null list throws and is reported as a failure; an empty list reports "无数据".
                        if (result.list.Count > 0)
                        {
                            using (SaveFileDialog save = new SaveFileDialog())
                            {
                                save.Title = "导出Excel";
                                save.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                                save.FileName = fileName;
                                // The dialog blocks only this worker thread.
                                DialogResult r = save.ShowDialog();
                                if (r == DialogResult.OK)
                                {
                                    //将Excel导出EXCEL2007以上版本
                                    ExportToXlsClaimConfirm(save.OpenFile(), result.list);
                                    // This is sent after the workbook has been saved and the
                                    // stream disposed.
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
                    catch (Exception e1)
                    {
                        // The log line starts with the method name so the two exports can be told
                        // apart.
                        Logger.Write("exportClaimConfirmExcel" + e1.Message);
                        var task = callback.ExecuteAsync("导出失败");
                        task.Wait();
                    }
                }
                else
                {
                    var task = callback.ExecuteAsync("无数据");
                    task.Wait();
                }
            });

            // Same STA requirement as the voucher export, because this thread also shows a
            // SaveFileDialog.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }
        /// <summary>
        /// Same layout as the voucher sheet, with 17 columns: headers in row 1 and item j in row j
        /// + 2. The stream is disposed here.
        /// </summary>
        public void ExportToXlsClaimConfirm(System.IO.Stream stream, List<CrmClaimConfirmInfo> list)
        {
            // There are 17 headers, matched by position to the column numbers in the loop below.
            string[] arry_title = new string[] { "状态", "运单号", "业务模块", "预估理赔金额", "驳回原因", "问题描述", "联系电话", "责任网点代码", "责任网点名称", "上报网点代码", "上报网点名称", "上报人工号", "上报人名称", "集中区代码", "集中区名称", "提交时间", "同意/驳回时间" };//标题资源
            using (stream)
            {
                using (ExcelPackage ep = new ExcelPackage(stream))
                {
                    ExcelWorksheet sheet = ep.Workbook.Worksheets.Count > 0 ? ep.Workbook.Worksheets[1] : ep.Workbook.Worksheets.Add("Sheet");
                    if (arry_title != null && arry_title.Length > 0)
                    {
                        for (int j = 0; j < arry_title.Length; j++)
                        {
                            sheet.Cells[1, j + 1].Value = arry_title[j];
                        }
                    }
                    if (list?.Count > 0)
                    {
                        for (int j = 0; j < list.Count; j++)
                        {
                            // Column 1, "状态", takes ClaimState.
                            sheet.Cells[j + 2, 1].Value = list[j].ClaimState;
                            sheet.Cells[j + 2, 2].Value = list[j].waybillNo;
                            sheet.Cells[j + 2, 3].Value = list[j].BusinessType;
                            sheet.Cells[j + 2, 4].Value = list[j].claimVlaueEvaluate;
                            // Column 5 is headed "驳回原因" and is filled from claimDescribe, because
                            // the link between header and field is only the column number.
                            sheet.Cells[j + 2, 5].Value = list[j].claimDescribe;
                            sheet.Cells[j + 2, 6].Value = list[j].problemDescribe;
                            sheet.Cells[j + 2, 7].Value = list[j].phoneNum;
                            sheet.Cells[j + 2, 8].Value = list[j].liabilityOrgCode;
                            sheet.Cells[j + 2, 9].Value = list[j].liabilityOrgName;
                            sheet.Cells[j + 2, 10].Value = list[j].createStationCode;
                            sheet.Cells[j + 2, 11].Value = list[j].createStationName;
                            sheet.Cells[j + 2, 12].Value = list[j].createUserCode;
                            sheet.Cells[j + 2, 13].Value = list[j].createUserName;
                            sheet.Cells[j + 2, 14].Value = list[j].focusOrgCode;
                            sheet.Cells[j + 2, 15].Value = list[j].focusOrgName;
                            sheet.Cells[j + 2, 16].Value = list[j].createTime;
                            // Column 17, "同意/驳回时间", takes approveTime.
                            sheet.Cells[j + 2, 17].Value = list[j].approveTime;
                        }
                    }
                    // The saved bytes reach the stream before it is disposed.
                    ep.Save();
                }
            }
        }

        /// <summary>
        /// Runs on the calling thread with no callback. A bad payload is logged and the page gets
        /// no reply.
        /// </summary>
        public void toDetailInfo(dynamic dynamic)
        {
            if (dynamic != null)
            {
                try
                {
                    string jsonStr = dynamic as string;
                    // The parsed record's id, waybillNo, businessType and complaintType steer the
                    // form choice in SetProcessForm.
                    CrmClaimDetailInfo info = JsonToType<CrmClaimDetailInfo>(jsonStr);
                    SetProcessForm(info);
                }
                catch (Exception e1)
                {
                    Logger.Write("toDetailInfo:" + e1.Message);
                }
            }

        }



        /// <summary>
        /// Maps businessType and complaintType to a form type in a client assembly. For example,
        /// "complaint" with "2" opens FrmStationTaoBaoProcess. The form is created by name, its
        /// OutProcess or OutDetail method is invoked with the record id, and it is shown through
        /// LoadView under the waybill number. Combinations not listed open nothing.
        /// </summary>
        public void SetProcessForm(CrmClaimDetailInfo info)
        {
            // Any exception that reaches this catch is dropped with no log entry and no reply.
            try
            {
                if (info != null && !string.IsNullOrEmpty(info.businessType))
                {

                    // The comparisons are exact and case-sensitive, so "Complaint" matches no
                    // branch.
                    if (info.businessType == "complaint")
                    {
                        if (!string.IsNullOrEmpty(info.complaintType))
                        {
                            // These are three separate if tests, but the values exclude each
                            // other, so at most one form opens.
                            if (info.complaintType == "1") //综合问题
                            {
                                // Send runs the delegate on the context held in
                                // FrmCefSharp.UIThreadContext and waits for it to finish, so the
                                // form is built and shown there.
                                FrmCefSharp.UIThreadContext.Send(ar =>
                                {
                                    // A relative path for LoadFrom is resolved against the
                                    // process's current directory.
                                    Assembly f = Assembly.LoadFrom("C5.CRM.Client.ComplaintConsult.dll");
                                    // CreateInstance returns null for an unknown type name, and
                                    // the GetType call that follows then throws.
                                    object frm = f.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmStationGeneralProcess");
                                    MethodInfo method = frm.GetType().GetMethod("OutProcess");
                                    // The outer object array holds a single string array, so the
                                    // method receives one parameter: an array holding the record
                                    // id. The return value is not used.
                                    object rt = method.Invoke(frm, new object[] { new string[] { info.id } });
                                    // The "as" cast yields null if the instance does not derive
                                    // from FrmBase.
                                    var _frm = frm as NORRAREL.Framework.Client.CoreManager.FrmBase;
                                    NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.LoadView(_frm, info.waybillNo, 5);
                                }, null);
                            }
                            if (info.complaintType == "2") //淘宝
                            {
                                FrmCefSharp.UIThreadContext.Send(ar =>
                                {
                                    Assembly f = Assembly.LoadFrom("C5.CRM.Client.ComplaintConsult.dll");
                                    object frm = f.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmStationTaoBaoProcess");
                                    MethodInfo method = frm.GetType().GetMethod("OutProcess");
                                    object rt = method.Invoke(frm, new object[] { new string[] { info.id } });
                                    var _frm = frm as NORRAREL.Framework.Client.CoreManager.FrmBase;

                                    NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.LoadView(_frm, info.waybillNo, 5);
                                }, null);
                            }
                            if (info.complaintType == "3")//网点升级
                            {
                                FrmCefSharp.UIThreadContext.Send(ar =>
                                {
                                    Assembly f = Assembly.LoadFrom("C5.CRM.Client.ComplaintConsult.dll");
                                    object frm = f.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmStationCompUpgradeProcess");
                                    MethodInfo method = frm.GetType().GetMethod("OutProcess");
                                    object rt = method.Invoke(frm, new object[] { new string[] { info.id } });
                                    var _frm = frm as NORRAREL.Framework.Client.CoreManager.FrmBase;
                                    NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.LoadView(_frm, info.waybillNo, 5);
                                }, null);
                            }
                        }
                    }
                    // The arbitration branches load a different assembly and call OutDetail
                    // instead of OutProcess. No empty check is needed here, because a null
                    // complaintType simply matches neither value.
                    if (info.businessType == "arbitration")
                    {
                        // "arbitration" as the complaint type opens
                        // FrmArbitrationHandleDetailsNew.
                        if (info.complaintType == "arbitration")//改判
                        {
                            FrmCefSharp.UIThreadContext.Send(ar =>
                            {
                                Assembly f = Assembly.LoadFrom("CRM.Client.ArbitrationOffice.UI.dll");
                                object frm = f.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationHandleDetailsNew");
                                MethodInfo method = frm.GetType().GetMethod("OutDetail");
                                object rt = method.Invoke(frm, new object[] { new string[] { info.id } });
                                var _frm = frm as NORRAREL.Framework.Client.CoreManager.FrmBase;
                                NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.LoadView(_frm, info.waybillNo, 5);
                            }, null);
                        }
                        // "consult" opens FrmArbitrationOfficeHandle from the same assembly.
                        if (info.complaintType == "consult")//争议仲裁
                        {
                            FrmCefSharp.UIThreadContext.Send(ar =>
                            {
                                Assembly f = Assembly.LoadFrom("CRM.Client.ArbitrationOffice.UI.dll");
                                object frm = f.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationOfficeHandle");
                                MethodInfo method = frm.GetType().GetMethod("OutDetail");
                                object rt = method.Invoke(frm, new object[] { new string[] { info.id } });
                                var _frm = frm as NORRAREL.Framework.Client.CoreManager.FrmBase;
                                NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.LoadView(_frm, info.waybillNo, 5);
                            }, null);
                        }
                    }
                }
            }
            catch
            {
            }
        }


    }
}
