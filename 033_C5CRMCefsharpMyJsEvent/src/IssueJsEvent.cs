/*
 * Exposes methods to browser JavaScript that read and write the call-center setting, open WinForms
 * views built by reflection from assemblies loaded at runtime, return a customer list as JSON, and
 * export issue rows to an Excel workbook. Methods that touch forms run their work on the UI thread
 * through FrmCefSharp.UIThreadContext.Send, which blocks the calling thread until the callback
 * finishes. The export path starts a new STA thread so a save dialog can be shown. It then writes
 * the rows through ExportToXlsIssue and reports the outcome to the page by calling the supplied
 * JavaScript callback with a status string.
 */
using C5.CRM.Client.Config;
using Microsoft.CSharp.RuntimeBinder;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.CRM.Cefsharp.MyJsEvent
{

    [GlobalJsEvent("Issue", typeof(IssueJsEvent))]
    public class IssueJsEvent : BaseJsEvent
    {
        /// <summary>
        /// Stores the value under the CallCenterType key of the CRMSettings instance; getvalue
        /// reads the same key back.
        /// </summary>
        public void setvalue(string value)
        {
            CRMSettings.Instance().SetValue("CallCenterType", value);
        }
        public string getvalue()
        {
            return CRMSettings.Instance().GetString("CallCenterType");
        }

        public void showinformationsearchform(string waybillno)
        {
            SendOrPostCallback callback = (object ar) =>
            {
                // LoadFrom is given a relative path, so the assembly is resolved against the
                // process's current directory.
                Assembly assemble = Assembly.LoadFrom("C5.CRM.Client.InformationSearch.dll");
                object obj = assemble.CreateInstance("C5.CRM.Client.InformationSearch.FrmManyNumberQueryNew");
                Type type = obj.GetType();
                MethodInfo method = type.GetMethod("OutSelect");
                // OutSelect receives a one-element string array holding the waybill number, before
                // LoadView hosts the form.
                object inputdata = method.Invoke(obj, new object[] { new string[] { waybillno } });
                // The cast uses as, so a type that does not derive from FrmBase reaches LoadView
                // as null.
                FrmBase form = obj as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(form, waybillno, 5);

            };
            // This callback has no try/catch, so a reflection failure comes back through Send to
            // the caller.
            FrmCefSharp.UIThreadContext.Send(callback, null);
        }

        public void showwaybillbaseinfo(string waybillno)
        {
            SendOrPostCallback callback = (object ar) =>
            {
                try
                {
                    // The number is placed inside single quotes in a JSON-like string; for
                    // example, "A1" gives {waybillNo:'A1'}.
                    string data = "{waybillNo:'" + waybillno + "'}";
                    // The module is initialised by name first; LoadView then receives the same
                    // module name together with the view path and the payload array.
                    FrmMainParent.GetFrmMain.InitViewInfo("NORRAREL.WDGJ.Client.CommonBusiness");
                    FrmMainParent.GetFrmMain.LoadView(new object[] { data }, "", "/InformationSearch/FrmWaybillBaseInfo", "NORRAREL.WDGJ.Client.CommonBusiness", waybillno);
                }
                catch (Exception ex)
                {
                    Logger.Write("showwaybillbaseinfo错误：" + ex.Message);
                }
            };
            FrmCefSharp.UIThreadContext.Send(callback, null);
        }

        /// <summary>
        /// 客户表（code、name 列）转组织信息
        /// </summary>
        private List<OrgInfo> ConvertToModel(DataTable dt)
        {
            List<OrgInfo> list = new List<OrgInfo>();
            // A null table yields an empty list rather than null, so the caller always has a list
            // to serialize.
            if (dt == null)
                return list;
            foreach (DataRow row in dt.Rows)
                list.Add(new OrgInfo { code = Convert.ToString(row["code"]), name = Convert.ToString(row["name"]) });
            return list;
        }

        /// <summary>
        /// Runs on the calling thread, not through the UI context. It creates CommonDataService by
        /// name, calls FindCustomer with no arguments, maps the resulting table into OrgInfo
        /// entries and returns them wrapped in CustomInfo as JSON.
        /// </summary>
        public string getcustominfo()
        {
            try
            {
                Assembly assemble = Assembly.LoadFrom("C5.Mdm.Client.Service.dll");
                object obj = assemble.CreateInstance("C5.Mdm.Client.Service.CommonDataService");
                Type type = obj.GetType();
                MethodInfo method = type.GetMethod("FindCustomer");
                object customdatatable = method.Invoke(obj, null);

                // When the result is not a DataTable, dt is null, and ConvertToModel turns that
                // into an empty list.
                DataTable dt = customdatatable as DataTable;
                List<OrgInfo> list = ConvertToModel(dt);

                CustomInfo result = new CustomInfo();
                result.list = list;
                return TypeToJson(result);

            }
            catch (Exception ex)
            {
                // Any failure, including a missing assembly or method, is logged, and the page
                // receives null instead of JSON.
                Logger.Write("GetCustomInfo错误：" + ex.Message);
                return null;
            }
        }
        public void showissueform(string IssueInfo)
        {

            SendOrPostCallback callback = (object ar) =>
            {
                try
                {
                    IssueExpressInfo info = JsonToType<IssueExpressInfo>(IssueInfo);

                    Assembly assemble = Assembly.LoadFrom("NORRAREL.WDGJ.Client.CommonBusiness.dll");
                    object obj = assemble.CreateInstance("NORRAREL.WDGJ.Client.CommonBusiness.HtmlHelper");
                    Type type = obj.GetType();
                    MethodInfo method = type.GetMethod("ShowIssueForm");
                    Dictionary<string, Form> dict = new Dictionary<string, Form>();

                    // Reflection binds arguments by position, so the order mailNo, bigCode,
                    // smallCode, description, receiverPhone, imgInf must match ShowIssueForm's
                    // parameters.
                    object result = method.Invoke(obj, new object[] { info.mailNo, info.bigCode, info.smallCode, info.description, info.receiverPhone, info.imgInf });
                    FrmBase form = result as FrmBase;
                    // These steps place the form at the bottom-right of the working area of the
                    // screen holding the main window. For example, a 1920x1040 area and a 400x300
                    // form give a location of (1520, 740). Manual start position is required for
                    // Location to take effect.
                    Rectangle rec = Screen.GetWorkingArea(FrmMainParent.GetFrmMain);
                    Point bottomRightCorner = new Point(rec.Width, rec.Height);
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(bottomRightCorner.X - form.Size.Width, bottomRightCorner.Y - form.Size.Height);
                    form.BringToFront();
                    form.Show();
                }
                catch (Exception ex)
                {
                    Logger.Write("showdetailform错误：" + ex.Message);
                }

            };
            FrmCefSharp.UIThreadContext.Send(callback, null);

        }
        public void showdetailform(string IssueInfo)
        {

            SendOrPostCallback callback = (object ar) =>
            {
                try
                {
                    // The page address is the configured HtmlServiceAddress followed by a fixed
                    // page path.
                    string weburl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("HtmlServiceAddress").ServiceAddress + "/page/customerSideDetail/index.html";
                    object[] obj = new object[] { weburl };
                    Assembly assemble = Assembly.LoadFrom("NORRAREL.Framework.Cef.Core.dll");

                    // The browser form is created by name with ignoreCase true, and the address is
                    // passed as its single constructor argument.
                    FrmBase form = assemble.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, obj, null, null) as FrmBase;
                    FrmMainParent.GetFrmMain.LoadView(form, "123", weburl);

                }
                catch (Exception ex)
                {
                    Logger.Write("showdetailform错误：" + ex.Message);
                }

            };

            FrmCefSharp.UIThreadContext.Send(callback, null);
        }
        public void exportissueinfo(string fileName, dynamic dynamic, CefSharp.IJavascriptCallback callback)
        {
            // The method returns at once; the page learns the result only through the callback.
            Thread thread = new Thread(new ThreadStart(() =>
            {
                // The parameter is re-cast to dynamic for the null test, and a null payload is
                // reported as no data.
                if (((dynamic)dynamic) != null)
                {
                    try
                    {
                        string data = dynamic as string;
                        IssueExportInfo info = JsonToType<IssueExportInfo>(data);
                        // If deserialization leaves items null, reading Count throws, and the
                        // catch reports the export as failed.
                        if (info.items.Count > 0)
                        {
                            using (SaveFileDialog sfd = new SaveFileDialog())
                            {
                                sfd.Title = "导出Excel";
                                sfd.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                                sfd.FileName = fileName;
                                DialogResult dialogResult = sfd.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    // The stream from OpenFile is handed over to ExportToXlsIssue,
                                    // which disposes it.
                                    ExportToXlsIssue(sfd.OpenFile(), info.items);
                                    Task<CefSharp.JavascriptResponse> task = callback.ExecuteAsync("导出成功");
                                    // Waiting on each callback task keeps the thread alive until
                                    // the message has been delivered to the page.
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
                        // Any exception, including one from deserialization or writing, is logged,
                        // and the page is sent the failure message.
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
            // SaveFileDialog needs a single-threaded apartment, so the worker is set to STA before
            // it starts.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
        /// <summary>
        /// Writes ten titles into row 1 and one item per row from row 2, in the header's column
        /// order. For example, index 0 lands in row 2 and index 4 in row 6.
        /// </summary>
        public void ExportToXlsIssue(Stream stream, List<IssueExpressInfo> list)
        {
            string[] head = new string[] { "圆通状态", "运单号", "问题类型", "问题描述", "收件人", "收件人手机", "收件人地址", "创建时间", "客户编码", "客户名称" };
            // Wrapping the parameter in using disposes the caller's stream, so callers must not
            // reuse it.
            using (stream)
            {
                using (ExcelPackage package = new ExcelPackage(stream))
                {
                    // The first existing worksheet is reused, taken at index 1; only a workbook
                    // with no sheets gets a new one named Sheet.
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
                            sheet.Cells[i + 2, 1].Value = list[i].status;
                            sheet.Cells[i + 2, 2].Value = list[i].mailNo;
                            sheet.Cells[i + 2, 3].Value = list[i].type;
                            sheet.Cells[i + 2, 4].Value = list[i].description;
                            sheet.Cells[i + 2, 5].Value = list[i].receiverName;
                            sheet.Cells[i + 2, 6].Value = list[i].receiverPhone;
                            sheet.Cells[i + 2, 7].Value = list[i].receiverAddress;
                            sheet.Cells[i + 2, 8].Value = list[i].createtime;
                            sheet.Cells[i + 2, 9].Value = list[i].customerCode;
                            sheet.Cells[i + 2, 10].Value = list[i].customerName;
                        }
                    }
                    package.Save();
                }
            }
        }

    }
}
