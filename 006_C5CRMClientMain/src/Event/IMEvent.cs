/*
 * Holds the entry points that open menus and pages in the main client form, report menu clicks to
 * a counting service, copy to or read from the clipboard, open a waybill operation view and raise
 * the re-login dialog. OpenMenuCheck looks up the menu settings table, and OpenMenu(string) walks
 * the menu tree; both check the current user's menu list in AuthManager.AuthMenus before handing
 * on to loadViewCheck or to the JSON overload of OpenMenu. Addresses starting with "http" are
 * shown in a browser form created by reflection from an assembly in the application folder.
 * Pipe-separated "URL|BuzType|MenuName|encrypt" strings go to native views through InitViewInfo
 * followed by LoadView. UI work is marshalled onto the main form's thread with Invoke or
 * BeginInvoke, and clipboard work runs on new STA threads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using CefSharp;
using System.Reflection;
using CefSharp.WinForms;
using System.Threading;
using System.Text.RegularExpressions;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace C5.CRM.Client.Main.Event
{
    /// <summary>
    /// Has no fields of its own: every method reads static state such as AuthManager.AuthMenus,
    /// ChooseSystem, the centralized-area caches and FrmMainParent.GetFrmMain, so any instance
    /// behaves the same.
    /// </summary>
    public class IMEvent
    {
        /// <summary>
        /// 超集团的应用统一跳转
        /// </summary>
        public void OpenMenuCheck(string typeCode, string env,object append)
        {
            // Any exception in the lookup, such as a missing column for the given env suffix, is
            // only logged in the catch below, and the caller sees no message.
            try
            {
                // These strings are compared directly with table columns, so they keep the exact
                // text values "1", "2" and "0" rather than numbers or booleans.
                string ClientType = "1";
                string ifShare = "0";
                string menuId = "";
                string url = "";
                string encrypt = "0";
                // The share flag turns on when either centralized cache holds at least one entry;
                // for example, one station entry and no customer entries still gives ifShare "1".
                if (ConcentratAreaCache.StationCentralDistrictData.Values.Cast<NetworkInfo>().ToList().Count > 0 || ConcentratAreaCache.CustomCentralDistrictData.Values.Cast<CentralizedCustomerInfo>().ToList().Count > 0)
                    ifShare = "1";
                // The client type is "2" only when the chosen system is the C5 system; every other
                // system keeps the default "1".
                if (ChooseSystem.SystemName == ChooseSystem.C5System)
                    ClientType = "2";
                DataTable dt = OrgDataService.FindAllMenuSettings();
                Logger.Write("菜单配置总数量:" + dt.Rows.Count.ToString()+"；参数拼接：busiTypeCode = '"+ typeCode + "' AND clientType = '" + ClientType + "' AND ifShare = '" + ifShare+"';ENV:"+env);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The filter picks rows by business type, client type and share flag, each
                    // spliced in as a quoted literal in DataView filter syntax; only the first
                    // matching row is ever used.
                    DataView dataView = new DataView(dt);
                    dataView.RowFilter = "busiTypeCode = '" + typeCode + "' AND clientType = '" + ClientType + "' AND ifShare = '" + ifShare + "'"; //超集团不区分桌面和外场PC端
                    // dataView2 refers to the same DataView object, not a copy, so both names see
                    // the filter.
                    DataView dataView2 = dataView;

                    if (dataView2.Count > 0 && dataView2.ToTable().Rows.Count > 0)
                    {
                        // Column names carry the env suffix, so env "2" reads "menuId2" and later
                        // "menuUrl2"; an empty env reads the plain "menuId" column.
                        menuId = dataView2[0]["menuId"+env].ToString();
                        Logger.Write("拿到menuId:" + menuId);
                        // The user must hold this exact menu id (case-sensitive string Equals) in
                        // AuthMenus before any page is opened or any click is reported.
                        var authMenu = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuId)).ToList();
                        if (authMenu.Count() > 0)
                        {
                            url = dataView2[0]["menuUrl" + env].ToString();
                            // encryptMode has no env suffix, so one encryption setting applies to
                            // every environment of the row; loadViewCheck treats "1" as encrypted.
                            encrypt = dataView2[0]["encryptMode"].ToString();
                            loadViewCheck(url, append, encrypt,menuId);
                        }
                        else
                        {
                            // When shared mode is on and the shared row's menu is not granted, the
                            // lookup is repeated with ifShare '0', so a user under a centralized
                            // area can still reach the ordinary menu; in all other cases the
                            // no-permission notice is shown.
                            if (ifShare == "1")
                            {
                                dataView = new DataView(dt);
                                dataView.RowFilter = "busiTypeCode = '" + typeCode + "' AND clientType = '" + ClientType + "' AND ifShare = '0'"; //超集团不区分桌面和外场PC端
                                dataView2 = dataView;
                                if (dataView2.Count > 0 && dataView2.ToTable().Rows.Count > 0)
                                {
                                    menuId = dataView2[0]["menuId"+env].ToString();
                                    Logger.Write("取非共享菜单，拿到menuId：" + menuId);
                                    var authMenu2 = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuId)).ToList();
                                    if (authMenu2.Count() > 0)
                                    {
                                        url = dataView2[0]["menuUrl" + env].ToString();
                                        encrypt = dataView2[0]["encryptMode"].ToString();
                                        loadViewCheck(url, append, encrypt, menuId);
                                    }
                                    else
                                    {
                                        CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                                    }
                                }
                                else
                                {
                                    CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                                }
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                            }
                        }
                    }
                    else
                    {
                        // Same fallback as above, reached when no shared row exists at all:
                        // shared-mode users retry the non-shared row, everyone else gets the
                        // no-permission notice.
                        if(ifShare == "1")
                        {
                            dataView = new DataView(dt);
                            dataView.RowFilter = "busiTypeCode = '" + typeCode + "' AND clientType = '" + ClientType + "' AND ifShare = '0'"; //超集团不区分桌面和外场PC端
                            dataView2 = dataView;
                            if (dataView2.Count > 0 && dataView2.ToTable().Rows.Count > 0)
                            {
                                menuId = dataView2[0]["menuId"+env].ToString();
                                Logger.Write("取非共享菜单2，拿到menuId：" + menuId);
                                var authMenu2 = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuId)).ToList();
                                if (authMenu2.Count() > 0)
                                {
                                    url = dataView2[0]["menuUrl" + env].ToString();
                                    encrypt = dataView2[0]["encryptMode"].ToString();
                                    loadViewCheck(url, append, encrypt, menuId);
                                }
                                else
                                {
                                    CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                                }
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                            }
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The whole exception, including its stack trace, goes to the log.
                Logger.Write("统一的打开菜单方法执行失败，失败原因:"+e);
            }
        }
        /// <summary>
        /// Performs no permission check itself and relies on its callers having done so; a null or
        /// empty url returns before the click is reported or anything is queued.
        /// </summary>
        public void loadViewCheck(string url, object append,string isSecret,string menuId)
        {
            if (string.IsNullOrEmpty(url)) { return; }
            // The click is reported on the calling thread before the page is loaded; reporting
            // failures are logged inside WriteMenucountNew and do not stop the page from opening.
            WriteMenucountNew(menuId);
            // The lambda captures url and reassigns it while building the final address, so the
            // captured variable, not a copy, holds the result.
            Action pro = () => {
                try
                {
                    // Default tab title, replaced when append carries a MenuName or menuName
                    // entry, or by the third pipe field for native views.
                    string menuName = "详情";
                    // StartsWith is case-sensitive and matches both http and https addresses;
                    // anything else is treated as the pipe format below.
                    if (url.StartsWith("http"))//http 跳转
                    {
                        url = url.Trim();
                        #region
                        if (append != null)
                        {
                            Dictionary<string, string> dic = DataConvert.JsonToType<Dictionary<string, string>>(DataConvert.TypeToJson(append));
                            foreach (var dt in dic)
                            {
                                if (url.Contains("?"))
                                {
                                    // Menu-name pairs are written with a colon instead of an
                                    // equals sign, and they also set the tab title.
                                    if (dt.Key.Equals("MenuName") || dt.Key.Equals("menuName"))
                                    {
                                        url = url + "&" + dt.Key + ":" + dt.Value;
                                        menuName = dt.Value;
                                    }
                                    else
                                    {
                                        url = url + "&" + dt.Key + "=" + dt.Value;
                                    }
                                }
                                else
                                {
                                    if (dt.Key.Equals("MenuName") || dt.Key.Equals("menuName"))
                                    {
                                        url = url + "?" + dt.Key + ":" + dt.Value;
                                        menuName = dt.Value;
                                    }
                                    else
                                    {
                                        url = url + "?" + dt.Key + "=" + dt.Value;
                                    }
                                }
                            }
                        }
                        #endregion
                        if (isSecret == "1")//是否加密 加密就要NoSecret
                        {
                            if (!url.Contains("?"))
                                url += "?NoSecret";
                            else
                                url += "&NoSecret";
                        }
                        Logger.Write("最终跳转URL:"+url);
                        object[] initObjs = new object[] { url };
                        var path = AppDomain.CurrentDomain.BaseDirectory;
                        // The browser form type is loaded by reflection from the assembly file in
                        // the base directory and constructed with the final address as its only
                        // argument; the "as" cast yields null if the created object is not a
                        // FrmBase.
                        var assembly = Assembly.LoadFile(path + "NORRAREL.Framework.Cef.Core.dll");
                        FrmBase bs = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, initObjs, null, null) as FrmBase;
                        FrmMainParent.GetFrmMain.LoadView(bs, menuName, url);
                    }
                    else//URL|BuzType|MenuName|encrypt
                    {
                        // A pipe string such as "Frm.X|B01|Orders|0" gives openurl "Frm.X",
                        // buztype "B01", title "Orders" and encrypt 0; with fewer than two parts
                        // nothing is opened.
                        var datas = url.Split('|');
                        string openurl = "";
                        string buztype = "";
                        // encrypt defaults to 1 when the fourth part is absent; a non-numeric
                        // fourth part makes Convert.ToInt32 throw, which the catch below logs.
                        int encrypt = 1;
                        if (datas != null && datas.Count() > 1)
                        {
                            openurl = datas[0];
                            buztype = datas[1];
                            if (datas.Count() > 2)
                            {
                                menuName = datas[2];
                            }
                            if (datas.Count() > 3)
                            {
                                encrypt = Convert.ToInt32(datas[3]);
                            }
                            Logger.Write("仲裁最终跳转URL:" + openurl);
                            // The view info for the business type is set up before LoadView, and
                            // append is passed as the single initialization argument of the native
                            // view.
                            FrmMainParent.GetFrmMain.InitViewInfo(buztype);
                            FrmMainParent.GetFrmMain.LoadView(new object[] { append }, "", openurl, buztype, menuName, true, encrypt);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Write("加载页面失败，失败原因："+ ex);
                }
            };
            // Invoke runs the loading on the main form's thread and blocks the caller until it
            // finishes; exceptions inside the lambda are caught and logged there.
            FrmMainParent.GetFrmMain.Invoke(pro);
        }
        /// <summary>
        /// 超集团所有菜单埋点统一发往这个接入，由C5统一发送到埋点服务
        /// </summary>
        /// <param name="third_menu_id">菜单ID</param>
        public void WriteMenucountNew(string third_menu_id)
        {
            try
            {
                if (!string.IsNullOrEmpty(third_menu_id))
                {
                    // The report address is the "MenuCountURL" service address followed by a fixed
                    // path.
                    var wurl = ServiceConfigs.GetServiceElement("MenuCountURL")?.ServiceAddress + "/v1/crmMenuCount/PcHitNew";
                    WriteMenuInfo wi = new WriteMenuInfo();
                    wi.thiMenuId = third_menu_id;
                    // The flag is "1" when running as the C5 system and "2" otherwise, matching
                    // the inline note on what each value means.
                    wi.checkAppOrPC = ChooseSystem.C5System == ChooseSystem.SystemName ? "1" : "2"; // 1 应用菜单 2 PC端菜单
                    // The response is not read; any failure is written to the log with only the
                    // exception message.
                    BNetHttpHelper.OpenHttpRequest<object, WriteMenuInfo>(wurl, wi, true);
                }
            }
            catch (Exception e)
            {
                Logger.Write("菜单埋点WriteMenucount错误:" + e.Message);
            }
        }
        /// <summary>
        /// Opens a menu by id only when the user holds it and it is a leaf; parent menus and
        /// unknown ids fall through to the message below.
        /// </summary>
        public void OpenMenu(string menuId)
        {
            AuthMenuInfo authMenu = AuthManager.AuthMenus.FirstOrDefault(p => p.Id == menuId);
            if (authMenu != null && authMenu.Leaf)
            {
                // Walks up at most two levels through ParentId; a missing parent leaves
                // twoMenuInfo null, and the null-conditional access then makes the grandparent
                // lookup match nothing.
                AuthMenuInfo twoMenuInfo = AuthManager.AuthMenus.FirstOrDefault(p => p.Id == authMenu.ParentId);
                AuthMenuInfo firstMenuInfo = AuthManager.AuthMenus.FirstOrDefault(p => p.Id == twoMenuInfo?.ParentId);
                WriteMenuInfo info = null;
                // With no grandparent the tree is treated as two levels: for leaf L under parent P
                // the record becomes first P, second L and third L, while with grandparent G it is
                // first G, second P and third L.
                if (firstMenuInfo == null)
                {
                    info = new WriteMenuInfo();
                    info.firMenuId = twoMenuInfo?.Id;
                    info.firMenuName = twoMenuInfo?.Name;
                    info.secMenuId = authMenu?.Id;
                    info.secMenuName = authMenu?.Name;
                    info.thiMenuId = authMenu?.Id;
                    info.thiMenuName = authMenu?.Name;
                }
                else
                {
                    info = new WriteMenuInfo();
                    info.firMenuId = firstMenuInfo.Id;
                    info.firMenuName = firstMenuInfo.Name;
                    info.secMenuId = twoMenuInfo?.Id;
                    info.secMenuName = twoMenuInfo?.Name;
                    info.thiMenuId = authMenu.Id;
                    info.thiMenuName = authMenu.Name;
                }
                // Both objects are serialized and passed to the JSON overload, which looks the
                // menu up again by Id.
                OpenMenu(JsonConvert.SerializeObject(authMenu), JsonConvert.SerializeObject(info));
            }
            else
            {
                CommonUI.ShowMessageBox("您还没有这个菜单权限，快联系经理给你分配对应岗位权限哦~");
            }
        }
        private bool IsMatchUrl(string url)
        {
            string pattern = @"(ht|f)tp(s?)\:\/\/[0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*(:(0-9)*)*(\/?)([a-zA-Z0-9\-\.\?\,\'\/\\\+&amp;%\$#_]*)?";
            return Regex.IsMatch(url, pattern);
        }
        /// <summary>
        /// 打开云机屏幕画面
        /// </summary>
        public void OpenYJ()
        {
            // Control.Invoke passes exceptions thrown inside the delegate back to this thread, so
            // this catch covers a missing "YJAddress" entry or a failed form creation.
            try
            {
                Action pro = () =>
                {
                    var url = ServiceConfigs.GetServiceElement("YJAddress").ServiceAddress;
                    object[] initObjs = new object[] { url };
                    // Uses Assembly.LoadFrom on the same assembly file the other methods open with
                    // Assembly.LoadFile.
                    Assembly impl = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "NORRAREL.Framework.Cef.Core.dll");
                    FrmBase bs = impl.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, initObjs, null, null) as FrmBase;
                    FrmMainParent.GetFrmMain.LoadView(bs, "IT支持", url);
                };
                FrmMainParent.GetFrmMain.Invoke(pro);
            }
            catch (Exception ex) { Logger.Write("picYJ_Click错误:" + ex.Message); }
        }
        /// <summary>
        /// Only the Id of the deserialized menu is used; the properties of the matching AuthMenus
        /// entry decide how the menu opens, and an unknown Id or empty JSON does nothing.
        /// </summary>
        public void OpenMenu(string menuJson, string levelinfo)
        {
            Action pro = () =>
            {
                AuthMenuInfo requestedMenu = JsonConvert.DeserializeObject<AuthMenuInfo>(menuJson);
                AuthMenuInfo authMenu = requestedMenu == null ? null : AuthManager.AuthMenus.FirstOrDefault(p => p.Id == requestedMenu.Id);
                if (authMenu != null)
                {
                    // Dialog menus take precedence over every other branch: Addition names an
                    // assembly file relative to the base directory, Url names the type to create,
                    // and the form is shown modally.
                    if (authMenu.OpenModel == "ShowDialog")
                    {
                        Assembly impl = Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, authMenu.Addition));
                        FrmBase bs = impl.CreateInstance(authMenu.Url) as FrmBase;
                        bs?.ShowDialog();
                    }
                    else if (!string.IsNullOrEmpty(authMenu.Addition))
                    {
                        // Failures while creating or loading the browser form are shown to the
                        // user with the full exception text.
                        if (!string.IsNullOrEmpty(authMenu.Url) && IsMatchUrl(authMenu.Url))
                        {
                            try
                            {
                                object[] initObjs = new object[] { authMenu.Url };
                                var path = AppDomain.CurrentDomain.BaseDirectory;
                                var assembly = Assembly.LoadFile(path + "NORRAREL.Framework.Cef.Core.dll");
                                FrmBase bs = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, initObjs, null, null) as FrmBase;
                                if (bs != null)
                                {
                                    bs.Url = authMenu.Url;
                                    FrmMainParent.GetFrmMain.LoadView(bs, authMenu.Name, authMenu.Url);
                                }
                            }
                            catch (Exception e)
                            {
                                CommonUI.ShowMessageBox("页面加载失败：" + e);
                            }
                        }
                        else
                        {
                            // Native view with an assembly: Url, Addition and the menu name go to
                            // LoadView.
                            FrmMainParent.GetFrmMain.LoadView(authMenu.Url, authMenu.Addition, authMenu.Name);
                        }
                    }
                    else
                    {
                        // Without Addition, certain web addresses open in the system's default
                        // browser through Process.Start, with the auth ticket added as a token;
                        // all other web addresses use the embedded browser form.
                        if (!string.IsNullOrEmpty(authMenu.Url) && IsMatchUrl(authMenu.Url))
                        {
                            // Both the path fragment and the menu name must match; a fixed address
                            // carrying the ticket is then opened instead of the menu's own Url.
                            if (authMenu.Url.Contains("stlweb/stlaccountsubbranch/listAccountBalance.action") && authMenu.Name.Contains("应收账款账户查询管理"))
                            {
                                try
                                {
                                    var url = "https://portal.example/stlweb/stlaccountsubbranch/listAccountBalance.action?menuId=8a814fb24a7b6bf6014a7ba1060f041d&source=WDGJ&token=" + AuthManager.AuthTicket;
                                    System.Diagnostics.Process.Start(url);
                                }
                                catch (Exception e)
                                {
                                    CommonUI.ShowMessageBox("页面加载失败!" + e.Message);
                                }

                            }
                            else if (authMenu.Url.Contains("sound-pc/postIndex"))
                            {
                                try
                                {
                                    // The token is joined with "&", so the stored Url is assumed
                                    // to already contain a query string.
                                    System.Diagnostics.Process.Start(authMenu.Url + "&token=" + AuthManager.AuthTicket);
                                }
                                catch (Exception e)
                                {
                                    CommonUI.ShowMessageBox("页面加载失败!" + e.Message);
                                }

                            }
                            else if (authMenu.Url.Contains("h5-web/wdgj-digital") || authMenu.Url.Contains("h5-web-pre/wdgj-digital"))
                            {
                                try
                                {
                                    // Here the query starts with "?", so the stored Url is assumed
                                    // to have no query string yet.
                                    System.Diagnostics.Process.Start(authMenu.Url + "?source=WDGJ&token=" + AuthManager.AuthTicket);
                                }
                                catch (Exception e)
                                {
                                    CommonUI.ShowMessageBox("页面加载失败!" + e.Message);
                                }
                            }
                            else
                            {
                                try
                                {
                                    // The browser form receives the address both as its
                                    // constructor argument and through its Url property before it
                                    // is loaded.
                                    object[] initObjs = new object[] { authMenu.Url };
                                    var path = AppDomain.CurrentDomain.BaseDirectory;
                                    var assembly = Assembly.LoadFile(path + "NORRAREL.Framework.Cef.Core.dll");
                                    FrmBase bs = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, initObjs, null, null) as FrmBase;
                                    if (bs != null)
                                    {
                                        bs.Url = authMenu.Url;
                                        FrmMainParent.GetFrmMain.LoadView(bs, authMenu.Name, authMenu.Url);
                                    }
                                    else
                                    {
                                        FrmMainParent.GetFrmMain.LoadView(bs, authMenu.Name, authMenu.Url);
                                    }
                                }
                                catch (Exception e)
                                {
                                    CommonUI.ShowMessageBox("页面加载失败!" + e.Message);
                                }
                            }
                        }
                        else
                        {
                            // Non-web addresses without Addition are loaded by Url and menu name
                            // alone.
                            FrmMainParent.GetFrmMain.LoadView(authMenu.Url, authMenu.Name);
                        }

                    }
                }

            };
            // Runs the whole lookup and opening on the main form's thread and waits for it;
            // exceptions outside the inner try blocks reach the caller through Invoke.
            FrmMainParent.GetFrmMain.Invoke(pro);
        }
        /// <summary>
        /// 加载URL页面
        /// </summary>
        /// <param name="url"></param>
        /// <param name="title"></param>
        public void loadurlview(string url, string title)
        {
            Action pro = () =>
            {
                try
                {
                    // Checks no permissions; Contains("http") sends any string holding "http"
                    // anywhere to the browser branch, including a pipe string whose first part is
                    // a web address.
                    if (url.Contains("http"))
                    {
                        object[] initObjs = new object[] { url };
                        var path = AppDomain.CurrentDomain.BaseDirectory;
                        var assembly = Assembly.LoadFile(path + "NORRAREL.Framework.Cef.Core.dll");
                        FrmBase bs = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, initObjs, null, null) as FrmBase;
                        FrmMainParent.GetFrmMain.LoadView(bs, title, url);
                    }
                    else //URL|BuzType|MenuName|encrypt
                    {
                        var datas = url.Split('|');
                        string openurl = "";
                        string buztype = "";
                        int encrypt = 1;
                        if (datas != null && datas.Count() > 1)
                        {
                            openurl = datas[0];
                            buztype = datas[1];
                            if (datas.Count() > 2)
                            {
                                // The third pipe field replaces the title passed in, and the
                                // native view gets an empty initialization array instead of caller
                                // data.
                                title = datas[2];
                            }
                            if (datas.Count() > 3)
                            {
                                encrypt = Convert.ToInt32(datas[3]);
                            }
                            Logger.Write("loadurlview跳转c#页面:" + openurl);
                            FrmMainParent.GetFrmMain.InitViewInfo(buztype);
                            FrmMainParent.GetFrmMain.LoadView(new object[] { }, "", openurl, buztype, title, true, encrypt);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors are logged and also handed to the common UI exception handler, unlike
                    // loadViewCheck, which only logs.
                    Logger.Write("加载页面失败：" + e);
                    CommonUI.HandleUIException(e);
                }
            };
            FrmMainParent.GetFrmMain.Invoke(pro);
        }
        /// <summary>
        /// 加载URL页面
        /// </summary>
        /// <param name="url"></param>
        /// <param name="title"></param>
        public void loadurlviewcheck(string menuid, string url, string title)
        {
            Action pro = () =>
            {
                try
                {
                    // The permission check runs on the main form's thread inside the queued
                    // action; a menu id the user does not hold shows the notice and opens nothing.
                    var authMenu = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuid)).ToList();
                    if (!(authMenu.Count() > 0))
                    {
                        CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                        return;
                    }
                    // Past the check this follows the same two branches as loadurlview: an address
                    // containing "http" opens in the browser form, and a pipe string opens a
                    // native view.
                    if (url.Contains("http"))
                    {
                        object[] initObjs = new object[] { url };
                        var path = AppDomain.CurrentDomain.BaseDirectory;
                        var assembly = Assembly.LoadFile(path + "NORRAREL.Framework.Cef.Core.dll");
                        FrmBase bs = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, initObjs, null, null) as FrmBase;
                        FrmMainParent.GetFrmMain.LoadView(bs, title, url);
                    }
                    else //URL|BuzType|MenuName|encrypt
                    {
                        var datas = url.Split('|');
                        string openurl = "";
                        string buztype = "";
                        int encrypt = 1;
                        if (datas != null && datas.Count() > 1)
                        {
                            openurl = datas[0];
                            buztype = datas[1];
                            if (datas.Count() > 2)
                            {
                                title = datas[2];
                            }
                            if (datas.Count() > 3)
                            {
                                encrypt = Convert.ToInt32(datas[3]);
                            }
                            Logger.Write("loadurlviewcheck跳转c#页面:" + openurl);
                            FrmMainParent.GetFrmMain.InitViewInfo(buztype);
                            FrmMainParent.GetFrmMain.LoadView(new object[] { }, "", openurl, buztype, title, true, encrypt);
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Write("加载页面失败：" + e);
                    CommonUI.HandleUIException(e);
                }
            };
            FrmMainParent.GetFrmMain.Invoke(pro);
        }
        /// <summary>
        /// 复制图片到剪贴板
        /// </summary>
        /// <param name="url">图片的http 地址</param>
        public void setclipboard(string url)
        {
            // The image is downloaded and decoded on this worker thread, so the caller returns at
            // once and learns nothing of failures, which are only logged.
            ThreadStart starter = delegate
            {
                try
                {
                    System.Net.WebRequest request = System.Net.WebRequest.Create(url);
                    System.Net.WebResponse response = request.GetResponse();
                    using (System.IO.Stream s = response.GetResponseStream())
                    {
                        Image img = Image.FromStream(s);
                        System.Windows.Forms.Clipboard.SetImage(img);
                    }
                }
                catch (Exception e)
                {
                    Logger.Write("复制图片到剪贴板失败，原因:" + e.Message);
                }
            };
            var thread = new Thread(starter);
            // Clipboard access in Windows Forms requires a single-threaded apartment thread, so
            // the new thread is set to STA before it starts.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
        /// <summary>
        /// 获取剪贴板内容
        /// </summary>
        public void getclipboard(IJavascriptCallback callback)
        {
            // Text takes priority over a bitmap; a bitmap is saved as JPEG, Base64-encoded and
            // sent as ImgInfo JSON with type "outimage", and no usable data or any error is
            // answered with an empty string.
            ThreadStart starter = delegate
            {
                try
                {
                    IDataObject data = System.Windows.Forms.Clipboard.GetDataObject();
                    if (data.GetDataPresent(DataFormats.Text))
                    {
                        // The answer goes back through the JavaScript callback asynchronously from
                        // this STA worker thread, not as a return value of getclipboard.
                        callback.ExecuteAsync((string)data.GetData(DataFormats.Text));
                    }
                    else if (data.GetDataPresent(DataFormats.Bitmap))
                    {
                        ImgInfo img = new ImgInfo();
                        Image qq = (Image)data.GetData(DataFormats.Bitmap, true);
                        if (qq == null)
                        {
                            callback.ExecuteAsync("");
                        }
                        else
                        {
                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                            {
                                qq.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                img.url = Convert.ToBase64String(ms.ToArray());
                                img.type = "outimage";
                                callback.ExecuteAsync(DataConvert.TypeToJson(img));
                            }
                        }
                    }
                    else
                    {
                        callback.ExecuteAsync("");
                    }
                }
                catch (Exception)
                {
                    callback.ExecuteAsync("");
                }
            };
            // Started as an STA thread for the same clipboard reason as in setclipboard.
            var thread = new Thread(starter);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
        /// <summary>
        /// 打开巴枪操作流程
        /// </summary>
        /// <param name="waybillno"></param>
        public void querywaybillno(string waybillno)
        {
            // Passes the waybill number to the main form's operation view on its UI thread; errors
            // go to the common UI exception handler instead of the caller.
            Action pro = () =>
            {
                try
                {
                    FrmMainParent.GetFrmMain.LoadOpOrder(waybillno);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.Invoke(pro);
        }
        /// <summary>
        /// 超时登录
        /// </summary>
        public void TimeOutReLogin(string messageInfo)
        {
            try
            {
                // The static IsShowFrmReLogin flag keeps a second re-login dialog from opening;
                // when one is already showing, the form reached through GetFormReLogin is brought
                // to the front instead.
                Action action = () =>
                {
                    if (FrmQRReLogin.IsShowFrmReLogin == false)
                    {
                        FrmQRReLogin frmQRReLogin = new FrmQRReLogin();
                        frmQRReLogin.ShowDialog();
                    }
                    else
                    {
                        FrmMainParent.GetFormReLogin.BringToFront();
                    }
                };
                // BeginInvoke queues the action without waiting, so the caller is not blocked by
                // the modal dialog, and the catch below only covers queuing, not errors raised
                // while the dialog runs.
                FrmMainParent.GetFrmMain.BeginInvoke((Action)(() => { action(); }));
            }
            catch (Exception ex)
            {
                Logger.Write("超时登录提醒异常：" + ex.Message);
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
