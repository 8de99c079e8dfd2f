/*
 * Gives page script waybill-related actions: subscribing to and unsubscribing from waybills,
 * opening embedded browser views for wanted-piece and problem reports, fetching station details
 * and recipient phone data, dialling a courier and opening a chat. Business calls go by reflection
 * to HtmlHelper or WaybillNoBiz in the common-business assembly, loaded from the application base
 * directory. UI actions run on the main form through Invoke. CancelSubscribe and GetOrgDetailInfo
 * each start a new STA thread per call and report back through the script callback, while
 * GetReceiveInfo calls the callback from the UI thread.
 */
using System;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using CefSharp;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using System.Reflection;
using C5.CRM.Client.Common;
using System.Windows.Forms;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    [GlobalJsEventAttribute("WaybillNo", typeof(WaybillNoJsEvent))]
    public class WaybillNoJsEvent : BaseJsEvent
    {
        /// <summary>
        /// 关注运单号
        /// </summary>
        public void SubscribeWaybillNo(string waybillno)
        {
            Action action = () =>
            {
                try
                {
                    // LoadFile needs an absolute path, hence the base directory prefix; a new
                    // HtmlHelper instance is created on each call.
                    string appDir = AppDomain.CurrentDomain.BaseDirectory;
                    var asm = Assembly.LoadFile(appDir + "NORRAREL.WDGJ.Client.CommonBusiness.dll");
                    object app = asm.CreateInstance("NORRAREL.WDGJ.Client.CommonBusiness.HtmlHelper");
                    // The method is looked up by the exact name WabillNoSub. A missing method
                    // leaves subMethodInfo null, so the Invoke call throws and the catch reports
                    // it.
                    var subMethodInfo = app.GetType().GetMethod("WabillNoSub");
                    object[] args = { waybillno };
                    subMethodInfo.Invoke(app, args);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        public void SubscribeIssue(string waybillno, string bigtype)
        {
            Action action = () =>
            {
                try
                {
                    string appDir = AppDomain.CurrentDomain.BaseDirectory;
                    var asm = Assembly.LoadFile(appDir + "NORRAREL.WDGJ.Client.CommonBusiness.dll");
                    object app = asm.CreateInstance("NORRAREL.WDGJ.Client.CommonBusiness.HtmlHelper");
                    // Passes both the waybill number and bigtype to HtmlHelper.SubscribeWaybillNo;
                    // its return value is not used.
                    var subMethodInfo = app.GetType().GetMethod("SubscribeWaybillNo");
                    object[] args = { waybillno, bigtype };
                    var guanzhu = subMethodInfo.Invoke(app, args);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        ///  取消关注
        /// </summary>
        /// <param name="waybillno"></param>
        /// <param name="callback"></param>
        public void CancelSubscribe(string waybillno, IJavascriptCallback callback)
        {
            // A dedicated thread lets the script call return at once; the result reaches the page
            // only through the callback.
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    string appDir = AppDomain.CurrentDomain.BaseDirectory;
                    var asm = Assembly.LoadFile(appDir + "NORRAREL.WDGJ.Client.CommonBusiness.dll");
                    object app = asm.CreateInstance("NORRAREL.WDGJ.Client.CommonBusiness.HtmlHelper");
                    var subMethodInfo = app.GetType().GetMethod("CancelSubscribe");
                    object[] args = { waybillno };
                    var guanzhu = subMethodInfo.Invoke(app, args);
                    // A non-null result goes through Convert.ToBoolean, so true or the string
                    // "True" reports true. A null result or an exception reports false, so the
                    // page gets false rather than no answer.
                    if (guanzhu != null)
                    {
                        Task<JavascriptResponse> task = callback.ExecuteAsync(Convert.ToBoolean(guanzhu));
                        // Wait blocks this worker thread until the script callback has run,
                        // keeping the thread alive for the round trip.
                        task.Wait();
                    }
                    else
                    {
                        Task<JavascriptResponse> task = callback.ExecuteAsync(false);
                        task.Wait();
                    }
                }
                catch (Exception e)
                {
                    CommonUI.HandleUIException(e);
                    Task<JavascriptResponse> task = callback.ExecuteAsync(false);
                    task.Wait();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
        /// <summary>
        /// 通缉运单上报
        /// </summary>
        /// <param name="waybillno"></param>
        public void ShowWantedForm(string waybillno)
        {
            Action action = () =>
            {
                // The URL comes from the WantedPieceUrl service entry. This lookup and the
                // assembly load sit outside the try, so their failures escape the action and
                // surface from Invoke to the caller.
                string url = ServiceConfigs.GetServiceElement("WantedPieceUrl").ServiceAddress;
                object[] args = { url };
                var asm1 = System.Reflection.Assembly.LoadFrom("NORRAREL.Framework.Cef.Core.dll");
                try
                {
                    // FrmCefSharp is constructed with the URL as its single argument and shown in
                    // the main window as a view with the fixed caption.
                    var newFrmChild = asm1.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, System.Reflection.BindingFlags.Default, null, args, null, null) as FrmBase;
                    FrmMainParent.GetFrmMain.LoadView(newFrmChild, "通缉件上报", url);
                }
                catch (Exception e)
                {
                    CommonUI.HandleUIException(e);
                }
            };

            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        /// 问题件上报
        /// </summary>
        /// <param name="waybillno"></param>
        public void ShowReportClaim(string waybillno)
        {
            Action action = () =>
            {
                try
                {
                    string reportUrl = ServiceConfigs.GetServiceElement("WorriedReportAddress").ServiceAddress + "?NoSecret&waybillNo=" + waybillno;
                    object[] args = { reportUrl };
                    var asm1 = System.Reflection.Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "NORRAREL.Framework.Cef.Core.dll");
                    var newFrmChild = asm1.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, System.Reflection.BindingFlags.Default, null, args, null, null) as FrmBase;
                    FrmMainParent.GetFrmMain.LoadView(newFrmChild, "无忧赔付", reportUrl);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        /// 根据网点编码获取网点详细信息
        /// </summary>
        /// <param name="stationCode"></param>
        public void GetOrgDetailInfo(string stationCode, IJavascriptCallback callback)
        {
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    string appDir = AppDomain.CurrentDomain.BaseDirectory;
                    var asm = Assembly.LoadFile(appDir + "NORRAREL.WDGJ.Client.CommonBusiness.dll");
                    object app = asm.CreateInstance("NORRAREL.WDGJ.Client.CommonBusiness.WaybillNoBiz");
                    var subMethodInfo = app.GetType().GetMethod("GetOrgDetailInfo");
                    object[] args = { stationCode };
                    var result = subMethodInfo.Invoke(app, args);
                    // Convert.ToString turns a null result into an empty string, the same value
                    // sent on failure.
                    Task<JavascriptResponse> task = callback.ExecuteAsync(Convert.ToString(result));
                    task.Wait();
                }
                catch (Exception e)
                {
                    CommonUI.HandleUIException(e);
                    Task<JavascriptResponse> task = callback.ExecuteAsync("");
                    task.Wait();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// 直呼派送员电话
        /// </summary>
        /// <param name="Tel"></param>
        public void GallWorkerTel(string Tel)
        {
            Action action = () =>
            {
                try
                {
                    // FrmOutCall.Instance() supplies the out-call form. The number is written to
                    // both its text box and its PhoneNum property before UcJustPhone starts the
                    // call.
                    FrmOutCall frmOutCall = FrmOutCall.Instance();
                    frmOutCall.StartPosition = FormStartPosition.CenterScreen;
                    frmOutCall.txtCallNumber.Text = Tel;
                    frmOutCall.PhoneNum = Tel;
                    UcJustPhone.Instance().CallOutForAll();
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        /// 弹出网点坐席聊天窗口
        /// </summary>
        /// <param name="userCodes"></param>
        /// <param name="waybillNo"></param>
        public void ShowChatForm(string userCodes, string waybillNo)
        {
            Action action = () =>
            {
                // Nothing opens for an empty userCodes. Otherwise the chat key joins codes and
                // waybill, e.g. "A01" and "123" give "A01@123".
                if (!string.IsNullOrEmpty(userCodes))
                    FrmMainParent.GetFrmMain.CreateChatForm(userCodes + "@" + waybillNo);
            };
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        /// 敏感信息扫码验证获取电话
        /// </summary>
        /// <param name="waybillno"></param>
        /// <param name="callback"></param>
        public void GetReceiveInfo(string waybillno, IJavascriptCallback callback)
        {
            Action action = () =>
            {
                try
                {
                    string appDir = AppDomain.CurrentDomain.BaseDirectory;
                    var asm = Assembly.LoadFile(appDir + "NORRAREL.WDGJ.Client.CommonBusiness.dll");
                    object app = asm.CreateInstance("NORRAREL.WDGJ.Client.CommonBusiness.WaybillNoBiz");
                    var subMethodInfo = app.GetType().GetMethod("GetReceiveInfo");
                    object[] args = { waybillno };
                    var result = subMethodInfo.Invoke(app, args);
                    // The callback is called only for a non-null result, which is wrapped as JSON
                    // with status "200".
                    if (result != null)
                    {
                        // ExecuteAsync is not waited on here, so the UI thread continues while the
                        // script callback runs.
                        callback.ExecuteAsync(JsonConvert.SerializeObject(new Dictionary<string, string>() { { "message", Convert.ToString(result) }, { "status", "200" } }));
                    }
                }
                catch (Exception ee)
                {
                    Logger.Write("敏感信息扫码验证获取电话出现异常:" + ee.Message);
                    // On any exception the page receives status "-5000" with a fixed maintenance
                    // message, and the error text goes only to the log.
                    callback.ExecuteAsync(JsonConvert.SerializeObject(new Dictionary<string, string>() { { "message", "您的贴身管家正在升级维护中，请稍后再试！如有问题，请联系星桥服务平台！" }, { "status", "-5000" } }));
                }
            };
            FrmMainParent.GetFrmMain.Invoke(action);
        }
    }
}
