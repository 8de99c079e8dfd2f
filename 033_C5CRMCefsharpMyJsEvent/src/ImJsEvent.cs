/*
 * Browser-callable methods for the message center that open client views: waybill search, the
 * message center itself, targets of subscribed messages, keyword search, an external page whose
 * address is fetched from a service, and one-click IM group creation. Each runs its UI work on the
 * UI thread, either through FrmCefSharpNoborder.UIThreadContext.Send or through Control.Invoke on
 * the main form. Both calls block the caller until the work is done. Most methods catch exceptions
 * and show a generic load-failure message box, returning nothing to the page.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Core;
using System.Reflection;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using System.Threading;
using System.Collections.Generic;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 消息中心JS方法
    /// </summary>
    [GlobalJsEvent("ImInfo", typeof(IMJsEvent))]
    public class IMJsEvent : BaseJsEvent
    {
        /// <summary>
        /// 显示查询界面
        /// </summary>
        public void showinformationsearchform(string waybillno)
        {
            // The query form is created by reflection, and OutSelect runs the search with a
            // one-element waybill array. The same instance is then shown as a view titled with the
            // waybill number. The assembly is loaded by bare file name, so it resolves against the
            // current directory.
            SendOrPostCallback fnc = new SendOrPostCallback((ar) =>
            {
                Assembly assembly = Assembly.LoadFrom("C5.CRM.Client.InformationSearch.dll");
                object @classs = assembly.CreateInstance("C5.CRM.Client.InformationSearch.FrmManyNumberQueryNew");
                var OutSelect = @classs.GetType().GetMethod("OutSelect");
                var result = OutSelect.Invoke(@classs, new object[] { new string[] { waybillno } });
                FrmBase frm = @classs as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(frm, waybillno, 5);
            });
            FrmCefSharpNoborder.UIThreadContext.Send(fnc, null);
        }

        /// <summary>
        /// 显示消息中心
        /// </summary>
        public void showmsgcenterform(string msgtype)
        {
            SendOrPostCallback fnc = new SendOrPostCallback((ar) =>
            {
                try
                {
                    // Initializes view information for the Subscribe plugin before the view is
                    // loaded from it; showviewform uses the same pairing. msgtype is passed as the
                    // view argument.
                    FrmMainParent.GetFrmMain.InitViewInfo("C5.CRM.Client.Subscribe");// 初始化视图信息，菜单传过来的
                    FrmMainParent.GetFrmMain.LoadView(null, msgtype, "/Subscribe/FrmNewMsgCenter", "C5.CRM.Client.Subscribe", "消息中心");// 窗体加载模块
                }
                catch (Exception ex)
                {
                    CommonUI.ShowMessageBox("页面加载失败!");
                }
            });
            FrmCefSharpNoborder.UIThreadContext.Send(fnc, null);
        }

        /// <summary>
        /// 订阅消息类型跳转
        /// </summary>
        public void showviewform(object forwardValue)
        {
            SendOrPostCallback fnc = new SendOrPostCallback((ar) =>
            {

                try
                {
                    // forwardValue is converted with ToString and parsed as
                    // NewNorrarelInformation, and its forwardType selects one of the branches
                    // below.
                    NewNorrarelInformation info = JsonConvert.DeserializeObject<NewNorrarelInformation>(forwardValue.ToString());
                    string info2 = info.forwardValue.ToString();
                    string info3 = info.forwardType.ToString();

                    // Types 1 and 4 carry three pipe-separated parts, page|plugin|class. Example:
                    // "/Msg/Page|C5.CRM.Client.Subscribe|FrmX" initializes that plugin and loads
                    // /Msg/Page with FrmX as the last argument and info.Append as the view data.
                    // Fewer than three parts throw on indexing, and the outer handler catches
                    // that.
                    if (info3 == "1" || info3 == "4")
                    {
                        string[] value = info2.Split('|');
                        string jsp = value[0];
                        string pluginName = value[1];
                        string className = value[2];

                        FrmMainParent.GetFrmMain.InitViewInfo(pluginName);
                        FrmMainParent.GetFrmMain.LoadView(info.Append, "", jsp, pluginName, className);
                        
                    }
                    else if (info3 == "2")
                    {
                        //新页面打开url地址
                        Uri uri;
                        // Type 2 opens the value with the default handler only when it parses as
                        // an absolute http or https URI; any other value is ignored without a
                        // message.
                        if (Uri.TryCreate(info2, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                        {
                            System.Diagnostics.Process.Start(info2);
                        }
                    }
                    else if (info3 == "3" || info3 == "5")
                    {
                        // Types 3 and 5 use page|title. The page address is the FrmCefSharp
                        // constructor argument, and the second part becomes the view title.
                        string[] value = info2.Split('|');
                        string jsp = value[0];
                        string title = value[1];
                        object[] input = new object[] { jsp };

                        Assembly assembly = Assembly.LoadFrom("NORRAREL.Framework.Cef.Core.dll");
                        
                        try
                        {
                            FrmBase frm = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, input, null, null) as FrmBase; //创建主窗体实例
                            FrmMainParent.GetFrmMain.LoadView(frm, title, jsp);
                        }
                        catch (Exception ex)
                        {
                            CommonUI.ShowMessageBox("页面加载失败!");
                        }
                    }

                }
                catch (Exception ex)
                {
                    CommonUI.ShowMessageBox("页面加载失败!");
                }

            });
            FrmCefSharpNoborder.UIThreadContext.Send(fnc, null);
        }

        /// <summary>
        /// 关键字搜索
        /// </summary>
        public void showautosearch(string searchinfo)
        {
            Action fnc = new Action(() =>
            {
                try
                {
                    FrmMainParent.GetFrmMain.CreateAutoSearch(searchinfo);
                }
                catch (Exception ex)
                {
                    // Errors go to the shared UI exception handler instead of the fixed
                    // load-failure message.
                    CommonUI.HandleUIException(ex);
                }
            });
            (FrmMainParent.GetFrmMain as Control).Invoke(fnc);
        }

        public void openurl(string menuinfo)
        {
            // A fixed return target is appended to the address from GetWebSchoolUrl, and the
            // result is launched with the default handler.
            string url = GetWebSchoolUrl() + "&returnUrl=https://21tb.cn/y9cNE04By";
            if (url != null)
            {
                System.Diagnostics.Process.Start(url);
            }
        }
        private string GetWebSchoolUrl()
        {
            // Posts an empty InformationHasRead model to the configured service's getSsoUrl
            // endpoint and returns Data when status is "0". A non-zero status throws with the
            // server message. That exception, and any other failure including a missing response,
            // is swallowed and returns an empty string.
            try
            {
                string UrlAddress = ServiceConfigs.GetServiceElement("HomePage_Count").ServiceAddress;
                string url = UrlAddress + "/v1/college/getSsoUrl";

                InformationHasRead model = new InformationHasRead();

                BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, InformationHasRead>(url, model);
                if (bodyResponse == null || (bodyResponse != null && !bodyResponse.status.Equals("0")))
                {
                    if (bodyResponse != null)
                    {
                        throw new Exception(bodyResponse.message);
                    }
                }

                if (bodyResponse.status == "0")
                {
                    return bodyResponse.Data;
                }
                return "";
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 一键群聊
        /// </summary>
        public void onekeygroup(string type,string waybillno,string append)
        {
            Action fnc = new Action(() =>
            {
                try
                {
                    // Nothing is created unless the user answers Yes to the confirmation prompt.
                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("将为单号【" + waybillno + "】建立讨论组，是否继续? "))
                    {
                        List<string> userlist = null;
                        string groupname = "";
                        string nickname = "";
                        // Types 1 to 3 look up members by waybill and name the group with a
                        // bracketed case label plus the waybill. Type 4 looks up by append instead
                        // and leaves append out of the nickname. Example: type 2, waybill 123 and
                        // append A give group 【投诉】123 and nickname 123-投诉-A. Any other type leaves
                        // userlist null and shows the failure notice.
                        switch (type)
                        {
                            case "1":
                                userlist = ShowIMBiz.getAutoGroupUser(waybillno, type);
                                groupname = "【问题件】" + waybillno;
                                nickname = waybillno + "-问题件-" + append;
                                break;
                            case "2":
                                userlist = ShowIMBiz.getAutoGroupUser(waybillno, type);
                                groupname = "【投诉】" + waybillno;
                                nickname = waybillno + "-投诉-" + append;
                                break;
                            case "3":
                                userlist = ShowIMBiz.getAutoGroupUser(waybillno, type);
                                groupname = "【催件】" + waybillno;
                                nickname = waybillno + "-催件-" + append;
                                break;
                            case "4":
                                userlist = ShowIMBiz.getAutoGroupUser(append, type);
                                groupname = "【仲裁】" + waybillno;
                                nickname = waybillno + "-仲裁 ";
                                break;
                        }
                        if (userlist != null)
                        {
                            // One returned member is enough to create the team; an empty or null
                            // list shows the notice and stops.
                            if (userlist.Count >= 1)
                            {
                                FrmMainParent.GetFrmMain.CreateNewTeam(groupname, nickname, userlist);
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("一键群聊建群失败!群聊人数应大于二人");
                                return;
                            }
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("一键群聊建群失败!群聊人数应大于二人");
                            return;
                        }

                    }

                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            });
            (FrmMainParent.GetFrmMain as Control).Invoke(fnc);
        }
    }
}
