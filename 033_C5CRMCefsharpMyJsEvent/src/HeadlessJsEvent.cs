/*
 * Exposes a JavaScript-callable method that runs on a background task and first checks the user's
 * authorized menus for a specific menu name. It then posts fields from the incoming JSON to a
 * remote match service. On a match it opens a browser view in the main window on the UI thread.
 * Otherwise it replies to the JS callback with a JSON object of status and message: "1" when the
 * menu is missing, "2" when there is no match, and "-5000" for any exception.
 */
using CefSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using C5.Common.Client;
using C5.CRM.Client.Config;
using C5.CRM.Client.Config.Common;
using C5.CRM.Service.Contract.Model.Response;
using C5.CRM.Cefsharp.MyJsEvent.HeadlessManage.Model;
using System.Windows.Forms;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 无着件认领
    /// </summary>
    [GlobalJsEvent("Headless", typeof(HeadlessJsEvent))]
    public class HeadlessJsEvent : BaseJsEvent
    {
        public void jumpHeadless(string json, IJavascriptCallback callback)
        {
            // The work runs off the calling thread, and exceptions are caught inside the task so
            // they are reported through the callback.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    Logger.Write("请求参数：" + json);
                    // A null callback ends the call before any permission check, service request
                    // or view is made.
                    if (callback == null) return;
                    // The using block disposes the callback when the branch ends; on the match
                    // path ShowHeadLess runs and the callback is disposed without any reply.
                    using (callback)
                    {
                        //验证权限
                       if (AuthManager.AuthMenus.Any(p => p.Name == "认领无着件"))
                       {
                            // HasHeadlessInfo makes a blocking HTTP request, which runs on this
                            // task's thread.
                            if (HasHeadlessInfo(json))
                            {
                                //展示认领无着页面
                                ShowHeadLess(json);
                            }
                            else 
                            {
                                //没有无着件信息
                                Dictionary<string, string> dir = new Dictionary<string, string>();
                                // Status "2" means the user has the menu but the service reported
                                // no match.
                                dir.Add("status", "2");
                                dir.Add("message", "没有无着件信息");
                                callback.ExecuteAsync(JsonConvert.SerializeObject(dir));
                            }
                       }
                       else {

                            Dictionary<string, string> dir = new Dictionary<string, string>();
                            // Status "1" means no authorized menu has that exact name, so no
                            // service request is made.
                            dir.Add("status", "1");
                            dir.Add("message", "该用户没有【认领无着件】菜单");
                            callback.ExecuteAsync(JsonConvert.SerializeObject(dir));
                        }


                    }
                }
                catch (Exception ex)
                {
                    if (callback == null) return;
                    using (callback)
                    {
                        Dictionary<string, string> dir = new Dictionary<string, string>();
                        // Any exception from the permission check, the service request or the page
                        // call lands here, with the full exception text in message.
                        dir.Add("status", "-5000");
                        dir.Add("message", "内部系统异常：" + ex);
                        callback.ExecuteAsync(JsonConvert.SerializeObject(dir));
                    }
                }
            });
        }

        /// <summary>
        /// 判断是否命中无着件规则
        /// </summary>
        public bool HasHeadlessInfo(string json)
        {
            try
            {
                // Request body for the match service; most keys are added only when their value is
                // non-empty.
                Dictionary<string, object> paramList = new Dictionary<string, object>();
                //matchCodeList ,containerNo,matchTime,weight


                IDictionary<string, string> msg = JsonConvert.DeserializeObject<IDictionary<string, string>>(json);

                // Base address from service configuration; the endpoint path is appended when the
                // request is sent.
                string headLessAddress = ServiceConfigs.GetServiceElement("HeadlessAddress").ServiceAddress;
                List<string> codeList = new List<string>();

                //货运封号
                if (msg.Keys.Contains("containerNo") && !string.IsNullOrEmpty(msg["containerNo"]))
                {
                    paramList.Add("containerNo", msg["containerNo"]);
                }
                // Both org codes go into one list in this order, so both present gives two entries
                // and neither gives an empty list.
                if (msg.Keys.Contains("lastOpOrgCode") && !string.IsNullOrEmpty(msg["lastOpOrgCode"]))
                {
                    codeList.Add(msg["lastOpOrgCode"]);
                }
                if (msg.Keys.Contains("nextOpOrgCode") && !string.IsNullOrEmpty(msg["nextOpOrgCode"]))
                {
                    codeList.Add(msg["nextOpOrgCode"]);
                }
                // lastOpTime is copied as matchTime even when empty or null, unlike the other
                // fields.
                if (msg.Keys.Contains("lastOpTime"))
                {
                    paramList.Add("matchTime", msg["lastOpTime"]);
                }
                if (msg.Keys.Contains("weight") && !string.IsNullOrEmpty(msg["weight"]))
                {
                    paramList.Add("weight", msg["weight"]);
                }

                
                // matchCodeList is always sent, even when it is empty.
                paramList.Add("matchCodeList", codeList);

                if (msg.Keys.Contains("waybillNo") && !string.IsNullOrEmpty(msg["waybillNo"]))
                {
                    paramList.Add("waybillNo", msg["waybillNo"]);
                }

                BodyResponse<string> result = BNetHttpHelper.OpenHttpRequest<string, object>(headLessAddress + "/headless/headlessPackageMatch/match", paramList, true);

                // Only a Data string equal to "true", ignoring case, counts as a match. A null
                // Data throws, which the caller reports as "-5000".
                if ("true".Equals(result.Data.ToLower()))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // The rethrown exception keeps the message and inner exception but not the
                // original stack trace.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public void ShowHeadLess(string json)
        {
            // The same URL is passed as the window's constructor argument and as the redirect
            // target.
            string pageUrl = SystemData.GetStringValue("HeadlessPackageUrl");
           
            Action fnc = new Action(() =>
            {
                
                object[] source = { pageUrl}; //窗体参数
                //宽带安装包路径
                string filePath = AppDomain.CurrentDomain.BaseDirectory;

                var assembly = Assembly.LoadFrom(filePath + "NORRAREL.Framework.Cef.Core.dll");
                     
                try
                {
                    // The form is created by type name with pageUrl as its only constructor
                    // argument; if the result is not a FrmBase, frm is null.
                    FrmBase frm = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, source, null, null) as FrmBase; //创建主窗体实例
                    FrmMainParent.GetFrmMain.LoadView(frm,"认领无着件", source);
                    // The JSON received from JS is forwarded to the current view along with the
                    // redirect.
                    FrmMainParent.GetFrmMain.CurrentView?.OnRedirect(pageUrl, json);
                }
                catch (Exception ex)
                {
                    // View creation errors are logged and not rethrown, so they never reach the
                    // callback's "-5000" reply.
                    Logger.Write("加载页面失败：" + ex);
                }
            });

            (FrmMainParent.GetFrmMain as Control).Invoke(fnc);
        }
    }
}
