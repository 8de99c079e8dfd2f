/*
 * A phone toolbar control for agents that hosts a call-center web page in a WebBrowser and drives
 * it in both directions. Buttons for login, logout, call out and transfer call functions in the
 * page with InvokeScript. Each call's result string is parsed into PhoneResponse and shown in the
 * status label or in a message box. The page calls back into the public cb* methods because the
 * control is its ObjectForScripting. Those callbacks run two timers, one blinking an incoming-call
 * notice and one counting talk time, and raise Ringing, Linked and Unlink for the host form.
 * Instance() hands out one shared control and builds a new one once the old one is disposed.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using CefSharp;
using System.Text.RegularExpressions;
using C5.CRM.Client.Config;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 软电话控件
    /// </summary>
    //作为JS来识别登录外呼等情况
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class UcPhone : UserControl
    {
        /// <summary>
        /// Shared instance returned by Instance(); replaced once it has been disposed, so callers
        /// never get a disposed control back.
        /// </summary>
        private static UcPhone instance;

        public static UcPhone Instance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new UcPhone();
            }
            return instance;
        }

        /// <summary>
        /// Milliseconds the incoming-call notice has blinked so far, advanced 300 per timer1 tick
        /// and reset by cbRinging.
        /// </summary>
        private int ringingCount = 0;

        /// <summary>
        /// Private, so the control is only built through Instance().
        /// </summary>
        UcPhone()
        {
            InitializeComponent();
        }

        private void UcPhone_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so design-time loading does not navigate to the call-center
            // page.
            if (!this.DesignMode)
            {
                InitPhoneTool();
                btnLogin.Enabled = true;
                btnLogout.Enabled = false;
                // Busy-after-login is checked by default; LoginSetBusy reads this after a
                // successful login.
                ceSetBusy.Checked = true;
            }
        }

        /// <summary>
        /// 初始话软电话
        /// </summary>
        public void InitPhoneTool()
        {
            webBrowser1.Width = 550;
            webBrowser1.Height = 35;
            // Requires the ComVisible attribute on the class; the page's script can then reach
            // this control's public methods.
            webBrowser1.ObjectForScripting = this;//作为JS来识别登录外呼等情况
            webBrowser1.ScriptErrorsSuppressed = false;//是否显示网页加载错误信息（false：弹出提示；true：不弹出提示）
            // Subscribed on every call, so calling InitPhoneTool more than once adds the handler
            // again.
            webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
            // The address comes from the CallCenterAddress setting with the toolbar page path
            // appended; type=cs is part of the query string.
            string strURL = CRMSettings.Instance().GetString("CallCenterAddress") + @"/toolbar/toolbar.php?type=cs";
            this.webBrowser1.Navigate(strURL);
        }

        /// <summary>
        /// 网页加载完成，设置网页的元素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Document may be null or may not contain the element, so both cases are checked
            // before the page's button is wired to reset the talk-time label.
            HtmlElement btnUnWrapup = this.webBrowser1.Document?.GetElementById("btn_unwrapup");
            if (btnUnWrapup != null)
            {
                btnUnWrapup.Click += new HtmlElementEventHandler(btnUnWrapup_Click);
            }
            // DocumentCompleted also fires for about:blank, so the success message is only shown
            // for the real page.
            if (e.Url.ToString() != "about:blank")
            {
                this.AddLog("坐席工具条加载成功");
            }
        }

        /// <summary>
        /// 设置通话时间为0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnWrapup_Click(object sender, HtmlElementEventArgs e)
        {
            this.lblTalkTime.Text = "00:00";
        }

        /// <summary>
        /// 在状态栏显示一条记录
        /// </summary>
        /// <param name="msg"></param>
        private void AddLog(string msg)
        {
            this.labStatus.Text = msg;
        }

        /// <summary>
        /// 点击“登录”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            this.Login(this.txtSeat.Text.Trim(), this.txtPassword.Text.Trim());
        }

        /// <summary>
        /// Enter in the password box logs in the same way as clicking the login button; focus moves
        /// to the button first, so it sits there after any message box closes.
        /// </summary>
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnLogin.Focus();
                this.Login(this.txtSeat.Text.Trim(), this.txtPassword.Text.Trim());
            }
        }


        /// <summary>
        /// 登录成功 置忙
        /// </summary>
        private void LoginSetBusy()
        {
            if (this.ceSetBusy.Checked)
            {
                this.webBrowser1.Document.InvokeScript("setStatus");
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="username">座席工号</param>
        /// <param name="password">坐席密码</param> 
        private void Login(string username, string password)
        {
            try
            {
                if (string.IsNullOrEmpty(username))
                {
                    CommonUI.ShowNoticeMessageBox("请输入坐席号！", this.txtSeat);
                    return;
                }
                if (string.IsNullOrEmpty(password))
                {
                    CommonUI.ShowNoticeMessageBox("请输入密码！", this.txtPassword);
                    return;
                }
                // Only this setting is trimmed; the bind number and bind type are passed to the
                // page exactly as configured.
                string CallCenterNumber = CRMSettings.Instance().GetString("CallCenterNumber").Trim();
                string CallCenterBindNum = CRMSettings.Instance().GetString("CallCenterBindNum");    //绑定号码
                string CallCenterBindType = CRMSettings.Instance().GetString("CallCenterBindType"); //绑定方式，软电话型:callno表示话机举杯座席进行绑定；IP话机型:telno表示话机绑定座席                
                // "1" asks the page to put the agent in the idle state once login succeeds.
                string CallCenterOnlineOnLogin = "1"; //登录后置闲
                object objResult = this.webBrowser1.Document.InvokeScript("doLogin", new object[] {
                    username,/*坐席工号*/ 
                    password,/*密码*/ 
                    "callno",/*话机呼叫号码式绑定：CallCenterBindType; IP话机绑定：telno*/
                    CallCenterNumber,/*callno*/
                    CallCenterBindType,/*callno*/
                    CallCenterBindNum,/*绑定号码*/
                    CallCenterOnlineOnLogin/*登录后置闲*/
                });
                if (objResult != null)
                {
                    PhoneResponse response = new PhoneResponse(objResult.ToString());
                    if (response.Result == "success")
                    {
                        LoginSetBusy();

                        AddLog("登录成功");
                        // Login and logout buttons are toggled only on "success", so a failed
                        // login leaves the user free to retry.
                        this.btnLogin.Enabled = false;
                        this.btnLogout.Enabled = true;
                    }
                    else if (response.Result == "error")
                    {
                        AddLog("登录失败");
                        CommonUI.ShowErrorMessageBox("登录失败！" + PhoneErrorMsg.ErrorMsg(response.ErrCode));
                        this.btnLogin.Focus();
                    }
                }
                else
                {
                    AddLog("网络异常，请检查网络");
                    CommonUI.ShowErrorMessageBox("网络异常，请检查网络");
                    this.btnLogin.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            try
            {
                // "1" asks the page to unbind the phone on logout.
                string CallCenterUnbind = "1"; //退出后解除绑定
                object objResult = this.webBrowser1.Document.InvokeScript("doLogout", new object[] { CallCenterUnbind });
                if (objResult != null)
                {
                    PhoneResponse response = new PhoneResponse(objResult.ToString());
                    // Buttons go back to the logged-out state only on "success"; a null result
                    // does nothing and shows nothing.
                    if (response.Result == "success")
                    {
                        AddLog("退出成功");
                        this.btnLogin.Enabled = true;
                        this.btnLogout.Enabled = false;

                    }
                    else if (response.Result == "error")
                    {
                        AddLog("退出失败");
                        CommonUI.ShowErrorMessageBox("退出失败！" + PhoneErrorMsg.ErrorMsg(response.ErrCode));
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        //普通外呼 无客户号码
        private static event Action<string> OnCallOut;

        /// <summary>
        /// Shows the call-out dialog exactly as a click on the call button would; the sender and
        /// event arguments are unused there.
        /// </summary>
        public void CallOutForAll()
        {
            btnCall_Click(null, null);
        }

        /// <summary>
        /// Dials the number already held by the given dialog without showing it. The page's
        /// doCallout result goes to the status label or an error box, and a page that has not
        /// loaded gives a notice instead.
        /// </summary>
        public void CallOutForAll(FrmOutCall frmOutCall)
        {
            try
            {
                if (this.webBrowser1.Document != null)
                {
                    // 设置要呼出的号码                     
                    string struNum = frmOutCall.PhoneNum;
                    object objResult = this.webBrowser1.Document.InvokeScript("doCallout", new object[] { struNum });
                    if (objResult != null)
                    {
                        PhoneResponse response = new PhoneResponse(objResult.ToString());
                        if (response.Result == "success")
                        {
                            // The raw result string is appended to the message so the page's full
                            // reply is visible.
                            AddLog("外呼成功" + objResult);
                        }
                        else if (response.Result == "error")
                        {
                            AddLog("外呼失败");
                            CommonUI.ShowErrorMessageBox("外呼失败！" + PhoneErrorMsg.ErrorMsg(response.ErrCode));
                        }
                    }
                }
                else
                {
                    CommonUI.ShowErrorMessageBox("外呼失败！请在客服投诉综合受理平台登陆软电话");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 外呼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCall_Click(object sender, EventArgs e)
        {
            // The dialog comes from FrmOutCall.Instance(), so the same dialog, and whatever it
            // still holds, may be shown again.
            FrmOutCall frmCall = FrmOutCall.Instance();
            frmCall.StartPosition = FormStartPosition.CenterScreen;
            // Nothing is dialed unless the user confirms with OK.
            if (frmCall.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // 设置要呼出的号码                     
                    string struNum = frmCall.PhoneNum;
                    if (this.webBrowser1.Document != null)
                    {
                        object objResult = this.webBrowser1.Document.InvokeScript("doCallout", new object[] { struNum });
                        if (objResult != null)
                        {
                            PhoneResponse response = new PhoneResponse(objResult.ToString());
                            if (response.Result == "success")
                            {
                                AddLog("外呼成功" + objResult);
                            }
                            else if (response.Result == "error")
                            {
                                AddLog("外呼失败");
                                CommonUI.ShowErrorMessageBox("外呼失败！" + PhoneErrorMsg.ErrorMsg(response.ErrCode));
                            }
                        }
                    }
                    else
                    {
                        CommonUI.ShowErrorMessageBox("外呼失败！请在客服投诉综合受理平台登陆软电话");
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 转接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurn_Click(object sender, EventArgs e)
        {
            // Opens a new transfer dialog each time; on OK its transfer type (1 or 2, described
            // below) and trimmed target number go to the page's doTransfer as strings.
            FrmTurnCall frmCall = new FrmTurnCall();
            frmCall.StartPosition = FormStartPosition.CenterScreen;
            if (frmCall.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    int iType = frmCall.TurnType;
                    //1表示转移类型为柔性转移，即发起方通话互相通话
                    //2表示转移类型为刚性转移，即发起方通话调用开始即释放

                    string strTarget = "ivr";
                    string strNum = frmCall.TurnNumber.Trim();
                    // Unlike call-out, Document is not checked first; a missing page surfaces
                    // through the catch block.
                    object objResult = this.webBrowser1.Document.InvokeScript("doTransfer", new object[] { Convert.ToString(iType), strNum });
                    if (objResult != null)
                    {
                        PhoneResponse response = new PhoneResponse(objResult.ToString());
                        if (response.Result == "success")
                        {
                            AddLog("转移成功");
                        }
                        else if (response.Result == "error")
                        {
                            AddLog("转移失败");
                            CommonUI.ShowErrorMessageBox("转移失败！" + PhoneErrorMsg.ErrorMsg(response.ErrCode));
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
        /// Seconds of the current call, reset by StartTime2 and advanced once a second by timer2.
        /// </summary>
        int Times { get; set; } //通话时长
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Formats Times as mm:ss and zero-pads each part below 10. For example 75 gives big=1
            // and small=15, shown "01:15", while 605 shows "10:05". Minutes have no upper limit,
            // so 6000 seconds shows "100:00".
            Times += 1;
            if (Times > 59)
            {
                int small = Times % 60;
                int big = Times / 60;
                if (small > 9)
                {
                    if (big > 9)
                    {
                        lblTalkTime.Text = string.Format("{0}:{1}", big, small);
                    }
                    else
                    {
                        lblTalkTime.Text = string.Format("0{0}:{1}", big, small);
                    }
                }
                else
                {
                    if (big > 9)
                    {
                        lblTalkTime.Text = string.Format("{0}:0{1}", big, small);
                    }
                    else
                    {
                        lblTalkTime.Text = string.Format("0{0}:0{1}", big, small);
                    }
                }
            }
            else
            {
                if (Times > 9)
                {
                    lblTalkTime.Text = string.Format("00:{0}", Times);
                }
                else
                {
                    lblTalkTime.Text = string.Format("00:0{0}", Times);
                }
            }
        }

        /// <summary>
        /// Called from cbLink; Times is cleared before the timer starts, so the first tick shows
        /// "00:01".
        /// </summary>
        private void StartTime2()
        {
            Times = 0;
            timer2.Enabled = true;
        }

        //停止通话计时
        private void EndTime2()
        {
            // Stops counting without clearing the label, so the last call's duration stays visible
            // until the page's unwrap button resets it.
            timer2.Enabled = false;
        }

        //软电话记录消息
        public void cbLogMsg(string strMsg)
        {
            if (!string.IsNullOrEmpty(strMsg))
            {
                timer1.Enabled = false;
                PhoneResponse rs = new PhoneResponse(strMsg);
                this.AddLog("错误代码:" + rs.ErrCode + "-" + rs.Msg);
                string strExceptionMsg = PhoneErrorMsg.ErrorMsg(rs.ErrCode);
                if (!string.IsNullOrWhiteSpace(strExceptionMsg))
                {
                    CommonUI.ShowErrorMessageBox("软电话错误！" + strExceptionMsg);
                }
            }
        }

        //外呼结果变量
        public void cbCallout(string strResult)
        {
            if (!string.IsNullOrEmpty(strResult))
            {
                PhoneResponse response = new PhoneResponse(strResult);
                if (response.Result == "success")
                {
                    AddLog("外呼成功");
                }
                else if (response.Result == "error")
                {
                    AddLog("外呼失败");
                    CommonUI.ShowErrorMessageBox("外呼错误！" + PhoneErrorMsg.ErrorMsg(response.ErrCode));
                }
            }
        }

        /// <summary>
        /// Caller number from the latest ringing callback; timer1_Tick blinks it in the status
        /// label.
        /// </summary>
        private string ringingNum = "";
        /// <summary>
        /// Member label found for ringingNum, or null when the lookup fails; a null simply adds
        /// nothing to the notice.
        /// </summary>
        private string vipName = "";


        /// <summary>
        /// 振铃触发事件
        /// </summary>
        /// <param name="strResult"></param>
        public void cbRinging(string strResult)
        {
            if (strResult != "")
            {
                PhoneCallResponse response = new PhoneCallResponse(strResult);
                ringingNum = response.CallTel;
                vipName = this.GetVipName(ringingNum);
                ringingCount = 0;
                timer1.Enabled = true;
                if (response.Calltype == "0")
                {
                    if (this.Ringing != null)
                    {
                        this.Ringing(response);
                    }
                }
            }
        }


        //接通触发事件
        public void cbLink(string strResult)
        {
            AddLog("cbLink()," + strResult);
            if (strResult != "")
            {
                PhoneCallResponse response = new PhoneCallResponse(strResult);
                timer1.Enabled = false;
                StartTime2();
                AddLog("接听:" + response.CallTel);
                if (this.Linked != null)
                {
                    this.Linked(response);
                }
            }
        }

        //挂机事件
        public void cbUnlink(string strResult)
        {
            AddLog("挂断");
            timer1.Enabled = false;
            EndTime2();
            if (this.Unlink != null)
            {
                this.Unlink();
            }
        }

        //转接事件
        public void cbTransfer(string strResult)
        {
            if (strResult != "")
            {
                PhoneResponse response = new PhoneResponse(strResult);
                if (response.Result == "success")
                {
                    AddLog("转移成功");
                }
                else if (response.Result == "error")
                {
                    AddLog("转移失败");
                    CommonUI.ShowErrorMessageBox("转移失败！" + PhoneErrorMsg.ErrorMsg(response.ErrCode));
                }
            }
        }


        /// <summary>
        /// Raised from cbRinging for call type "0", carrying the parsed caller data.
        /// </summary>
        public event Action<PhoneCallResponse> Ringing;

        /// <summary>
        /// Raised from cbLink once the call is answered.
        /// </summary>
        public event Action<PhoneCallResponse> Linked;

        /// <summary>
        /// Raised from cbUnlink on every hang-up callback.
        /// </summary>
        public event Action Unlink;


        //强制下线事件
        public void cbKickout(string strResult)
        {
            CommonUI.ShowNoticeMessageBox("已在其他地方重新登录！系统关闭！");
        }

        //置忙置闲
        public void cbStatuschange(string strResult)
        {
            if (!string.IsNullOrEmpty(strResult))
            {
                PhoneResponse response = new PhoneResponse(strResult);
                string strMsg = response.Msg;
                // Only "online" (idle) and "queuebusy" (busy) are logged; other states leave the
                // status label unchanged.
                switch (strMsg)
                {
                    case "online":
                        AddLog("座席当前状态:置闲");
                        break;
                    case "queuebusy":
                        AddLog("座席当前状态:置忙");
                        break;
                }
            }
        }

        //座席置忙置闲事件
        public void cbSetstatus(string strResult)
        {
            if (!string.IsNullOrEmpty(strResult))
            {
                PhoneResponse response = new PhoneResponse(strResult);
                // A status change also stops any incoming-call blink.
                timer1.Enabled = false;
                AddLog("状态改变:" + response.Msg);
            }
        }

        /// <summary>
        /// Runs every 300 ms while a call rings, switching the status label between empty and the
        /// notice to make it blink. The count is checked before it is increased, so the 15th tick
        /// sees 4200 &gt; 4000, leaves the notice showing and stops, about 4.5 seconds in. A
        /// non-empty label at the start is cleared on the first tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (ringingCount > 4000)
            {
                this.labStatus.Text = "有新的来电:" + ringingNum + vipName;
                timer1.Enabled = false;
                return;
            }
            if (string.IsNullOrEmpty(this.labStatus.Text))
            {
                this.labStatus.Text = "有新的来电:" + ringingNum + vipName;
            }
            else
            {
                this.labStatus.Text = "";
            }
            ringingCount += 300;
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public string GetTime()
        {
            // Milliseconds since the Unix epoch in UTC, as a decimal string; GetVipName uses it
            // for both the signature and the time field.
            long timeStamp = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            return timeStamp.ToString();
        }

        /// <summary>
        /// 获取会员名称
        /// </summary>
        /// <param name="phoneNum">弹屏号码</param>
        /// <returns></returns>
        private string GetVipName(string phoneNum)
        {
            // Any failure, whether network, parse or a reply without user.nickname, is caught and
            // gives null.
            try
            {
                // Takes the last 11 digits at the end of the number. Concatenating the Match
                // inserts its matched text, which is empty when there is no match.
                Regex reg = new Regex(@"[0-9]{11}$", RegexOptions.IgnoreCase);
                Match match = reg.Match(phoneNum);

                string time = GetTime();
                string url = "http://member-api.example/rest.htm";
                // The signature is the lowercase 32-character MD5 of the data JSON, method code,
                // version, empty fields list, timestamp and key joined in that order. The data
                // string below must carry the same values, or the request will not match its
                // signature.
                string sign = Md5Helper.GetMD5UTF8ToLower_32("{\"refresh\":true,\"username\":\"" + match + "\"}m.user.info1.0" + string.Empty + time + "YOUR_SIGN_KEY");
                string data = "data={\"refresh\":true,\"username\":\"" + match + "\"}&code=m.user.info&sign=" + sign + "&time=" + time + "&app=YOUR_APP_ID&version=1.0&fields=" + string.Empty;
                JObject jsonObj = JObject.Parse(GetVipCustomerInfo.GetVipCustomerInfoData(url, data));

                if (jsonObj != null)
                {
                    // Indexing throws if "user" is missing, and the catch block then returns null.
                    string name = jsonObj["user"]["nickname"].ToString();
                    return "快递会员：" + name;
                }
                else
                {

                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns both timers, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. timer1's 300 ms interval matches the 300 added to ringingCount on each
        /// tick, and timer2's 1000 ms interval makes Times count seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnTurn = new DevExpress.XtraEditors.SimpleButton();
            this.btnCall = new DevExpress.XtraEditors.SimpleButton();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.txtSeat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnLogout = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labStatus = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ceSetBusy = new DevExpress.XtraEditors.CheckEdit();
            this.lblTalkTime = new DevExpress.XtraEditors.LabelControl();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtSeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSetBusy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTurn
            // 
            this.btnTurn.Location = new System.Drawing.Point(3, 66);
            this.btnTurn.Name = "btnTurn";
            this.btnTurn.Size = new System.Drawing.Size(41, 23);
            this.btnTurn.TabIndex = 11;
            this.btnTurn.Text = "转移";
            this.btnTurn.Click += new System.EventHandler(this.btnTurn_Click);
            // 
            // btnCall
            // 
            this.btnCall.Location = new System.Drawing.Point(50, 66);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(41, 23);
            this.btnCall.TabIndex = 12;
            this.btnCall.Text = "外呼";
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(280, 41);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(41, 23);
            this.btnLogin.TabIndex = 8;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // txtSeat
            // 
            this.txtSeat.Location = new System.Drawing.Point(41, 42);
            this.txtSeat.Name = "txtSeat";
            this.txtSeat.Size = new System.Drawing.Size(75, 20);
            this.txtSeat.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "座席号";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(151, 42);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(75, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(124, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "密码";
            // 
            // btnLogout
            // 
            this.btnLogout.Location = new System.Drawing.Point(326, 41);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(41, 23);
            this.btnLogout.TabIndex = 9;
            this.btnLogout.Text = "退出";
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labStatus.Location = new System.Drawing.Point(100, 70);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(65, 13);
            this.labStatus.TabIndex = 17;
            this.labStatus.Text = "软电话状态";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ceSetBusy);
            this.panelControl1.Controls.Add(this.lblTalkTime);
            this.panelControl1.Controls.Add(this.txtSeat);
            this.panelControl1.Controls.Add(this.txtPassword);
            this.panelControl1.Controls.Add(this.webBrowser1);
            this.panelControl1.Controls.Add(this.btnLogout);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.btnLogin);
            this.panelControl1.Controls.Add(this.btnTurn);
            this.panelControl1.Controls.Add(this.labStatus);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.btnCall);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(373, 94);
            this.panelControl1.TabIndex = 19;
            // 
            // ceSetBusy
            // 
            this.ceSetBusy.Location = new System.Drawing.Point(229, 43);
            this.ceSetBusy.Name = "ceSetBusy";
            this.ceSetBusy.Properties.Caption = "置忙";
            this.ceSetBusy.Size = new System.Drawing.Size(51, 19);
            this.ceSetBusy.TabIndex = 4;
            // 
            // lblTalkTime
            // 
            this.lblTalkTime.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblTalkTime.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTalkTime.Location = new System.Drawing.Point(328, 68);
            this.lblTalkTime.Name = "lblTalkTime";
            this.lblTalkTime.Size = new System.Drawing.Size(37, 18);
            this.lblTalkTime.TabIndex = 18;
            this.lblTalkTime.Text = "00:00";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Top;
            this.webBrowser1.Location = new System.Drawing.Point(2, 2);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(23, 21);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(369, 35);
            this.webBrowser1.TabIndex = 1;
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // UcPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcPhone";
            this.Size = new System.Drawing.Size(373, 94);
            this.Load += new System.EventHandler(this.UcPhone_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSetBusy.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnTurn;
        private DevExpress.XtraEditors.SimpleButton btnCall;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.TextEdit txtSeat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraEditors.SimpleButton btnLogout;
        /// <summary>
        /// Incoming-call blink timer, started by cbRinging and stopped by answer, hang-up, status
        /// and error callbacks.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.LabelControl labStatus;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Talk-time clock, started in cbLink and stopped in cbUnlink.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraEditors.LabelControl lblTalkTime;
        private DevExpress.XtraEditors.CheckEdit ceSetBusy;
    }
}
