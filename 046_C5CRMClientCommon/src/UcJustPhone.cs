/*
 * Hosts a call-center soft-phone toolbar inside a WinForms control. An embedded Chromium page does
 * the telephony and calls back through a JavaScript-bound object, whose events are routed to the
 * cb* handlers. Outbound calls first run the page's OnClickCall script. When the browser is
 * missing or not ready, or the page reports 未登录, they fall back to HTTP requests against a
 * call-center address fetched from the portal, using either a cloud endpoint or a legacy
 * OnClickCall URL. Callbacks update the status label, drive a blinking ringing indicator (timer1)
 * and a talk-time clock (timer2), and re-raise events such as Ringing, Linked, Unlink, BotText and
 * CallInfo for the hosting screen. Until Load has run, webBrowser is null, so the outbound methods
 * that check it take the HTTP fallback.
 */
using C5.CRM.Client.Config;
using NORRAREL.Framework.Client.CoreManager;
using CefSharp;
using CefSharp.WinForms;
using CefSharp.WinForms.Internals;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.Contract.HCC;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Contract.HCCData;
using C5.Common.Client;
using System.Text.RegularExpressions;
using C5.Mdm.Client.Service;
using C5.Common;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 智能工具条控件
    /// </summary>
    public class UcJustPhone : UcBaseControl
    {
        /// <summary>
        /// Created only by InitPhoneTool outside design mode, so it stays null in the designer and
        /// until Load runs; the outbound-call paths check it before scripting the page, but
        /// btnTurn_Click does not.
        /// </summary>
        private ChromiumWebBrowser webBrowser;
        /// <summary>
        /// Shared instance handed out by Instance(); replaced once the previous one has been
        /// disposed.
        /// </summary>
        private static UcJustPhone instance;
        /// <summary>
        /// CallOutPhone sets 1 on success and 3 on error; cbLink sets 2 after the Linked handlers
        /// return.
        /// </summary>
        public int GoOnCount { get; set; }//1：准备接通电话或接通电话,2:已接通电话,3:已挂断
        /// <summary>
        /// Elapsed talk seconds: StartTime2 resets it to 0 and each timer2 tick adds one, which
        /// timer2_Tick formats into lblTalkTime.
        /// </summary>
        public int Times { get; set; }
        /// <summary>
        /// Each outbound attempt first resets this to false, and the path that reports success sets
        /// it true. On the script paths that happens later, on the UI thread, so a caller reading
        /// it right after the call may still see false.
        /// </summary>
        public bool IsOutCallSuccess { get; set; }
        /// <summary>
        /// Pending outbound numbers supplied by the host. CallOutPhone dials the Value of the head
        /// entry without removing it. Only cbAutoCallOut dequeues, and only on error codes other
        /// than 2, 3 and 4.
        /// </summary>
        public Queue<KeyValuePair<string, string>> OutCallList { get; set; }
        /// <summary>
        /// Raised by cbLink with the parsed connect payload once the talk clock has started.
        /// </summary>
        public event Action<PhoneCallResponse> Linked;
        /// <summary>
        /// Raised by cbBotText only for the 400_AI channel.
        /// </summary>
        public event Action<OrderCallInfo> BotText;
        /// <summary>
        /// Raised by cbBotText for the 400_AI_Query, 400_AI_Complaint and 400_AI_URGE channels.
        /// </summary>
        public event Action<OrderCallInfo> CallInfo;
        /// <summary>
        /// Raised by cbUnlink after both timers are stopped.
        /// </summary>
        public event Action Unlink;
        /// <summary>
        /// Receives the whole OutCallList (not just the dialled entry) when a queued outbound call
        /// succeeds.
        /// </summary>
        public event Action<Queue<KeyValuePair<string, string>>> GetOutCallQueue;
        /// <summary>
        /// Raised by cbRinging only when Calltype is "1".
        /// </summary>
        public event Action<PhoneCallResponse> Ringing;

        private bool isOutCall;
        /// <summary>
        /// cbRinging resets it to 0, and each timer1 tick adds 300 to it; once it passes 4000 the
        /// blinking stops.
        /// </summary>
        private int ringingCount;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pcMain;
        private System.Windows.Forms.Panel pcWeb;
        private DevExpress.XtraEditors.SimpleButton btnSetAddress;
        private DevExpress.XtraEditors.LabelControl labDescription;
        private DevExpress.XtraEditors.LabelControl lblTalkTime;
        private DevExpress.XtraEditors.SimpleButton btnTurn;
        private DevExpress.XtraEditors.LabelControl labStatus;
        private DevExpress.XtraEditors.SimpleButton btnCall;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraEditors.SimpleButton btnChat;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNo;
        protected DevExpress.XtraEditors.LabelControl lblWaybillNo;

        /// <summary>
        /// 单例
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static UcJustPhone Instance()
        {
            // MethodImplOptions.Synchronized on a static method locks on the type, so two threads
            // cannot both create an instance. A replacement made after disposal has no browser
            // until its Load runs.
            if (instance == null || instance.IsDisposed)
            {
                instance = new UcJustPhone();
            }
            return instance;
        }

        /// <summary>
        /// Registered with the page as window.external; UcJustPhone_Load subscribes its events
        /// before the browser is created.
        /// </summary>
        ObjectBindJavaScript objectBindJavaScript = new ObjectBindJavaScript();
        /// <summary>
        /// Endpoint and signing secret for the member lookup in GetVipName, read once at
        /// construction with an empty default.
        /// </summary>
        private readonly string _vipInterfaceUrl = SystemData.GetStringValue("VipInterfaceUrl", "");
        private readonly string _vipSecretKey = SystemData.GetStringValue("VipSecretKey", "");
        /// <summary>
        /// cbRinging fills these and timer1_Tick reuses them to redraw the blinking status line;
        /// cbBotText also appends to routeSign.
        /// </summary>
        private string ringingNum = "";
        private string routeSign = "";
        private string enterNo = "";

        /// <summary>
        /// Portal base address, resolved once for the type from the NorrarelC5Portal service entry
        /// and shared by every instance; all portal requests in this control are built on it.
        /// </summary>
        private static string hostNorrarelC5Portal = ServiceConfigs.GetServiceElement("NorrarelC5Portal").ServiceAddress;

        public UcJustPhone()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Handlers are attached before InitPhoneTool creates the browser, so a callback from the
        /// page cannot arrive before its handler exists. Running Load twice would attach every
        /// handler again.
        /// </summary>
        private void UcJustPhone_Load(object sender, EventArgs e)
        {
            objectBindJavaScript.AutoCallOut += new Action<string>(cbAutoCallOut);
            objectBindJavaScript.LogMsg += new Action<string>(cbLogMsg);
            objectBindJavaScript.Callout += new Action<string>(cbCallout);
            objectBindJavaScript.Link += new Action<string>(cbLink);
            objectBindJavaScript.Ringing += new Action<string>(cbRinging);
            objectBindJavaScript.Unlink += new Action<string>(cbUnlink);
            objectBindJavaScript.Transfer += new Action<string>(cbTransfer);
            objectBindJavaScript.Statuschange += new Action<string>(cbStatuschange);
            objectBindJavaScript.Setstatus += new Action<string>(cbSetstatus);
            objectBindJavaScript.BotText += cbBotText;
            objectBindJavaScript.Kickout += cbKickout;
            objectBindJavaScript.Unsetdnd += cbUnsetdnd;
            InitPhoneTool();
        }

        /// <summary>
        /// Invoked when the page's btn_unsetdnd is clicked (see the script injected in
        /// WebBrowser_FrameLoadEnd). It stores the typed credentials so the next frame load can
        /// prefill them. Setting lblTalkTime to "00:00" also fires lblTalkTime_TextChanged, which
        /// hides the waybill controls.
        /// </summary>
        public void cbUnsetdnd(string username,string password,string seat)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                CRMSettings.Instance().SetValue("CallCenterLoginName", username);
                CRMSettings.Instance().SetValue("CallCenterPassword", password);
                CRMSettings.Instance().SetValue("CallCenterSeat", seat);
                this.lblTalkTime.Text = "00:00";
            });
        }

        /// <summary>
        /// Only shows a notice on the UI thread; nothing here closes the control or the browser.
        /// </summary>
        public void cbKickout(string strResult)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                CommonUI.ShowNoticeMessageBox("已在其他地方重新登录！系统关闭！");
            });
        }

        /// <summary>
        /// Skipped in design mode, so designer instances never start Chromium.
        /// </summary>
        public void InitPhoneTool()
        {
            if (!DesignMode)
            {
                // The toolbar URL is the configured JustCallAddress plus a fixed query, with
                // workno set to the current login name; btnSetAddress_Click rebuilds the same URL.
                var url = CRMSettings.Instance().GetString("JustCallAddress") + "/userweb/index.php?module=toolbar&action=index&workno=" + AuthManager.AuthUserInfo.LoginName;

                //加载软电话地址
                webBrowser = new ChromiumWebBrowser(url);
                BindingOptions bindingOptions = new BindingOptions();
                bindingOptions.CamelCaseJavascriptNames = false;//配制设置解决方法名全部小写的问题
                webBrowser.RegisterJsObject("external", objectBindJavaScript, bindingOptions);
                // FrameLoadEnd fires for every frame that finishes loading, including reloads from
                // btnSetAddress_Click, so the login script is injected again each time.
                webBrowser.JsDialogHandler = new JsDialogHandler();
                webBrowser.FrameLoadEnd += WebBrowser_FrameLoadEnd;

                // The browser fills the pcWeb strip, which is docked to the top at a height of 25.
                this.pcWeb.Controls.Add(webBrowser);
            }
        }

        /// <summary>
        /// Raised on a Chromium thread, so the work is marshalled to the UI thread before it reads
        /// settings or runs script.
        /// </summary>
        private void WebBrowser_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                // Injection is skipped while the stored password equals the literal text
                // "CallCenterPassword".
                if (CRMSettings.Instance().GetString("CallCenterPassword") != "CallCenterPassword")
                {
                    var callCenterPassword = CRMSettings.Instance().GetString("CallCenterPassword");
                    var loginName = CRMSettings.Instance().GetString("CallCenterLoginName");
                    var seat = CRMSettings.Instance().GetString("CallCenterSeat");
                    StringBuilder infoOld = new StringBuilder();
                    // The script defines btn_unsetdnd_click, which reads the username, password
                    // and seat fields and passes them to cbUnsetdnd on window.external. It also
                    // defines initlogin, which fills those fields and attaches that click handler
                    // to btn_unsetdnd.
                    infoOld.AppendLine("function btn_unsetdnd_click(username,password){");
                    infoOld.AppendLine("var username = document.getElementById('username').value;");
                    infoOld.AppendLine("var password = document.getElementById('password').value;");
                    infoOld.AppendLine("var     seat = document.getElementById('seat').value;");
                    infoOld.AppendLine("window.external.cbUnsetdnd(username,password,seat);");
                    infoOld.AppendLine("}");
                    infoOld.AppendLine("function initlogin(username,password,seat){");
                    infoOld.AppendLine("document.getElementById('username').value = username;");
                    infoOld.AppendLine("document.getElementById('password').value = password;");
                    infoOld.AppendLine("document.getElementById('seat').value = seat;");
                    infoOld.AppendLine("document.getElementById('btn_unsetdnd').addEventListener('click',btn_unsetdnd_click)");
                    infoOld.AppendLine("}");

                    // SerializeObject turns each value into a quoted, escaped JavaScript string
                    // literal. For example, ab"c becomes "ab\"c", so a stored value cannot break
                    // the call syntax; a null value becomes "".
                    infoOld.AppendLine(string.Format("initlogin({0},{1},{2});", JsonConvert.SerializeObject(loginName ?? string.Empty), JsonConvert.SerializeObject(callCenterPassword ?? string.Empty), JsonConvert.SerializeObject(seat ?? string.Empty)));
                    // Fire-and-forget: the script result is not awaited, and errors in the page
                    // are not reported back here.
                    this.webBrowser.ExecuteScriptAsync(infoOld.ToString());
                }
            });
        }

        /// <summary>
        /// Writes to the log and to labStatus, and hides the red description label for good. It
        /// touches controls, so it must run on the UI thread.
        /// </summary>
        private void AddLog(string msg)
        {
            Logger.WriteFormat("msg:{0}", msg);
            this.labStatus.Text = msg;
            this.labDescription.Visible = false;
        }

        /// <summary>
        /// Asks the page to run its LoginOut function without waiting for the result; Dispose calls
        /// this before releasing components.
        /// </summary>
        private void PhoneLayout()
        {
            this.webBrowser.ExecuteScriptAsync("LoginOut()");
        }

        /// <summary>
        /// Parsing happens on the callback thread; the channel dispatch is queued to the UI thread
        /// by BeginInvoke, which returns at once.
        /// </summary>
        public void cbBotText(string json)
        {
            if (!string.IsNullOrEmpty(json))
            {
                var info = JsonConvert.DeserializeObject<OrderCallInfo>(json);

                Action show = () =>
                {
                    // Both sides are upper-cased, so "400_ai_query" matches the second block. Each
                    // match appends its label to routeSign instead of replacing it, so repeated
                    // bot messages stack until the next cbRinging resets routeSign. A channel
                    // matching none of the four does nothing.
                    if (info.order_channel.ToUpper() == "400_AI".ToUpper())
                    {
                        routeSign += "(智能下单)";
                        this.AddLog(routeSign);
                        if (BotText != null)
                            BotText(info);
                    }

                    if (info.order_channel.ToUpper() == "400_AI_Query".ToUpper())
                    {
                        routeSign += "(智能查件)";
                        this.AddLog(routeSign);
                        if (CallInfo != null)
                            CallInfo(info);
                    }

                    if (info.order_channel.ToUpper() == "400_AI_Complaint".ToUpper())
                    {
                        routeSign += "(智能投诉)";
                        this.AddLog(routeSign);
                        if (CallInfo != null)
                            CallInfo(info);
                    }

                    if (info.order_channel.ToUpper() == "400_AI_URGE".ToUpper())
                    {
                        routeSign += "(智能催件)";
                        this.AddLog(routeSign);
                        if (CallInfo != null)
                            CallInfo(info);
                    }
                };
                this.BeginInvoke(show);
            }
        }

        /// <summary>
        /// 电话外呼
        /// </summary>
        public void CallOutForAll()
        {
            // Reuses the toolbar button's handler, so it shows the FrmOutCall dialog and dials
            // only if the user confirms with OK.
            btnCall_Click(null, null);
        }

        /// <summary>
        /// 用指定坐席号外呼（呼叫中心 OnClickCall 接口），成功返回 true
        /// </summary>
        public bool Callout(string phone, string seatNo)
        {
            // Fetches the call-center address from the portal, then posts to its legacy
            // OnClickCall URL with seatNo as extension. Any exception is logged and reported as
            // false.
            try
            {
                BodyResponse<NewAddressResponse> addressInfo = EncryptHttpHelper.OpenHttpRequest<NewAddressResponse, NewCallCenterRequest>(hostNorrarelC5Portal + "/v2/basic/im/call/detail", new NewCallCenterRequest());
                JustCallResultInfo result = HttpHelpers.PostHttpResult(string.Format(addressInfo.Data.callAddress + "/userweb/index.php?module=traffic&action=OnClickCall&extension={0}&phone={1}", seatNo, phone));
                // Returns true only when the result is non-null, its Data is non-empty and the
                // parsed Code is "0"; Code "1" or any other value gives false.
                return result != null && !string.IsNullOrEmpty(result.Data) && new NewJustCallResponse(result.Data).Code == "0";
            }
            catch (Exception e)
            {
                Logger.Write("坐席外呼失败：" + e);
                return false;
            }
        }

        private Task<JavascriptResponse> TaskWebBrowser(string telephone)
        {
            // The number is passed as a JSON string literal, so quotes in it are escaped; null
            // becomes "". The task's JavascriptResponse.Result holds whatever the page's
            // OnClickCall returned.
            return webBrowser.EvaluateScriptAsync(string.Format("OnClickCall({0})", JsonConvert.SerializeObject(telephone ?? string.Empty)));
        }

        /// <summary>
        /// 新话务条外呼
        /// </summary>
        /// <param name="telephone"></param>
        private void NewCallOut(string telephone)
        {
            // Falls back to HTTP when the page cannot dial. It fetches the call-center address and
            // seat details from the portal, then takes the cloud path if the seat has both domain
            // and justtoken, otherwise the legacy OnClickCall URL. Only success sets
            // IsOutCallSuccess; failures log and usually show a message box.
            Logger.Write("新话务条外呼1 " + telephone);
            string url1 = hostNorrarelC5Portal + "/v2/basic/im/call/detail";
            string url2 = hostNorrarelC5Portal + "/v2/basic/im/call/detail";
            NewCallCenterRequest request = new NewCallCenterRequest();
            try
            {
                // Both portal requests go to the same endpoint with the same empty request,
                // deserialised once as an address response and once as a seat response.
                BodyResponse<NewAddressResponse> addressInfo = EncryptHttpHelper.OpenHttpRequest<NewAddressResponse, NewCallCenterRequest>(url2, request);
                Logger.Write("新话务条外呼2 " + JsonConvert.SerializeObject(addressInfo));

                BodyResponse<NewSeatResponse> seatInfo = EncryptHttpHelper.OpenHttpRequest<NewSeatResponse, NewCallCenterRequest>(url1, request);
                Logger.Write("新话务条外呼3 " + (seatInfo != null && seatInfo.Data != null ? seatInfo.Data.domain : string.Empty));

                // If either response or its Data is null, these reads throw, and the catch below
                // reports it as an address failure.
                string callAddress = addressInfo.Data.callAddress;
                string agentNo = seatInfo.Data.Seat;
                string deviceNo = seatInfo.Data.DeviceNo;
                Logger.Write("新话务条外呼4, 新呼叫中心地址" + callAddress + ", 登陆坐席号" + agentNo + ", 设备号" + deviceNo);

                // An empty address stops here with a message, before any dial request is sent.
                if (string.IsNullOrEmpty(callAddress))
                {
                    Logger.Write("未配置呼叫中心地址，请在新综合受理平台配置保存呼叫中心地址");
                    CommonUI.ShowErrorMessageBox("未配置呼叫中心地址，请在新综合受理平台配置保存呼叫中心地址");
                }
                else
                {
                    //新话务条云呼叫中心外呼
                    if (!string.IsNullOrEmpty(seatInfo.Data.domain) && !string.IsNullOrEmpty(seatInfo.Data.justtoken))
                    {
                        // Cloud path, taken only when domain and justtoken are both present; it
                        // also needs a device number to use as the calling leg.
                        if (string.IsNullOrEmpty(deviceNo))
                        {
                            Logger.Write("未配置设备号，请在新综合受理平台配置保存坐席");
                            CommonUI.ShowErrorMessageBox("未配置设备号，请在新综合受理平台配置保存坐席");
                        }
                        else
                        {
                            // domain and access_token travel in the query string. The body is JSON
                            // such as
                            // {"control":"click_call","caller":"<deviceNo>","callee":"<telephone>"}.
                            string url = string.Format(callAddress + "/cti/just-ari?domain={0}&access_token={1}", seatInfo.Data.domain , seatInfo.Data.justtoken);

                            JObject jo = new JObject();
                            jo["control"] = "click_call";
                            jo["caller"] = deviceNo;
                            jo["callee"] = telephone;
                            JustCallResultInfo result = HttpHelpers.PostCloudHttpResult(url, DataConvert.TypeToJson(jo));
                            if (result != null)
                            {
                                Logger.Write("新话务条外呼5 " + JsonConvert.SerializeObject(result));
                                if (!string.IsNullOrEmpty(result.Data))
                                {
                                    var res = JsonConvert.DeserializeObject<NewJustCloudCallResponse>(result.Data);
                                    // Only errno "0" counts as success. Any other errno leaves
                                    // IsOutCallSuccess unchanged, with only the log line above.
                                    if (res.errno == "0")
                                    {
                                        AddLog("外呼成功！请切换至新综合受理平台");
                                        IsOutCallSuccess = true;
                                    }
                                }
                                else
                                {
                                    Logger.Write("新话务条111 ：" + result.Message);
                                    CommonUI.ShowErrorMessageBox("新话务条：" + result.Message);
                                }
                            }
                            else
                            {
                                Logger.Write("云呼叫中心外呼失败！请尝试重新在客服综合受理平台登录软电话");
                                CommonUI.ShowErrorMessageBox("云呼叫中心外呼失败！请尝试重新在客服综合受理平台登录软电话");
                            }
                        }


                    }
                    else
                    {                       
                        // Legacy path: the seat number from the portal is the extension and
                        // telephone is the phone parameter.
                        JustCallResultInfo result = HttpHelpers.PostHttpResult(string.Format(callAddress + "/userweb/index.php?module=traffic&action=OnClickCall&extension={0}&phone={1}", agentNo, telephone));
                        if (result != null)
                        {
                            Logger.Write("新话务条外呼6 " + JsonConvert.SerializeObject(result));
                            if (!string.IsNullOrEmpty(result.Data))
                            {
                                var res = new NewJustCallResponse(result.Data);
                                // Code "0" marks success and "1" is only logged; other codes
                                // produce nothing beyond the log line above.
                                if (res.Code == "0")
                                {
                                    Logger.Write("外呼成功！正在呼叫" + telephone);
                                    IsOutCallSuccess = true;
                                }
                                else if (res.Code == "1")
                                {
                                    Logger.Write("新话务条：" + res.Msg + "新话务条：" + res.Msg + " 请检查坐席状态或者外呼号码是否正确");
                                }
                            }
                            else
                            {
                                Logger.Write("新话务条112：" + result.Message);
                                CommonUI.ShowErrorMessageBox("新话务条：" + result.Message);
                            }
                        }
                        else
                        {
                            Logger.Write("外呼失败！请尝试重新在客服综合受理平台登录软电话");
                            CommonUI.ShowErrorMessageBox("外呼失败！请尝试重新在客服综合受理平台登录软电话");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception here, including null portal data or a JSON parse error, shows the
                // same address-failure message.
                Logger.Write("呼叫中心外呼失败：" + e);
                CommonUI.ShowErrorMessageBox("获取呼叫中心地址失败！");
                
            }
        }


        /// <summary>
        /// 呼叫中心外呼电话号码
        /// </summary>
        /// <returns></returns>
        public void OutCallAutoPhone(string telephone)
        {
            // Page-first dialling. With a ready browser the number goes to the page
            // asynchronously, and the outcome is handled later on the UI thread; otherwise it goes
            // straight to NewCallOut. An empty telephone does nothing beyond the log line.
            Logger.Write("开始外呼》》》》》》》" + DateTime.Now + ":" + telephone);

            {
                IsOutCallSuccess = false;
                if (!string.IsNullOrEmpty(telephone))
                {
                    if (webBrowser != null && webBrowser.IsBrowserInitialized)
                    {
                        try
                        {
                            // The continuation runs after the page returns its result and hands its
                            // work to the UI thread. The surrounding try/catch only covers starting the script.
                            // An exception from t.Result inside the continuation is not caught by
                            // it.
                            TaskWebBrowser(telephone).ContinueWith(t => this.InvokeOnUiThreadIfRequired(() =>
                            {
                                // The first Result is the JavascriptResponse; the second is the
                                // value returned by the page's OnClickCall.
                                var rm = t.Result.Result;
                                if (rm != null && rm.ToString() != string.Empty)
                                {
                                    Logger.Write("有外呼结果：" + rm.ToString());
                                    PhoneResponse info= new PhoneResponse(rm.ToString());
                                    if( info.Result == "success")
                                    {
                                        AddLog("外呼成功！正在呼叫" + telephone);
                                        IsOutCallSuccess = true;
                                    }
                                    else if (info.Result == "error")
                                    {
                                        AddLog("外呼失败"+ info.Msg);

                                        // A message containing 外呼失败 sets IsOutCallSuccess true. A
                                        // message containing 未登录 dials through NewCallOut and then
                                        // sets the flag false, so this branch always ends false
                                        // whatever NewCallOut recorded. Other error messages leave
                                        // the flag false.
                                        if (info.Msg.Contains("外呼失败"))//回调JS判断依据
                                        {
                                            IsOutCallSuccess = true;
                                            Logger.Write("使用老综合受理平台外呼失败:坐席状态非置闲、小休" + info.Msg);
                                        }
                                        else if (info.Msg.Contains("未登录"))//回调JS判断依据
                                        {
                                            Logger.Write("使用老综合受理平台外呼失败:" + info.Msg);
                                            //新话务条外呼
                                            NewCallOut(telephone);
                                            IsOutCallSuccess = false;
                                        }
                                    }

                                }
                            }));
                            // Logged as soon as the script has been started, normally before the
                            // continuation above has run.
                            Logger.Write("外呼主线程|" + DateTime.Now);
                        }
                        catch (Exception ex)
                        {
                            Logger.Write("外呼异常1" + DateTime.Now + ex.ToString());
                            CommonUI.ShowErrorMessageBox("外呼失败！请确认老客服综合受理平台是否成功登录软电话");
                        }
                    }
                    else
                    {
                        // The browser is null or not yet initialised, so dialling goes through the
                        // portal HTTP path.
                        Logger.WriteFormat("webBrowser:没有加载成功");
                        //新话务条外呼
                        NewCallOut(telephone);
                    }
                }
            }
        }


        /// <summary>
        /// 呼叫中心外呼电话号码
        /// </summary>
        /// <returns></returns>
        public void CallOutPhone()
        {
            // Synchronously dials the head of OutCallList through the page, blocking the caller
            // until the script answers. A null or empty queue shows a notice, and a browser that
            // is not ready shows an error.
            try
            {
                if (OutCallList != null && OutCallList.Count > 0)
                {
                    if (webBrowser != null && webBrowser.IsBrowserInitialized)
                    {
                        // First() only peeks, so the entry stays queued; it is dialled again on
                        // the next call unless cbAutoCallOut dequeues it.
                        var telPhone = OutCallList.First().Value;

                        //已启动
                        var task = webBrowser.EvaluateScriptAsync(string.Format("OnClickCall({0})", JsonConvert.SerializeObject(telPhone ?? string.Empty)));
                        // Blocks the calling thread until the page script returns, then reads
                        // the response's Result.
                        task.Wait();
                        // A failed script task makes Wait throw an AggregateException, which
                        // reaches HandleUIException below.
                        var rm = task.Result.Result;
                        if (rm != null && rm.ToString() != string.Empty)
                        {
                            PhoneResponse hccJson = new PhoneResponse(rm.ToString());
                            if (hccJson.Result == "success")
                            {
                                AddLog("外呼成功！正在呼叫" + telPhone);
                                IsOutCallSuccess = true;
                                GoOnCount = 1;
                                //外呼成功，记录外呼成功队列
                                if (GetOutCallQueue != null)
                                    GetOutCallQueue(OutCallList);
                            }
                            else if (hccJson.Result == "error")
                            {
                                AddLog("外呼失败");
                                GoOnCount = 3;
                                // Codes 2, 3 and 4 get the seat-state prompt; any other error code
                                // gets the generic failure text with the page's message.
                                if (hccJson.ErrCode == "2" || hccJson.ErrCode == "3" || hccJson.ErrCode == "4")
                                {
                                    CommonUI.ShowErrorMessageBox("请确认坐席状态！" + hccJson.Msg);
                                }
                                else
                                {
                                    CommonUI.ShowErrorMessageBox("外呼失败！" + hccJson.Msg);
                                }
                            }
                        }
                    }
                    else
                    {
                        CommonUI.ShowErrorMessageBox("外呼失败！请在客服综合受理平台登录软电话");
                    }
                }
                else
                {
                    CommonUI.ShowErrorMessageBox("没有需要外呼的数据！");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 呼叫中心外呼电话号码
        /// </summary>
        /// <returns></returns>
        public void JustAutoOutCall(string telephone, string waybillNo, string outCallChannel)
        {
            // Same flow as OutCallAutoPhone. The difference is that the not-ready-browser fallback
            // is JustNewCallOut, which sends waybillNo and outCallChannel along with the number.
            Logger.Write("开始外呼》》》》》》》" + DateTime.Now + ":" + telephone);

            {
                IsOutCallSuccess = false;
                if (!string.IsNullOrEmpty(telephone))
                {
                    if (webBrowser != null && webBrowser.IsBrowserInitialized)
                    {
                        try
                        {
                            TaskWebBrowser(telephone).ContinueWith(t => this.InvokeOnUiThreadIfRequired(() =>
                            {
                                var rm = t.Result.Result;
                                if (rm != null && rm.ToString() != string.Empty)
                                {
                                    Logger.Write("有外呼结果：" + rm.ToString());
                                    PhoneResponse info = new PhoneResponse(rm.ToString());
                                    if (info.Result == "success")
                                    {
                                        AddLog("外呼成功！正在呼叫" + telephone);
                                        IsOutCallSuccess = true;
                                    }
                                    else if (info.Result == "error")
                                    {
                                        AddLog("外呼失败" + info.Msg);

                                        if (info.Msg.Contains("外呼失败"))//回调JS判断依据
                                        {
                                            IsOutCallSuccess = true;
                                            Logger.Write("使用老综合受理平台外呼失败:坐席状态非置闲、小休" + info.Msg);
                                        }
                                        else if (info.Msg.Contains("未登录"))//回调JS判断依据
                                        {
                                            Logger.Write("使用老综合受理平台外呼失败:" + info.Msg);
                                            //新话务条外呼
                                            NewCallOut(telephone);
                                            IsOutCallSuccess = false;
                                        }
                                    }

                                }
                            }));
                            Logger.Write("外呼主线程|" + DateTime.Now);
                        }
                        catch (Exception ex)
                        {
                            Logger.Write("外呼异常1" + DateTime.Now + ex.ToString());
                            CommonUI.ShowErrorMessageBox("外呼失败！请确认老客服综合受理平台是否成功登录软电话");
                        }
                    }
                    else
                    {
                        // Only this fallback forwards waybillNo and outCallChannel.
                        Logger.WriteFormat("webBrowser:没有加载成功");
                        //新话务条外呼
                        JustNewCallOut(telephone, waybillNo, outCallChannel);
                    }
                }
            }
        }

        /// <summary>
        /// 新话务条外呼--外呼前传入订单号和渠道
        /// </summary>
        /// <param name="telephone"></param>
        /// <param name="waybillNo"></param>
        private void JustNewCallOut(string telephone, string waybillNo, string outCallChannel)
        {
            // Same portal lookup and cloud-or-legacy choice as NewCallOut, but the order number
            // and channel are attached to the dial request on both paths.
            Logger.Write("新话务条外呼1 " + telephone);
            string url1 = hostNorrarelC5Portal + "/v2/basic/im/call/detail";
            string url2 = hostNorrarelC5Portal + "/v2/basic/im/call/detail";
            NewCallCenterRequest request = new NewCallCenterRequest();
            try
            {
                BodyResponse<NewAddressResponse> addressInfo = EncryptHttpHelper.OpenHttpRequest<NewAddressResponse, NewCallCenterRequest>(url2, request);
                Logger.Write("新话务条外呼2 " + JsonConvert.SerializeObject(addressInfo));

                BodyResponse<NewSeatResponse> seatInfo = EncryptHttpHelper.OpenHttpRequest<NewSeatResponse, NewCallCenterRequest>(url1, request);
                Logger.Write("新话务条外呼3 " + (seatInfo != null && seatInfo.Data != null ? seatInfo.Data.domain : string.Empty));

                string callAddress = addressInfo.Data.callAddress;
                string agentNo = seatInfo.Data.Seat;
                string deviceNo = seatInfo.Data.DeviceNo;
                Logger.Write("新话务条外呼4, 新呼叫中心地址" + callAddress + ", 登陆坐席号" + agentNo + ", 设备号" + deviceNo);

                if (string.IsNullOrEmpty(callAddress))
                {
                    Logger.Write("未配置呼叫中心地址，请在新综合受理平台配置保存呼叫中心地址");
                    CommonUI.ShowErrorMessageBox("未配置呼叫中心地址，请在新综合受理平台配置保存呼叫中心地址");
                }
                else
                {
                    //新话务条云呼叫中心
                    if (!string.IsNullOrEmpty(seatInfo.Data.domain) && !string.IsNullOrEmpty(seatInfo.Data.justtoken))
                    {
                        if (string.IsNullOrEmpty(deviceNo))
                        {
                            Logger.Write("未配置设备号，请在新综合受理平台配置保存坐席");
                            CommonUI.ShowErrorMessageBox("未配置设备号，请在新综合受理平台配置保存坐席");
                        }
                        else
                        {
                            string url = string.Format(callAddress + "/cti/just-ari?domain={0}&access_token={1}", seatInfo.Data.domain, seatInfo.Data.justtoken);

                            // Sent as a nested variables object, giving a body such as
                            // {"control":"click_call","caller":"<deviceNo>","callee":"<telephone>","variables":{"waybillNo":"<waybillNo>","outCallChannel":"<outCallChannel>"}}.
                            JObject jo1 = new JObject();
                            jo1.Add("waybillNo", waybillNo);
                            jo1.Add("outCallChannel", outCallChannel);
                            JObject jo = new JObject();
                            jo["control"] = "click_call";
                            jo["caller"] = deviceNo;
                            jo["callee"] = telephone;
                            jo["variables"] = jo1;
                            JustCallResultInfo result = HttpHelpers.PostCloudHttpResult(url, DataConvert.TypeToJson(jo));
                            if (result != null)
                            {
                                Logger.Write("新话务条外呼5 " + JsonConvert.SerializeObject(result));
                                if (!string.IsNullOrEmpty(result.Data))
                                {
                                    var res = JsonConvert.DeserializeObject<NewJustCloudCallResponse>(result.Data);
                                    if (res.errno == "0")
                                    {
                                        AddLog("外呼成功！请切换至新综合受理平台");
                                        IsOutCallSuccess = true;
                                    }
                                }
                                else
                                {
                                    Logger.Write("新话务条111 ：" + result.Message);
                                    CommonUI.ShowErrorMessageBox("新话务条：" + result.Message);
                                }
                            }
                            else
                            {
                                Logger.Write("云呼叫中心外呼失败！请尝试重新在客服综合受理平台登录软电话");
                                CommonUI.ShowErrorMessageBox("云呼叫中心外呼失败！请尝试重新在客服综合受理平台登录软电话");
                            }
                        }
                    }
                    else
                    {
                        // Legacy path: the same OnClickCall URL as NewCallOut, with outCallChannel
                        // and waybillNo appended as extra query parameters in that order.
                        JustCallResultInfo result = HttpHelpers.PostHttpResult(string.Format(callAddress + "/userweb/index.php?module=traffic&action=OnClickCall&extension={0}&phone={1}&outCallChannel={2}&waybillNo={3}", agentNo, telephone, outCallChannel, waybillNo));
                        if (result != null)
                        {
                            Logger.Write("新话务条外呼6 " + JsonConvert.SerializeObject(result));
                            if (!string.IsNullOrEmpty(result.Data))
                            {
                                var res = new NewJustCallResponse(result.Data);
                                if (res.Code == "0")
                                {
                                    Logger.Write("外呼成功！正在呼叫" + telephone);
                                    IsOutCallSuccess = true;
                                }
                                else if (res.Code == "1")
                                {
                                    Logger.Write("新话务条：" + res.Msg + "新话务条：" + res.Msg + " 请检查坐席状态或者外呼号码是否正确");
                                }
                            }
                            else
                            {
                                Logger.Write("新话务条112：" + result.Message);
                                CommonUI.ShowErrorMessageBox("新话务条：" + result.Message);
                            }
                        }
                        else
                        {
                            Logger.Write("外呼失败！请尝试重新在客服综合受理平台登录软电话");
                            CommonUI.ShowErrorMessageBox("外呼失败！请尝试重新在客服综合受理平台登录软电话");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Write("呼叫中心外呼失败：" + e);
                CommonUI.ShowErrorMessageBox("获取呼叫中心地址失败！");
            }
        }

        /// <summary>
        /// 呼叫中心自动外呼回调
        /// </summary>
        /// <param name="strResult"></param>
        public void cbAutoCallOut(string strResult)
        {
            // Result of an automatic queued dial reported by the page. An empty string is ignored;
            // otherwise the JSON is parsed on the callback thread and handled on the UI thread via
            // BeginInvoke.
            if (!string.IsNullOrEmpty(strResult))
            {
                PhoneResponse hccJson = new PhoneResponse(strResult);
                Action show = () =>
                {
                    if (hccJson.Result == "success")
                    {
                        // On success the queue is left unchanged and passed whole to
                        // GetOutCallQueue subscribers.
                        IsOutCallSuccess = true;
                        if (GetOutCallQueue != null)
                            GetOutCallQueue(OutCallList);
                    }
                    else if (hccJson.Result == "error")
                    {
                        //"2","3","4",这三种方式需要用户手动点击，其它的根据后续情况，在判断是否需要手动外呼
                        if (hccJson.ErrCode == "2" || hccJson.ErrCode == "3" || hccJson.ErrCode == "4")
                        {
                            CommonUI.ShowErrorMessageBox("请确认坐席状态！" + hccJson.Msg);
                        }
                        else
                        {
                            AddLog("外呼失败");
                            // Removes the head entry so the next queued number moves to the front;
                            // codes 2, 3 and 4 keep it queued for a manual retry.
                            if (OutCallList != null && OutCallList.Count > 0)
                                OutCallList.Dequeue();
                        }
                    }
                };
                this.BeginInvoke(show);
            }
        }

        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="strMsg"></param>
        public void cbLogMsg(string strMsg)
        {
            // Error report from the page: stops the ringing blink and shows the code and message
            // in the status line. A message box appears only when PhoneErrorMsg maps the code to
            // non-blank text.
            this.InvokeOnUiThreadIfRequired(() =>
            {
                if (!string.IsNullOrEmpty(strMsg))
                {
                    timer1.Enabled = false;
                    PhoneResponse hccJson = new PhoneResponse(strMsg);
                    AddLog("错误代码:" + hccJson.ErrCode + "-" + hccJson.Msg);

                    var message = PhoneErrorMsg.ErrorMsg(hccJson.ErrCode);
                    if (!string.IsNullOrWhiteSpace(message))
                    {
                        CommonUI.ShowErrorMessageBox("软电话错误！" + message);
                    }
                }
            });
        }

        /// <summary>
        /// 外呼
        /// </summary>
        /// <param name="strResult"></param>
        public void cbCallout(string strResult)
        {
            // Page callback for a manual outbound dial: success only updates the status, and error
            // also shows the mapped text for ErrCode.
            this.InvokeOnUiThreadIfRequired(() =>
            {
                if (!string.IsNullOrEmpty(strResult))
                {
                    PhoneResponse hccJson = new PhoneResponse(strResult);
                    if (hccJson.Result == "success")
                    {
                        AddLog("外呼成功");
                    }
                    else if (hccJson.Result == "error")
                    {
                        AddLog("外呼失败");
                        CommonUI.ShowErrorMessageBox("外呼错误！" + PhoneErrorMsg.ErrorMsg(hccJson.ErrCode));
                    }
                }
            });
        }

        /// <summary>
        /// 接听
        /// </summary>
        /// <param name="strResult"></param>
        public void cbRinging(string strResult)
        {
            // Incoming-call notice. It records the caller details used by the blinking status,
            // starts timer1, and composes routeSign from the member name plus the routing source.
            this.InvokeOnUiThreadIfRequired(() =>
            {
                // Only the empty string is skipped here.
                if (strResult != "")
                {
                    PhoneCallResponse hccJson = new PhoneCallResponse(strResult);
                   

                    ringingNum = hccJson.CallTel;
                    // Resetting the counter before enabling timer1 gives every new call the full
                    // blink cycle traced in timer1_Tick.
                    ringingCount = 0;

                    timer1.Enabled = true;

                    // Two spaces when no hotline number is given, otherwise two spaces followed by
                    // the 热线号码 label and the number.
                    enterNo = string.IsNullOrEmpty(hccJson.Enterno)? "  ": "  热线号码：" + hccJson.Enterno;

                    // RouteSign "1" and "0" name the routing source; anything else names the
                    // queue. GetVipName returns "" on any failure, so routeSign can be just "
                    // 本地直拨".
                    if (!string.IsNullOrEmpty(hccJson.RouteSign) && hccJson.RouteSign == "1")
                    {
                        routeSign = GetVipName(hccJson.CallTel) + " 总部分流";
                        AddLog("正在接听:" + hccJson.CallTel + enterNo + routeSign);
                    }
                    else if (!string.IsNullOrEmpty(hccJson.RouteSign) && hccJson.RouteSign == "0")
                    {
                        routeSign = GetVipName(hccJson.CallTel) + " 本地直拨";
                        AddLog("正在接听:" + hccJson.CallTel + enterNo + routeSign);
                    }
                    else
                    {
                        // For example, queue "903" gives " 队列号：快递投诉"; an unknown queue leaves the
                        // label empty after the colon.
                        routeSign = GetVipName(hccJson.CallTel) + " 队列号：" + GetQueueName(hccJson.Queue);
                        AddLog("正在接听:" + hccJson.CallTel + enterNo + routeSign);
                    }

                    Logger.Write("只能语音下单代码跟踪cbRinging：" + routeSign);

                    //呼入
                    if (hccJson.Calltype == "1")
                    { 
                        // Only Calltype "1" is forwarded to Ringing subscribers.
                        if (Ringing != null)
                            Ringing(hccJson);
                    }
                    else if (hccJson.Calltype == "2")//如果为呼出
                    {
                        if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE)
                        {
                            CrmOrgCallRecordRequest request = new CrmOrgCallRecordRequest();
                            request.CallId = hccJson.Serialno;
                        }
                    }

                    //每次接听前先清空运单号
                    this.txtWaybillNo.Text = string.Empty;

                    // The box is cleared first, so a call without a waybill number never shows the
                    // previous call's number.
                    if (!string.IsNullOrEmpty(hccJson.WaybillNo))
                    {
                        this.txtWaybillNo.Text = hccJson.WaybillNo;
                    }
                }
            });
        }

        /// <summary>
        /// 通话响应事件
        /// </summary>
        /// <param name="strResult"></param>
        public void cbLink(string strResult)
        {
            // Connect notice: stops the ringing blink, starts the talk clock from zero, then
            // notifies subscribers. An empty payload is ignored.
            this.InvokeOnUiThreadIfRequired(() =>
            {
                if (strResult != "")
                {
                    PhoneCallResponse response = new PhoneCallResponse(strResult);
                    timer1.Enabled = false;
                    // Times returns to 0 at once, but lblTalkTime only changes on the first timer2
                    // tick, one second later, to "00:01".
                    StartTime2();

                    if (Linked != null)
                        Linked(response);
                    GoOnCount = 2;
                }
            });
        }

        /// <summary>
        /// 通话结束
        /// </summary>
        /// <param name="strResult"></param>
        public void cbUnlink(string strResult)
        {
            // Runs whatever strResult holds. lblTalkTime keeps its last value because EndTime2
            // only stops timer2, so waybill controls shown after 40 minutes stay visible until the
            // label changes again.
            this.InvokeOnUiThreadIfRequired(() =>
            {
                AddLog("已挂断");
                timer1.Enabled = false;
                EndTime2();

                if (Unlink != null)
                    Unlink();
            });
        }

        /// <summary>
        /// 转移触发事件
        /// </summary>
        /// <param name="strResult"></param>
        public void cbTransfer(string strResult)
        {
            // Logged on the callback thread before switching to the UI thread.
            Logger.Write("转接回调：" + strResult);
            this.InvokeOnUiThreadIfRequired(() =>
            {
                if (strResult != "")
                {
                    PhoneResponse hccJson = new PhoneResponse(strResult);

                    if (hccJson.Result == "success")
                    {
                        AddLog("转移成功");
                    }
                    else if (hccJson.Result == "error")
                    {
                        AddLog("转移失败");
                        CommonUI.ShowErrorMessageBox("转移失败！" + PhoneErrorMsg.ErrorMsg(hccJson.ErrCode));
                    }
                }
            });
        }

        /// <summary>
        /// 状态变更回调
        /// </summary>
        /// <param name="strResult"></param>
        public void cbStatuschange(string strResult)
        {
            // Only the messages "online" and "queuebusy" update the status; any other status is
            // ignored.
            this.InvokeOnUiThreadIfRequired(() =>
            {
                if (!string.IsNullOrEmpty(strResult))
                {
                    PhoneResponse hccJson = new PhoneResponse(strResult);
                    switch (hccJson.Msg)
                    {
                        case "online":
                            AddLog("座席当前状态:置闲");
                            break;
                        case "queuebusy":
                            AddLog("座席当前状态:置忙");
                            break;
                        default:
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// 状态变更回调
        /// </summary>
        /// <param name="strResult"></param>
        public void cbSetstatus(string strResult)
        {
            // Any non-empty payload counts as success: the blink stops and the status shows
            // 取消整理成功.
            this.InvokeOnUiThreadIfRequired(() =>
            {
                if (!string.IsNullOrEmpty(strResult))
                {
                    timer1.Enabled = false;
                    AddLog("取消整理成功");
                }
            });
        }

        /// <summary>
        /// Asks for a work number in a dialog, then transfers through the page's
        /// ExpressTransferCall script, blocking the UI thread until it answers.
        /// </summary>
        private void btnTurn_Click(object sender, EventArgs e)
        {
            FrmTurnCall frmTurnCall = new FrmTurnCall();
            frmTurnCall.StartPosition = FormStartPosition.CenterScreen;
            if (frmTurnCall.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var WorkNumber = frmTurnCall.TurnNumber.Trim();
                    //调用js方法
                    var task = webBrowser.EvaluateScriptAsync(string.Format("ExpressTransferCall({0})", JsonConvert.SerializeObject(WorkNumber)));
                    task.Wait();
                    var rm = task.Result.Result;
                    // The null-conditional lets an empty or missing script result skip parsing.
                    if (!string.IsNullOrEmpty(rm?.ToString()))
                    {
                        PhoneResponse hccJson = new PhoneResponse(rm.ToString());
                        if (hccJson.Result == "success")
                        {
                            AddLog("转接成功");
                        }
                        else if (hccJson.Result == "error")
                        {
                            AddLog("转接失败");
                            CommonUI.ShowErrorMessageBox("转接失败！" + hccJson.Msg);
                        }
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// Manual dial: the user enters a number in the shared FrmOutCall dialog, and the page
        /// dials it synchronously; without a browser it goes through NewCallOut.
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e)
        {
            IsOutCallSuccess = false;
            // FrmOutCall.Instance() returns a shared form, so PhoneNum can still hold the value
            // from a previous dialog.
            FrmOutCall frmOutCall = FrmOutCall.Instance();
            frmOutCall.StartPosition = FormStartPosition.CenterScreen;
            if (frmOutCall.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var PhoneNum = frmOutCall.PhoneNum;

                    //已启动
                    if (webBrowser != null)
                    {
                        // Only null is checked here, not IsBrowserInitialized as in the other page
                        // paths; Wait blocks the UI thread until the script answers.
                        var task = webBrowser.EvaluateScriptAsync(string.Format("OnClickCall({0})", JsonConvert.SerializeObject(PhoneNum ?? string.Empty)));
                        task.Wait();
                        var rm = task.Result.Result;
                        if (!string.IsNullOrEmpty(rm.ToString()))
                        {
                            Logger.Write("有外呼结果1：" + rm.ToString());
                            PhoneResponse hccJson = new PhoneResponse(rm.ToString());
                            if (hccJson.Result == "success")
                            {
                                AddLog("外呼成功！正在呼叫" + PhoneNum);
                                IsOutCallSuccess = true;
                            }
                            else if (hccJson.Result == "error")
                            {
                                AddLog("外呼失败");
                                CommonUI.ShowErrorMessageBox("外呼失败！" + hccJson.Msg);
                            }
                        }
                    }
                    else//未启动
                    {
                        // Without a browser the number goes straight to the portal HTTP path.
                        Logger.WriteFormat("外呼失败！请在老客服投诉综合受理平台登陆软电话，尝试用新话务条外呼");
                        NewCallOut(PhoneNum);
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// After the address settings are saved, the toolbar page is reloaded from the new
        /// JustCallAddress. The reload raises FrameLoadEnd again, which re-injects the login
        /// script.
        /// </summary>
        private void btnSetAddress_Click(object sender, EventArgs e)
        {
            FrmSoftPhoneConfig frmSetAddress = new FrmSoftPhoneConfig();
            if (frmSetAddress.ShowDialog() == DialogResult.OK)
            {
                //加载软电话地址
                var url = CRMSettings.Instance().GetString("JustCallAddress") + "/userweb/index.php?module=toolbar&action=index&workno=" + AuthManager.AuthUserInfo.LoginName;
                webBrowser.Load(url);
            }
        }

        /// <summary>
        /// 获取会员账号名称
        /// </summary>
        /// <param name="phoneNum"></param>
        /// <returns></returns>
        private string GetVipName(string phoneNum)
        {
            // Looks up a member nickname for the caller through a signed form post. Every failure,
            // such as a null number, network errors, bad JSON or missing fields, returns "".
            try
            {
                // Takes the last 11 digits of the number. For example, "0012345678901" matches
                // "12345678901"; with no match, the Match's text is empty and the username is sent
                // empty.
                var _matchReg = new Regex("[0-9]{11}$", RegexOptions.IgnoreCase);
                Match match = _matchReg.Match(phoneNum);
                var time = GetTime();
                //获取全网会员信息
                var url = _vipInterfaceUrl;

                //加密的键值串
                string secret = _vipSecretKey;

                // Method code and version sent in the form body and also included in the signed
                // string.
                string code = "m.user.info";
                string version = "1.0";

                // The signed string is the data JSON, then the code, version, timestamp, app value
                // and secret, concatenated in that order. It is hashed to a lowercase 32-character
                // MD5 hex string.
                var md5str = "{\"refresh\":true,\"username\":\"" + match + "\"}"
                             + code
                             + version
                             + @""
                             + time
                             + "YOUR_APP_ID"
                             + secret;
                //md5加密
                string sign = Md5Helper.GetMD5UTF8ToLower_32(md5str);

                // The same data JSON, code, time, app and version appear unencoded in the form
                // body, so the server can rebuild the signed string.
                var postStr = "data={\"refresh\":true,\"username\":\"" + match + "\"}" +
                                   "&code=m.user.info&sign=" + sign + "&time=" + time + "&app=YOUR_APP_ID&version=1.0&fields=" + @"";

                var json = @GetVipCustomerInfo.GetVipCustomerInfoData(url, postStr);

                var jsonResult = JObject.Parse(json);

                if (jsonResult != null)
                {
                    // A response without user or nickname throws here and falls through to the
                    // catch.
                    var nickName = jsonResult["user"]["nickname"].ToString();

                    var finalName = "星辰会员：" + nickName;

                    return finalName;
                }
                else
                {   
                    return "";
                }
            }
            catch (Exception)
            {               
                return "";
            }
        }

        /// <summary>
        ///  获取时间戳
        /// </summary>
        /// <returns></returns>
        public string GetTime()
        {
            // Milliseconds since the Unix epoch in UTC, truncated to a whole number; 1.5 seconds
            // after the epoch gives "1500".
            var current = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            return current.ToString();
        }

        /// <summary>
        /// 根据队列号取队列名称
        /// </summary>
        /// <param name="queueNo"></param>
        /// <returns></returns>
        public string GetQueueName(string queueNo)
        {
            // Maps the fixed queue codes 901 to 917 to display names; any other code, including
            // null, returns an empty string.
            string queueName = string.Empty;
            switch (queueNo)
            {
                case "901":
                    queueName = "快递查件";
                    break;
                case "902":
                    queueName = "快递下单";
                    break;
                case "903":
                    queueName = "快递投诉";
                    break;
                case "904":
                    queueName = "888下单";
                    break;
                case "905":
                    queueName = "888查件";
                    break;
                case "906":
                    queueName = "888投诉";
                    break;
                case "907":
                    queueName = "海外业务咨询";
                    break;
                case "908":
                    queueName = "海外快件查询";
                    break;
                case "909":
                    queueName = "海外投诉建议";
                    break;
                case "910":
                    queueName = "海外英语服务";
                    break;
                case "911":
                    queueName = "快运下单";
                    break;
                case "912":
                    queueName = "快运查件";
                    break;
                case "913":
                    queueName = "快运投诉";
                    break;
                case "914":
                    queueName = "计时达下单";
                    break;
                case "915":
                    queueName = "计时达查件";
                    break;
                case "916":
                    queueName = "计时达投诉";
                    break;
                case "917":
                    queueName = "计时达咨询";
                    break;
                default:
                    break;
            }
            return queueName;
        }

        /// <summary>
        /// Zeroes the second counter before enabling timer2, so the first tick shows one second.
        /// </summary>
        private void StartTime2()
        {
            Times = 0;
            this.timer2.Enabled = true;
        }

        /// <summary>
        /// Stops counting but leaves Times and lblTalkTime as they were.
        /// </summary>
        private void EndTime2()
        {
            timer2.Enabled = false;
        }


        /// <summary>
        /// With Interval 1000 and 300 added per tick, the checks run at counts 0, 300, up to 3900
        /// (14 ticks), each toggling labStatus between blank and the call text. On the 15th tick
        /// the count is 4200, so the text is left showing and the timer stops. That is about 15
        /// seconds of blinking.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (ringingCount > 4000)
            {
                this.labStatus.Text = "有新的来电:" + ringingNum + enterNo + " " + routeSign;
                timer1.Enabled = false;
            }
            else
            {
                if (string.IsNullOrEmpty(this.labStatus.Text))
                {
                    this.labStatus.Text = "有新的来电:" + ringingNum + enterNo + " " + routeSign;
                }
                else
                {
                    this.labStatus.Text = "";
                }
            }
            ringingCount += 300;
        }

        /// <summary>
        /// Formats Times as minutes:seconds with zero padding. For example, 7 gives "00:07", 125
        /// gives "02:05" and 3725 gives "62:05"; minutes are not wrapped into hours.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            Times += 1;
            if (Times > 59)
            {
                int t1 = Times % 60;
                int t2 = Times / 60;
                lblTalkTime.Text = t1 > 9 ? String.Format((t2 > 9 ? "{0}:{1}" : "0{0}:{1}"), t2, t1) : String.Format((t2 > 9 ? "{0}:0{1}" : "0{0}:0{1}"), t2, t1);
            }
            else
            {
                lblTalkTime.Text =String.Format((Times > 9 ? "00:{0}" : "00:0{0}"), Times);
            }
        }

        /// <summary>
        /// Shows the waybill box and the group-chat button once the minutes part of the talk time
        /// reaches 40 (e.g. "41:03"), and hides them below that, e.g. after cbUnsetdnd writes
        /// "00:00".
        /// </summary>
        private void lblTalkTime_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.lblTalkTime.Text))
            {
                var times = this.lblTalkTime.Text.Split(':');

                var i = 0;
                if (times.Length > 0)
                {
                    i = Convert.ToInt32(times[0]);
                }

                if (i >= 40)
                {
                    lblWaybillNo.Visible = true;
                    this.txtWaybillNo.Visible = true;
                    this.btnChat.Visible = true;
                }
                else
                {
                    this.lblWaybillNo.Visible = false;
                    this.txtWaybillNo.Visible = false;
                    this.btnChat.Visible = false;
                }
            }
        }

        /// <summary>
        /// Raised with the waybill number typed in txtWaybillNo after ValidateWaybillNo accepts it.
        /// </summary>
        public event Action<string> GroupChat;



        #region 群聊

        /// <summary>
        /// With no subscriber, nothing happens.
        /// </summary>
        private void OnGroupChat(string waybillNo)
        {
            if (this.GroupChat != null)
            {
                this.GroupChat(waybillNo);
            }
        }

        /// <summary>
        /// The event is raised with the untrimmed box text, even though validation checks a
        /// trimmed, upper-cased copy.
        /// </summary>
        private void btnChat_Click(object sender, EventArgs e)
        {
            if (!ValidateWaybillNo())
                return;
            OnGroupChat(this.txtWaybillNo.Text);
        }

        /// <summary>
        /// Checks the order in txtWaybillNo. Empty text is rejected first. A trimmed value starting
        /// with CRM, in any case, passes without a barcode check. Text equal to a fixed literal is
        /// rejected. Everything else must pass BarcodeHelper.Vaildate as a waybill number.
        /// </summary>
        private bool ValidateWaybillNo()
        {
            var strMessage = "";
            if (string.IsNullOrEmpty(this.txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入运单号");
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }

            if (this.txtWaybillNo.Text.Trim().ToUpper().StartsWith("CRM"))
            {
                return true;
            }
            else
            {
                // Compared with the text exactly as typed, without trimming.
                if (this.txtWaybillNo.Text == "**********")
                {
                    CommonUI.ShowNoticeMessageBox("运单号格式不正确");
                    this.txtWaybillNo.Focus();
                    this.txtWaybillNo.SelectAll();
                    return false;

                }
                else
                {
                    // Vaildate receives the trimmed, upper-cased text and fills strMessage through
                    // ref, and that message is shown on failure.
                    if (!BarcodeHelper.Vaildate(this.txtWaybillNo.Text.Trim().ToUpper(), C5.Mdm.Service.Contract.BarCodeType.WaybillNo,ref strMessage))
                    {
                        CommonUI.ShowNoticeMessageBox(strMessage);
                        this.txtWaybillNo.Focus();
                        return false;
                    }
                    return true;
                }
            }
        }

        #endregion

        /// <summary>
        /// The page's LoginOut script is started only when disposing with a components container,
        /// and before that container is released; it is not awaited.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                PhoneLayout();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar layout. The waybill label, box and group-chat button start hidden.
        /// Both timers tick every 1000 ms and share components, so they are disposed with it. The
        /// Load handler is wired here, so UcJustPhone_Load runs when the control is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pcMain = new DevExpress.XtraEditors.PanelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.btnChat = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetAddress = new DevExpress.XtraEditors.SimpleButton();
            this.labDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblTalkTime = new DevExpress.XtraEditors.LabelControl();
            this.btnTurn = new DevExpress.XtraEditors.SimpleButton();
            this.labStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnCall = new DevExpress.XtraEditors.SimpleButton();
            this.pcWeb = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pcMain)).BeginInit();
            this.pcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pcMain
            // 
            this.pcMain.Controls.Add(this.txtWaybillNo);
            this.pcMain.Controls.Add(this.lblWaybillNo);
            this.pcMain.Controls.Add(this.btnChat);
            this.pcMain.Controls.Add(this.btnSetAddress);
            this.pcMain.Controls.Add(this.labDescription);
            this.pcMain.Controls.Add(this.lblTalkTime);
            this.pcMain.Controls.Add(this.btnTurn);
            this.pcMain.Controls.Add(this.labStatus);
            this.pcMain.Controls.Add(this.btnCall);
            this.pcMain.Controls.Add(this.pcWeb);
            this.pcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcMain.Location = new System.Drawing.Point(0, 0);
            this.pcMain.Name = "pcMain";
            this.pcMain.Size = new System.Drawing.Size(769, 93);
            this.pcMain.TabIndex = 0;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(455, 35);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(123, 20);
            this.txtWaybillNo.TabIndex = 239;
            this.txtWaybillNo.Visible = false;
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblWaybillNo.Location = new System.Drawing.Point(407, 38);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Size = new System.Drawing.Size(48, 14);
            this.lblWaybillNo.TabIndex = 240;
            this.lblWaybillNo.Text = "运单号：";
            this.lblWaybillNo.Visible = false;
            // 
            // btnChat
            // 
            this.btnChat.Location = new System.Drawing.Point(578, 35);
            this.btnChat.Name = "btnChat";
            this.btnChat.Size = new System.Drawing.Size(72, 20);
            this.btnChat.TabIndex = 27;
            this.btnChat.Text = "一键群聊";
            this.btnChat.Visible = false;
            this.btnChat.Click += new System.EventHandler(this.btnChat_Click);
            // 
            // btnSetAddress
            // 
            this.btnSetAddress.Location = new System.Drawing.Point(293, 34);
            this.btnSetAddress.Name = "btnSetAddress";
            this.btnSetAddress.Size = new System.Drawing.Size(73, 23);
            this.btnSetAddress.TabIndex = 26;
            this.btnSetAddress.Text = "地址配置";
            this.btnSetAddress.Click += new System.EventHandler(this.btnSetAddress_Click);
            // 
            // labDescription
            // 
            this.labDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDescription.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labDescription.Location = new System.Drawing.Point(86, 64);
            this.labDescription.Name = "labDescription";
            this.labDescription.Size = new System.Drawing.Size(169, 13);
            this.labDescription.TabIndex = 25;
            this.labDescription.Text = "本工具条仅限集时通讯使用！";
            // 
            // lblTalkTime
            // 
            this.lblTalkTime.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblTalkTime.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTalkTime.Location = new System.Drawing.Point(168, 36);
            this.lblTalkTime.Name = "lblTalkTime";
            this.lblTalkTime.Size = new System.Drawing.Size(37, 18);
            this.lblTalkTime.TabIndex = 24;
            this.lblTalkTime.Text = "00:00";
            this.lblTalkTime.TextChanged += new System.EventHandler(this.lblTalkTime_TextChanged);
            // 
            // btnTurn
            // 
            this.btnTurn.Location = new System.Drawing.Point(5, 34);
            this.btnTurn.Name = "btnTurn";
            this.btnTurn.Size = new System.Drawing.Size(65, 23);
            this.btnTurn.TabIndex = 21;
            this.btnTurn.Text = "转接";
            this.btnTurn.Click += new System.EventHandler(this.btnTurn_Click);
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labStatus.Location = new System.Drawing.Point(5, 64);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(65, 13);
            this.labStatus.TabIndex = 23;
            this.labStatus.Text = "软电话状态";
            // 
            // btnCall
            // 
            this.btnCall.Location = new System.Drawing.Point(86, 34);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(65, 23);
            this.btnCall.TabIndex = 22;
            this.btnCall.Text = "外呼";
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // pcWeb
            // 
            this.pcWeb.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcWeb.Location = new System.Drawing.Point(2, 2);
            this.pcWeb.Name = "pcWeb";
            this.pcWeb.Size = new System.Drawing.Size(765, 25);
            this.pcWeb.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // UcJustPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pcMain);
            this.Name = "UcJustPhone";
            this.Size = new System.Drawing.Size(769, 93);
            this.Load += new System.EventHandler(this.UcJustPhone_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcMain)).EndInit();
            this.pcMain.ResumeLayout(false);
            this.pcMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
