/*
 * Hosts a web-based chat page inside a Chromium browser control and connects it to the desktop:
 * tray icon, popups, sounds and the host main form. IMMainForm_Load builds the browser with a
 * login token in its URL. It binds a script object whose events call the On* handlers, and
 * attaches a request handler that adds signing headers and can encode JSON bodies. Chat messages
 * from the page update _msgQueue, the tray flash timer and the MsgDisplayForm popup. System
 * notices are checked against per-subtype settings and menu rights, queued in _NotifyCountList,
 * and released by a 3-second one-shot timer that merges or splits them into popup forms. Many page
 * callbacks marshal to the UI thread before touching forms, and FrmMainParent.PopUPIM decides
 * whether the form docks into the host or floats as a borderless window moved and resized through
 * WndProc.
 */
using CefSharp;
using CefSharp.WinForms;
using C5.Mdm.Client.Service;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Cef.Core.RequestEventHandler.EventArgs;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.WebIM.Properties;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.Framework.Client.WebIM
{
    [View("/WebIM/IMMainForm")]
    public class IMMainForm : FrmBase
    {
        /// <summary>
        /// The chat page's browser. It is null until the first load, and IMMainForm_Load replaces
        /// it on every run; IMChangeUser and refreshIM rely on that replacement.
        /// </summary>
        private ChromiumWebBrowser Webrowser = null;//浏览器盛放对象
        /// <summary>
        /// Page URL built in IMMainForm_Load from the configured address, the lower-cased login
        /// name and the token. When no token is obtained it keeps its previous value, so the new
        /// browser loads that earlier URL, or null on the first load.
        /// </summary>
        private string webAddress;

        private Point FormLocation;

        private Point mouseOffset;

        /// <summary>
        /// 导向距离
        /// </summary>
        private const int GUIDE_DISTANCE = 10;
        /// <summary>
        /// 突出距离
        /// </summary>
        private const int BULGE_DISTANCE = 3;

        /// <summary>
        /// 记录屏幕坐标
        /// </summary>
        private Point startLocation;

        //系统消息声音设置
        private string SoundChat;//聊天提示音
        /// <summary>
        /// Set to "1" by InitLocalSetting; GetInformationForm plays a notice sound only while it
        /// equals "1".
        /// </summary>
        private string SoundNotify;//系统消息提示音
        /// <summary>
        /// Replaced by whatever string the page passes to OnSetSound.
        /// </summary>
        private string SoundType;  //声音类型

        private string DefaultSendState;//发送是否直接发送

        //本地设置文件路径
        private string LocalSettingsPath;


        /// <summary>
        /// One-shot debounce timer for system notices. OnReceiveSys resets it to 3000 ms on every
        /// notice, so timNotify_Tick runs only after 3 seconds pass without a new notice. It is
        /// null until IMMainForm_HandleCreated creates it.
        /// </summary>
        private System.Threading.Timer timNotify;//用来拍平数据

        /// <summary>
        /// Turns tray mouse moves, fed in by BaseNotifyIcon_MouseMove, into the enter and leave
        /// notifications handled by MouseEnterNotifyStatusChanged.
        /// </summary>
        private NotifyIconMouseHelper notifyHelper;

        /// <summary>
        /// Three-second one-shot timer that ends the quiet period for chat sounds by clearing
        /// isPlaySound in TimeSound_Elapsed.
        /// </summary>
        private System.Timers.Timer timeSound;

        /// <summary>
        /// Message and hit-test codes. panelTitle_MouseDown sends them and WndProc returns them, so
        /// that a window without a border can still be dragged by its caption area and resized from
        /// its edges.
        /// </summary>
        private const int VM_NCLBUTTONDOWN = 0xA1;
        private const int HTCAPTION = 2;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;

        /// <summary>
        /// Used around each popup's Show: the active window is saved first and restored afterwards,
        /// so a new topmost popup does not take the focus from the window the user is working in.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetActiveWindow")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll", EntryPoint = "SetActiveWindow")]
        public static extern IntPtr SetActiveWindow(IntPtr hwnd);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
        public static extern int GetWindowLong(HandleRef hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// ReleaseCapture followed by SendMessage starts a system move of the window from
        /// panelTitle_MouseDown.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Raised with the append payload, message type, target URL, assembly name and menu name
        /// when a notice popup or OnClickSysMsg asks the host to open a module or page; every raise
        /// here checks for null first.
        /// </summary>
        public event Action<object[], string, string, string, string> ReceiveNotify;

        /// <summary>
        /// Raised for forced notices of subtype 20160001: mode 0 carries a URL and a waybill id to
        /// show, and mode 1 carries empty strings.
        /// </summary>
        public event Action<int, string, string> ReceiveNotifyForce;

        private bool isMouseDown = false;
        private bool isGuide = false;
        private bool isShrink = false;
        /// <summary>
        /// While false, IMMainForm_FormClosing hides the form and cancels the close. IMExit and
        /// btn_pipupIM_OpenLink set it to true, so a later Close really closes the form.
        /// </summary>
        private bool canClose = false;

        /// <summary>
        /// Unread chat count per session id. Its Count, the number of sessions with unread messages
        /// rather than the number of messages, is what MsgDisplayForm.SetLength receives, and the
        /// tray flash stops once it is empty.
        /// </summary>
        public Dictionary<string, int> _msgQueue = new Dictionary<string, int>();
        /// <summary>
        /// Open HistoryMessageForm per session id, so a second request for the same session reuses
        /// and redirects the existing window. OnFormClose removes the entry.
        /// </summary>
        public Dictionary<string, HistoryMessageForm> _SearchFormManager = new Dictionary<string, HistoryMessageForm>();

        /// <summary>
        /// Tray flash timer; on each 500 ms tick, timer_Tick swaps the tray icon between NormalIcon
        /// and NoneIcon.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Mirrors whether the flash timer is running. ControlTimer sets it, and OnNewReceiveMsg
        /// checks it so the flash start and the host tab marking happen once per flashing period.
        /// </summary>
        private bool IsNotify = false;

        /// <summary>
        /// The two tray icons alternated by timer_Tick; stopping the flash through
        /// ControlTimer(false) puts NormalIcon back.
        /// </summary>
        private Icon NormalIcon = Resources.iconNewnormal;
        private Icon NoneIcon = Resources.iconone;

        private Point _location = new Point(-32000, -32000);

        //是否最大化
        private bool IsFormMax = false;

        //IM聊天Tabpage的页签名称
        public string IMTabName = "圆钉";

        //是否已获取托盘设置
        bool HasMessageSettings = false;
        /// <summary>
        /// Per-subtype notice settings fetched by GetMessageSettings. InitMessageSettings,
        /// GetNorrarelInformation and timNotify_Tick look them up by subType and use only the first
        /// match.
        /// </summary>
        List<MessageSettingsInfo> listsettings = new List<MessageSettingsInfo>();//消息提示设置
        //系统消息通知队列
        private ConcurrentDictionary<string, List<GetSysInformation>> _NotifyCountList = new ConcurrentDictionary<string, List<GetSysInformation>>();
        /// <summary>
        /// Guards filling and swapping _NotifyCountList. OnReceiveSys adds under it on the calling
        /// thread, and the tick swaps in a new dictionary under it on the UI thread, so no notice
        /// lands in a dictionary already taken for a batch.
        /// </summary>
        private readonly object notifyLock = new object();

        //系统消息通知列表
        private List<System.Windows.Forms.Form> NewinformationWebManager = new List<System.Windows.Forms.Form>();

        /// <summary>
        /// Menus the user may open, read from AuthManager when the handle is created. Notices and
        /// clicks whose forward URL matches none of these menu URLs are dropped or refused.
        /// </summary>
        private IList<AuthMenuInfo> authMenuInfos = new List<AuthMenuInfo>();

        /// <summary>
        /// Tray popup listing unread chats. Several handlers create it on demand with the same
        /// ClickMsg and ClearMsg subscriptions, and it is recreated whenever it has been disposed.
        /// </summary>
        private NORRAREL.Framework.Client.WebIM.MsgDisplayForm msgform = null;

        //提示音是否处于静默期
        private bool isPlaySound = false;
        /// <summary>
        /// Guards isPlaySound between the UI thread and the System.Timers callback, which runs on a
        /// thread pool thread.
        /// </summary>
        private object lockObject = new object();

        public static Color StyleCheckColor = Color.FromArgb(22, 129, 210);
        public static Color StyleBackColor = Color.FromArgb(24, 146, 237);

        /// <summary>
        /// Builds the controls and sets the default sound settings. The remaining setup runs in
        /// IMMainForm_HandleCreated once the window handle exists. A failure here is only logged.
        /// </summary>
        public IMMainForm()
        {
            try
            {
                InitializeComponent();

                InitLocalSetting();

                this.HandleCreated += IMMainForm_HandleCreated;

            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉IMMainForm构造"+exMessage.Message);
            }

        }

        /// <summary>
        /// Sets process-wide CefSharp options and initializes Chromium. Cef.Initialize may run only
        /// once per process and before any ChromiumWebBrowser is created, such as the one made in
        /// IMMainForm_Load. The subprocess path, locale, cookie persistence and a Cache folder
        /// under the application directory are fixed here. GPU use is switched off, and legacy
        /// JavaScript binding, which RegisterJsObject uses, is switched on. NoInlining keeps the
        /// method a separate JIT unit, so the CefSharp types it touches are resolved only when it
        /// is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void InitializeCef(string browser, string locales, string res)
        {
            try
            {
                string cachePath = System.AppDomain.CurrentDomain.BaseDirectory + "\\Cache";
                //定义浏览器配置
                CefSharp.CefSettings settings = new CefSharp.CefSettings()
                {
                    //校验SSL证书
                    IgnoreCertificateErrors = false,
                    Locale = "zh-CN",
                    BrowserSubprocessPath = System.AppDomain.CurrentDomain.BaseDirectory + "plugin\\cefsharp_x86\\CefSharp.BrowserSubprocess.exe",
                    //浏览器语言支持
                    AcceptLanguageList = "zh -CN,zh;q=0.8",
                    PersistSessionCookies = true,
                    CachePath = cachePath
                };
                settings.CefCommandLineArgs.Add("disable-gpu", "1");
                //指定调用Javascript为Legacy
                CefSharpSettings.LegacyJavascriptBindingEnabled = true;

                //打开Cefsharp Wcf
                CefSharpSettings.WcfEnabled = true;
                //设置wcf超时时间
                CefSharpSettings.WcfTimeout = TimeSpan.FromSeconds(10);
                // With ShutdownOnExit false, CefSharp does not shut Chromium down by itself when
                // the application exits; Cef.Shutdown then has to be called by the host.
                CefSharpSettings.ShutdownOnExit = false;
                //浏览器初始化
                CefSharp.Cef.Initialize(settings);
                CefSharp.Cef.EnableHighDPISupport();
            }
            catch (Exception ex)
            {

                Logger.Write("圆钉InitializeCef错误"+ex.Message);
            }

        }

        /// <summary>
        /// Runs from IMMainForm_HandleCreated. It sets the minimum size, wires the tray flash timer
        /// at 500 ms and the 3-second one-shot sound timer, and hooks the tray icon mouse events.
        /// In popup mode the form starts minimized and centred. Any exception, for example from an
        /// IMMainColor value that ColorTranslator cannot parse, is logged and the remaining steps
        /// are skipped.
        /// </summary>
        private void Initialize()
        {

            try
            {
                MinimumSize = new Size(680, 400);
                timer.Tick += timer_Tick;
                timer.Interval = 500;//闪烁频率500毫秒一次
                //声音程序倒计时 3000 3秒一次
                timeSound = new System.Timers.Timer();
                timeSound.Interval = 3000;
                // With AutoReset false the timer fires once per Start; OnNewReceiveMsg starts it
                // again for each new quiet period.
                timeSound.AutoReset = false; //设置是执行一次（false）还是一直执行(true)；
                timeSound.Elapsed +=
                   new System.Timers.ElapsedEventHandler(TimeSound_Elapsed);
                BaseNotifyIcon.Icon = NormalIcon;
                BaseNotifyIcon.Text = "圆钉";
                BaseNotifyIcon.MouseClick += BaseNotifyIcon_MouseClick;
                BaseNotifyIcon.MouseMove += BaseNotifyIcon_MouseMove;
                CreateNotifyMouseHelper();
                // In popup mode the current location is stored so IMMainForm_Load can put the
                // window back there.
                if (NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM == true)
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.StartPosition = FormStartPosition.CenterScreen;
                    startLocation = this.Location;//记录初始化位置
                }
                //取IM窗体左侧颜色控制颜色
                string colorServiceAddress = ServiceConfigs.GetServiceElement("IMMainColor").ServiceAddress;
                // The left panel and the avatar box take their color from the IMMainColor service
                // setting, read as an HTML color such as #1892ED; FromHtml throws on a value it
                // cannot parse.
                panelMenu.BackColor = picName.BackColor = System.Drawing.ColorTranslator.FromHtml(colorServiceAddress);
                lblyd.ForeColor = lblName.BackColor = System.Drawing.ColorTranslator.FromHtml("#9547EC");

            }
            catch (Exception ex)
            {

                Logger.Write("圆钉Initialize错误:"+ex.Message);
            }

        }

        /// <summary>
        /// 计时时间到，置isPlaySound为false，当触发事件时才发出声音
        /// </summary>
        private void TimeSound_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on a thread pool thread three seconds after OnNewReceiveMsg started timeSound;
            // clearing the flag lets the next chat message play a sound again.
            lock (lockObject)
            {
                isPlaySound = false;//置为False标识时间到，触发的声音事件可以放出来
            }
        }

        /// <summary>
        /// Creates the helper that turns tray mouse moves into enter and leave notifications for
        /// MouseEnterNotifyStatusChanged.
        /// </summary>
        private void CreateNotifyMouseHelper()
        {
            notifyHelper = new NotifyIconMouseHelper();
            notifyHelper.MouseEnterNotifyStatusChanged += MouseEnterNotifyStatusChanged;
        }
        /// <summary>
        /// When the pointer enters the tray icon and _msgQueue has entries, the unread-chat popup
        /// is shown: it is created if needed, or otherwise moved back into place with setLocation.
        /// When the pointer leaves, the code only makes sure a popup object exists and sets IsFMove
        /// to false. IsFMove is true only while the popup was opened by hovering.
        /// </summary>
        private void MouseEnterNotifyStatusChanged(object sender, bool isEnter)
        {
            try
            {
                //要根据是否鼠标进入托盘菜单
                //如果进入，是否要展示圆钉消息，如果有。
                if (isEnter == true)
                {

                    if (_msgQueue.Count > 0)
                    {
                        if (msgform == null || msgform.IsDisposed)
                        {
                            msgform = new NORRAREL.Framework.Client.WebIM.MsgDisplayForm();
                            msgform.EventClickMsg += ClickMsg;
                            msgform.EventClearMsg += ClearMsg;
                            msgform.IsFMove = true;
                            msgform.Show();
                        }
                        else
                        {
                            msgform.setLocation();
                            msgform.IsFMove = true;
                            msgform.BringToFront();
                            msgform.Show();
                        }
                    }
                }
                else
                {

                    if (msgform == null || msgform.IsDisposed)
                    {
                        msgform = new NORRAREL.Framework.Client.WebIM.MsgDisplayForm();
                        msgform.EventClickMsg += ClickMsg;
                        msgform.EventClearMsg += ClearMsg;
                        msgform.IsFMove = false;
                    }
                    else
                    {
                        msgform.IsFMove = false;
                    }
                }
            }
            catch (Exception ex)
            {

                Logger.Write("圆钉Initialize错误:"+ex.Message);
            }

        }


        /// <summary>
        /// 初始化本地设置，使用系统默认值
        /// </summary>
        private void InitLocalSetting()
        {
            try
            {
                // Chat and notice sounds start switched on; OnNewReceiveMsg compares SoundChat
                // with "1", and GetInformationForm compares SoundNotify with "1".
                SoundChat = "1";
                SoundNotify = "1";
                SoundType = "1";
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉InitLocalSetting错误:" + exMessage.Message);
            }

        }




        /// <summary>
        /// Runs once the handle exists. It calls Initialize, resets the flags, starts timZoom at
        /// 500 ms, creates timNotify and loads the user's menu rights. OnReceiveSys uses timNotify
        /// and authMenuInfos, so both must be ready before the page delivers notices.
        /// </summary>
        private void IMMainForm_HandleCreated(object sender, EventArgs e)
        {
            try
            {
                Initialize();
                this.canClose = false;
                this.IsNotify = false;
                this.IsFormMax = false;
                this.HasMessageSettings = false;
                this.timZoom.Interval = 500;
                this.timZoom.Enabled = true;
                // The timer is created with a 5000 ms due time but disarmed on the next line, so
                // it stays idle until OnReceiveSys arms it with Change(3000, Infinite).
                timNotify = new System.Threading.Timer(new System.Threading.TimerCallback(this.timNotify_Tick), null, 5000, System.Threading.Timeout.Infinite);

                timNotify.Change(Timeout.Infinite, Timeout.Infinite);
                authMenuInfos = AuthManager.AuthMenus;

            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉IMMainForm_HandleCreated错误:" + exMessage.Message);
            }



        }

        /// <summary>
        /// Builds or rebuilds the chat browser; IMChangeUser and refreshIM call it again with null
        /// arguments after removing the old control. It sets the layout for embedded or popup mode
        /// and builds webAddress from the token. It closes any previous browser on the main form's
        /// thread, then creates a new ChromiumWebBrowser, binds the ImEvent object, attaches the
        /// request, keyboard, drag, download and menu handlers, and adds the browser to panelView.
        /// </summary>
        private void IMMainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Embedded mode hides the title bar and keeps a 1 px padding. Popup mode, in the
                // else branch, shows the title bar with a 5 px padding and brings the window up
                // through ShowForm.
                if (NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM == false)
                {

                    panelTitle.Visible = false;
                    this.Padding = new Padding(1);
                    picIMinout.ToolTip = "点击之后，圆钉将以弹出界面的方式展示";
                    picIMinout.Image = Resources.IMin_z;

                }
                else
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                    this.Location = startLocation;

                    this.Padding = new Padding(5);
                    picIMinout.ToolTip = "点击之后，圆钉将以嵌入界面的方式展示";
                    picIMinout.Image = Resources.IMin_z;

                    panelTitle.Visible = true;
                    ShowForm();



                }
                //获取Token
                string token = NimLogin.GetToken();
                //初始化界面， 获取Token
                if (!string.IsNullOrEmpty(token))
                {

                    string WebIMAddress = ServiceConfigs.GetServiceElement("WebIMAddress").ServiceAddress;

                    // The login name is appended directly to the configured address, and the token
                    // follows as "&token="; for example, login "User1" and token "t" add
                    // "user1&token=t".
                    webAddress = WebIMAddress+AuthManager.AuthUserInfo.LoginName.ToLower() + "&token=" + token;
                }
                else
                {
                    CommonUI.ShowMessageBox("圆钉登录失败，请重新登录!");
                }

                //判断窗体是否存在，如果存在则先关闭

                if (Webrowser != null)
                {

                    // The old browser is closed without force, and the field is cleared, on the
                    // main form's UI thread through a synchronous Invoke, before the new instance
                    // replaces it below.
                    Action ev = () =>
                    {
                        Webrowser.GetBrowser().CloseBrowser(false);
                        Webrowser = null;

                    };
                    ((System.Windows.Forms.Control)FrmMainParent.GetFrmMain).Invoke(ev);
                }

                //创建即时通讯浏览器
                //加载路径
                Webrowser = new ChromiumWebBrowser(webAddress);

                // A fresh IMEvent is made on each load, and its events are routed to this form's
                // handlers; the page raises them through the object bound as ImEvent.
                IMEvent bindFunction = new IMEvent();
                //绑定有文本信息返回
                bindFunction.ReceiveMsg += OnReceiveMsg;

                bindFunction.ReceiveNotify += OnReceiveSys;

                bindFunction.ShowHeadImg += UpdateHeadImage;

                bindFunction.NewReceiveMsg += OnNewReceiveMsg;

                bindFunction.ClickMsg += OnClickMsg;

                bindFunction.ReceiveDing += OnReceiveDing;

                bindFunction.ClickSysMsg += OnClickSysMsg;

                bindFunction.showSearchForm += OnShowSearchForm;

                bindFunction.newShowForm += OnNewShowForm;

                bindFunction.SetSound += OnSetSound;

                bindFunction.ClearMsg += OnClearAllMsg;


                //JS CallCsharp
                RegisterJsObject("ImEvent", bindFunction, false);



                // Adding the control to the panel creates its window and native browser, which
                // then starts loading webAddress.
                this.panelView.Controls.Add(Webrowser);

                //注册一个请求事件处理句柄
                var requesthandler = new NORRAREL.Framework.Cef.Core.RequestEventHandler.RequestEventHandler();
                //but the event handler's OnBeforeResourceLoadEvent method to handle the request
                requesthandler.OnBeforeResourceLoadEvent += OnBeforeResourceLoadEvent;

                //bind the request event handler to the chrominuimwebbrowser
                Webrowser.RequestHandler = requesthandler;

                var keyboardhandler = new KeyboardHandler();
                Webrowser.KeyboardHandler = keyboardhandler;

                Webrowser.DragHandler = new DragHandler();

                // Download events drive the progress display: the start shows it, later updates
                // hide it, and a completed download is reported to the user.
                var downloadhandler = new DownloadHandler();
                downloadhandler.OnBeforeDownloadFired += Download_OnBeforeDownloadFired;
                downloadhandler.OnDownloadUpdatedFired += Download_OnDownloadUpdatedFired;
                Webrowser.DownloadHandler = downloadhandler;

                var menuhandler = new MenuHandler();
                Webrowser.MenuHandler = menuhandler;


                // Ensures the unread-chat popup exists, with its click and clear handlers
                // attached, before any message arrives.
                if (msgform == null || msgform.IsDisposed)
                {
                    msgform = new MsgDisplayForm();
                    msgform.EventClickMsg += ClickMsg;
                    msgform.EventClearMsg += ClearMsg;

                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉IMMainForm_Load错误:"+exMessage.Message);
            }


        }

        /// <summary>
        /// Does the same as the close button: it hides the window rather than closing it.
        /// </summary>
        private void OnEscClick ()
        {
            try
            {

                this.picBtnClose_Click(null,null);
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnEscClick错误:" + exMessage.Message);
            }
        }



        /// <summary>
        /// CefSharp calls this on a non-UI thread for each download update, so UI work is
        /// marshalled with Invoke when needed. A completed download hides the progress and reports
        /// success; on the marshalled path it also asks whether to open the saved file. Cancelled,
        /// in-progress and merely valid states only hide the progress display.
        /// </summary>
        private void Download_OnDownloadUpdatedFired(IDownloadHandler handler, DownloadItem downloadItem)
        {

            //如果下载完成
            if (downloadItem.IsComplete == true)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new System.Threading.ThreadStart(delegate()
                    {
                        this.HideProgress();
                        CommonUI.ShowMessageBox("导出成功!");
                        this.OpenFile(downloadItem.FullPath);
                    }));
                }
                else
                {
                    this.HideProgress();
                    CommonUI.ShowMessageBox("导出成功!");
                    
                }
                
            }
            else if (downloadItem.IsCancelled == true)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new System.Threading.ThreadStart(delegate()
                    {
                        this.HideProgress();
                    }));
                }
                else
                {
                    this.HideProgress();
                }

            }
            else if (downloadItem.IsInProgress == true)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new System.Threading.ThreadStart(delegate()
                    {
                        this.HideProgress();
                    }));
                }
                else
                {
                    this.HideProgress();
                }
            }
            else if (downloadItem.IsValid == true)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new System.Threading.ThreadStart(delegate()
                    {
                        this.HideProgress();
                    }));
                }
                else
                {
                    this.HideProgress();
                }
            }

        }

        /// <summary>
        /// Asks the user first, then starts the file with the shell's Open verb, so the application
        /// associated with its file type opens it. A failure is shown in an error box rather than
        /// thrown.
        /// </summary>
        public void OpenFile(string filename)
        {
            bool boo = DialogResult.Yes == CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (boo)
            {
                try
                {
                    Process proc = new Process();
                    proc.StartInfo.FileName = filename;
                    proc.StartInfo.Verb = "Open";
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    proc.Start();
                }
                catch (System.Exception ex)
                {
                    CommonUI.ShowErrorMessageBox(ex.Message);
                }

            }

        }

        /// <summary>
        /// Shows the export progress before CefSharp starts a download, marshalling to the UI
        /// thread when called from a CEF thread.
        /// </summary>
        private void Download_OnBeforeDownloadFired(IDownloadHandler Handler, DownloadItem downloadItem)
        {

            if (this.InvokeRequired)
            { this.Invoke(new System.Threading.ThreadStart(delegate() { this.ShowProgress("正在导出数据，请稍候......"); })); 

            }
            else
            {
                this.ShowProgress("正在导出数据，请稍候......");
            }



        }

        private void OnBeforeResourceLoadEvent(object sender, OnBeforeResourceLoadEventArgs e)
        {
            try
            {
                IRequest request = e.Request;
                bool isSecret = true;
                #region 包装报头
                if (request.Url.Contains("v1/netease") == false
                    &&request.Url.Contains("v1/im")==false
                    &&request.Url.Contains("h5/basic") == false
                    
                    &&request.Url.Contains("v1/crm") == false) { return; }
                // Requests with any other method, such as OPTIONS, pass through unchanged.
                if (request.Method.ToUpper() != "POST" && request.Method.ToUpper() != "GET") { return; }
                if (request.Url.Contains("nosecret") == true)
                {
                    isSecret = false;
                }

                NameValueCollection headers = new NameValueCollection();
                // All rewriting, of the body as well as the headers, sits inside this check, so a
                // request with no header collection is sent as it came.
                if (request.Headers!=null)
                {
                    foreach (var item in request.Headers.AllKeys)
                    {
                        // Content-Type is matched without regard to case. Any JSON type becomes
                        // "application/json;charset=UTF-8", so "Application/JSON" turns into that
                        // string, while other types are copied unchanged.
                        if (item?.ToLower() == "Content-Type".ToLower())
                        {
                            string type = request.Headers[item].ToLower();
                            headers.Add(item, type.Contains("application/json") ? "application/json;charset=UTF-8" : request.Headers[item]);
                        }
                        else
                            headers.Add(item, request.Headers[item]);
                    }
                    headers.Add("empno", AuthManager.AuthUserInfo.LoginName);
                    string nonce = ShaHelper.GetNonce();
                    headers.Add("nonce", nonce);
                    // curTime and checkSum are derived from the same moment, and the checksum uses
                    // the same nonce as the nonce header, so both must come from these locals.
                    DateTime CurrentTime = System.DateTime.Now;
                    headers.Add("curTime", ShaHelper.GetTimeStamp(CurrentTime));
                    headers.Add("checkSum", ShaHelper.GetcheckSum(false, CurrentTime, nonce));
                    headers.Add("accessToken", AuthManager.AuthTicket);
                    // The using block disposes the post data handle after the body has been
                    // rewritten in place through element.Bytes.
                    using (IPostData postData = request.PostData)
                    {
                        if (postData != null)
                        {
                            if (!request.PostData.IsDisposed)
                            {
                                IList<IPostDataElement> elements = postData.Elements;
                                // The request's character set is used to read and rewrite the
                                // body; UTF-8 is used when none is given.
                                string charSet = request.GetCharSet() ?? "UTF-8";
                                foreach (IPostDataElement element in elements)
                                {
                                    if (element.Type == PostDataElementType.Bytes)
                                    {
                                        string bodys = element.GetBody(charSet);
                                        // The digest is taken from the plain body before any
                                        // encoding. NameValueCollection.Add appends a further
                                        // value under the same key when a request has several byte
                                        // elements.
                                        headers.Add("digest", ShaHelper.GetRemark(bodys));
                                        if (isSecret == true)
                                        {
                                            string type = "";
                                            // The Content-Type is read back from the new
                                            // collection, so the JSON test sees the value
                                            // normalized above.
                                            foreach (var item in headers.AllKeys)
                                            {
                                                if (item?.ToLower() == "Content-Type".ToLower())
                                                {
                                                    type = headers[item];

                                                }
                                            }
                                            if (type.Contains("application/json"))
                                            {
                                                BodyRequest body = new BodyRequest();
                                                body.secret = DesHelper.DesEncode(bodys);
                                                // The body bytes become the JSON form of
                                                // BodyRequest, such as {"secret":"..."} holding the
                                                // encoded original text, written in the request's
                                                // character set.
                                                element.Bytes = Encoding.GetEncoding(charSet).GetBytes(JsonConvert.SerializeObject(body));
                                            }

                                        }

                                    }
                                }

                            }

                        }
                    }

                    request.Headers = headers;
                }
                #endregion       


            }
            catch (System.Exception exMessage)
            {
                Logger.Write("圆钉OnBeforeResourceLoadEvent错误:"+exMessage.Message);
            }


        }







        /// <summary>
        /// 朝web页面注入对象
        /// </summary>
        /// <param name="name">window下的名称(必须加前缀否则会导致意想不到的问题 比如zlui)如:coreUI.xxxx; 如果camelCaseJavascriptNames = false不用加前缀</param>
        /// <param name="objectToBind">对应的对象</param>
        /// <param name="camelCaseJavascriptNames">true to camel case; false to use the original name specified.</param>
        public void RegisterJsObject(string name, object objectToBind, bool camelCaseJavascriptNames = true)
        {
            try
            {
                CefSharp.BindingOptions options = new CefSharp.BindingOptions();
                options.CamelCaseJavascriptNames = camelCaseJavascriptNames;
                // CefSharp throws when the browser is already initialized; here that exception is
                // logged rather than passed to the caller.
                Webrowser.RegisterJsObject(name, objectToBind, options);


            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉RegisterJsObject构造"+exMessage.Message);
            }


        }


        /// <summary>
        /// Records the on-screen location and puts the last two characters of the user's display
        /// name on the avatar; for example, "abcde" shows "de", and a name of one character is
        /// shown whole. UpdateHeadImage hides this label once a picture is loaded.
        /// </summary>
        private void IMMainForm_Shown(object sender, EventArgs e)
        {

            try
            {
                _location = this.Location;
                string loname = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.Name;
                if (loname.Length < 2)
                {
                    lblName.Text = loname;
                }
                else
                {
                    this.lblName.Text = loname.Substring(loname.Length - 2, 2);
                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉RegisterJsObject构造"+exMessage.Message);
            }


        }

        /// <summary>
        /// 窗体关闭时触发事件
        /// </summary>
        private void IMMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Until canClose is set, closing only hides the window, so the browser session,
                // the timers and the tray icon keep running.
                if (!this.canClose)
                {
                    this.Hide();
                    e.Cancel = true;
                }
                
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉IMMainForm_FormClosing错误:"+exMessage.Message);
            }


        }

        #region 释放资源，IM切换帐号
        /// <summary>
        /// 切换账号时关闭窗体
        /// </summary>
        public void IMChangeUser()
        {
            // Tears down everything tied to the old user and then reloads. Notice popups, the chat
            // popup and the history windows are closed, the IM session is logged out and the
            // unread counts are cleared. The browser is then detached so that IMMainForm_Load can
            // close it and build a new one with the new user's token.
            try
            {
                foreach (System.Windows.Forms.Form infrom in NewinformationWebManager)
                {
                    infrom.Close();
                }
                if (msgform != null && !msgform.IsDisposed)
                {
                    msgform.Close();
                }
                foreach (KeyValuePair<string, HistoryMessageForm> item in _SearchFormManager)
                {
                    item.Value.Close();
                }
                _SearchFormManager.Clear();
                NimLogin.LogoutNIM();
                if (_msgQueue != null)
                    _msgQueue.Clear();

                //释放Webrowse控件
                Webrowser.CloseDevTools();
                this.panelView.Controls.Remove(this.Webrowser);
                IMMainForm_Load(null, null);
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("新日志圆钉IMChangeUser错误:"+exMessage);
            }
        }




        /// <summary>
        /// 退出窗体，窗体需要在其他窗体关闭之前 把自己关闭。
        /// </summary>
        public void IMExit()
        {
            try
            {
                // canClose is set first, so the final Close below is not turned into a Hide by
                // IMMainForm_FormClosing.
                this.canClose = true;
                foreach (System.Windows.Forms.Form infrom in NewinformationWebManager)
                {
                    infrom.Close();
                }
                if (msgform != null && !msgform.IsDisposed)
                {
                    msgform.Close();
                }
                foreach (KeyValuePair<string, HistoryMessageForm> item in _SearchFormManager)
                {
                    item.Value.Close();
                }
                _SearchFormManager.Clear();
                NimLogin.LogoutNIM();
                if (_msgQueue != null)
                    _msgQueue.Clear();

                //设定唯一退出途径，只有成功退出框架才能让该窗体彻底释放，隐藏该窗体可以使用this.Hide();和this.Close();
                this.Close();
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("新日志圆钉IMExit错误:"+exMessage);
            }


        }

        #endregion

        /// <summary>
        /// 托盘图标左击事件
        /// </summary>
        private void BaseNotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Only the left button brings up the IM view; other buttons are ignored.
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                // Marks the chat popup as not opened by hovering before the IM view is brought up.
                if (msgform != null && !msgform.IsDisposed)
                {
                    msgform.IsFMove = false;
                }



                ShowForm();

            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉BaseNotifyIcon_MouseClick错误:"+exMessage.Message);
            }


        }

        private void BaseNotifyIcon_MouseMove(object sender, MouseEventArgs e)
        {
            // Each tray mouse move is reported to notifyHelper, whose
            // MouseEnterNotifyStatusChanged event drives the chat popup.
            notifyHelper.MouseEnter();


        }

        /// <summary>
        /// 鼠标图标闪动事件
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each 500 ms tick flips the tray icon, so it blinks with one change per tick.
                // Once _msgQueue is empty, the timer stops itself through ControlTimer(false),
                // which also restores the normal icon and tooltip.
                if (_msgQueue != null && BaseNotifyIcon != null)
                {

                    if (_msgQueue.Count == 0)
                    {
                        ControlTimer(false);
                        return;
                    }
                    if (BaseNotifyIcon.Icon == NoneIcon)
                    {
                        BaseNotifyIcon.Icon = NormalIcon;
                    }
                    else
                    {
                        BaseNotifyIcon.Icon = NoneIcon;
                    }
                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉timer_Tick错误:"+exMessage);
            }


        }

        /// <summary>
        /// Starts or stops the tray flash. A call from another thread is re-posted to the UI thread
        /// with BeginInvoke and returns at once, because the Windows Forms timer and the tray icon
        /// belong to the UI thread.
        /// </summary>
        private void ControlTimer(bool start)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(
                        (Action<bool>)ControlTimer, new object[] { 
                            start});
                }
                else
                {
                    if (start)
                    {
                        timer.Start();
                        IsNotify = true;
                    }
                    else
                    {
                        timer.Stop();
                        IsNotify = false;
                        BaseNotifyIcon.Icon = NormalIcon;
                        BaseNotifyIcon.Text = "圆钉";
                    }
                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉ControlTimer错误:"+exMessage.Message);
            }



        }
        #region 处理系统消息的方法

        /// <summary>
        /// Fetches the per-subtype notice settings from the NoticeServiceAddress endpoint with an
        /// encrypted request and stores them in listsettings. A non-zero status throws the server's
        /// message. That exception, or the exception raised when reading the status of a null
        /// response, ends in the catch, which leaves HasMessageSettings false, so OnReceiveSys
        /// tries again with the next notice.
        /// </summary>
        private void GetMessageSettings()
        {
            try
            {
                string NoticeServiceAddress = ServiceConfigs.GetServiceElement("NoticeServiceAddress").ServiceAddress;
                string token = NoticeServiceAddress + "/v1/user/pushConfig/query";
                //1、获取请求参数
                GetTokenReqsInfo param = new GetTokenReqsInfo();
                var responseMessageSetting = EncryptHttpHelper.OpenHttpRequest<HttpMessageSettingsRespInfo, GetTokenReqsInfo>(token, param);
                if (responseMessageSetting == null || (responseMessageSetting != null && responseMessageSetting.status != "0"))
                {
                    if (responseMessageSetting != null)
                    {
                        throw new Exception(responseMessageSetting.message);
                    }
                }

                if (responseMessageSetting.status == "0")
                {
                    listsettings = responseMessageSetting.Data.configs;
                }


                HasMessageSettings = true;
            }
            catch (System.Exception exMessage)
            {
                HasMessageSettings = false;
                Logger.Write("圆钉GetMessageSettings错误:"+exMessage.Message);
            }




        }



        /// <summary>
        /// Applies the settings for the notice's subType to the notice in place and returns the
        /// same object, or null when an exception is logged. Without settings, only offDelay is
        /// converted from seconds to milliseconds; for example, 5 becomes 5000. With settings,
        /// autoClose picks the close mode: below zero gives offMode -1 with delay 0, zero gives
        /// offMode 1 with delay 0, and a positive value gives offMode 2 with the delay in
        /// milliseconds, so 8 becomes 8000.
        /// </summary>
        private GetSysInformation InitMessageSettings(GetSysInformation sysinfo)
        {
            try
            {
                MessageSettingsInfo settinginfo = null;
                List<MessageSettingsInfo> listmg = null;




                listmg = listsettings.Where(x => x.subType == sysinfo.subType).ToList();
                //根据sysinfo的subtype去查询
                if (listmg.Count >= 1)
                    settinginfo = listmg[0];
                else
                {
                    sysinfo.offDelay = sysinfo.offDelay * 1000;
                    return sysinfo;
                }

                // Settings can only switch PC reminders off: a notice whose notify4PC is already
                // false stays false, and otherwise the setting's remind value decides.
                if(sysinfo.notify4PC)
                sysinfo.notify4PC = settinginfo.remind;
                sysinfo.musicname = settinginfo.sound;
                // A notice that names a template gets the settings' template file from
                // WebBrowseStyle\html in the application directory. A notice without one keeps its
                // empty template and later uses the plain popup form.
                if (!string.IsNullOrEmpty(sysinfo.template))
                {
                    string strpath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "WebBrowseStyle\\html\\");
                    sysinfo.template = strpath + settinginfo.template;
                }
                if (settinginfo.autoClose < 0)
                {
                    sysinfo.offMode = -1;
                    sysinfo.offDelay = 0;
                }
                else if (settinginfo.autoClose == 0)
                {
                    sysinfo.offMode = 1;
                    sysinfo.offDelay = 0;

                }
                else
                {
                    sysinfo.offMode = 2;
                    sysinfo.offDelay = settinginfo.autoClose * 1000;

                }

                return sysinfo;
            }
            catch (System.Exception exMessage)
            {
                Logger.Write("圆钉InitMessageSettings错误:"+exMessage.Message);
                return null;
            }


        }
        /// <summary>
        /// 消息拍平计时器，最后一条系统消息到达3秒后遍历系统消息队列，按模块编码拍平，合并发出系统消息
        /// </summary>
        private void timNotify_Tick(object value)
        {
            // Runs on a thread pool thread. The timer is disarmed first so it cannot fire again
            // for the same batch. The work is then posted to the UI thread, because it creates
            // forms.
            try
            {
                //首先起动停止计时器
                this.timNotify.Change(Timeout.Infinite, Timeout.Infinite);


                // The queue is taken inside the posted action, so notices queued between the tick
                // and the action's execution are included in this batch; notices arriving while
                // the batch is handled go into a fresh queue for the next tick.
                System.Action ev = new System.Action(() =>
                {
                    ConcurrentDictionary<string, List<GetSysInformation>> notifyBatch;
                    lock (notifyLock)
                    {
                        notifyBatch = this._NotifyCountList;
                        this._NotifyCountList = new ConcurrentDictionary<string, List<GetSysInformation>>();
                    }
                    // Subtypes are handled one by one in three ways: 20010001 notices are
                    // deduplicated by waybill, 20160001 notices may be forced screen events, and
                    // any other subtype is merged or split according to its settings.
                    if (notifyBatch.Count > 0)
                    {
                        //先遍历出循环次数
                        foreach (KeyValuePair<string, List<GetSysInformation>> _notifylist in notifyBatch)
                        {
                            // Keeps one notice per waybill number, the one with the newest
                            // timestamp, and shows one popup for each. For example, waybill A at
                            // 10 and at 12 and waybill B at 11 give popups for A at 12 and B at
                            // 11. All three notices go into the read request that both popups
                            // share.
                            if (_notifylist.Key == "20010001")
                            {

                                Dictionary<string, GetSysInformation> dicWayBillNo = new Dictionary<string, GetSysInformation>();

                                InformationHasRead readRequest = new InformationHasRead();
                                List<HasReadRequst> listHasReadRequst = new List<HasReadRequst>();
                                readRequest.list = listHasReadRequst;
                                //不拍平 去重合并
                                foreach (var item in _notifylist.Value)
                                {
                                    //key已存在
                                    if (dicWayBillNo.ContainsKey(item.waybillNo))
                                    {

                                        // Only a strictly newer timestamp replaces the kept
                                        // notice; on a tie the first notice stays.
                                        if (ShaHelper.ConvertTimeStampToDateTime(dicWayBillNo[item.waybillNo].timestamp) < ShaHelper.ConvertTimeStampToDateTime(item.timestamp))
                                        {
                                            //如果小于set掉
                                            dicWayBillNo[item.waybillNo] = item;
                                        }
                                    }
                                    else
                                    {
                                        dicWayBillNo.Add(item.waybillNo, item);
                                    }
                                    //发送是否已读请求的字典

                                    AddInformationHasRead(item, listHasReadRequst);





                                }
                                //生成消息主体
                                foreach (KeyValuePair<string, GetSysInformation> item in dicWayBillNo)
                                {
                                    NewNorrarelInformation ytoinfo = GetNorrarelInformation(item.Value);


                                    GetInformationForm(ytoinfo, 1, readRequest);



                                }



                            }
                            else if (_notifylist.Key == "20160001")
                            {
                                List<GetSysInformation> templist = null;
                                ForceMsgInfo info = null;

                                // Only the first notice's append decides forcing; it is turned
                                // into ForceMsgInfo by serializing it to JSON and parsing it back.
                                info = DataConvert.JsonToType<ForceMsgInfo>(DataConvert.TypeToJson(_notifylist.Value[0].append));

                                // The entry is removed from the batch while the batch is being
                                // enumerated, which ConcurrentDictionary allows; _notifylist still
                                // holds the removed list for the code below.
                                notifyBatch.TryRemove(_notifylist.Key, out templist);

                                if (info != null)
                                {
                                    // isForce "0" is an ordinary notice, handled like the default
                                    // branch below. Any other value acts only when the channel
                                    // contains the listed marker.
                                    if (info.isForce == "0")
                                    {
                                        List<MessageSettingsInfo> listmg = null;
                                        InformationHasRead readRequest = new InformationHasRead();
                                        List<HasReadRequst> listHasReadRequst = new List<HasReadRequst>();
                                        readRequest.list = listHasReadRequst;
                                        //根据消息类型分类
                                        listmg = listsettings.Where(x => x.subType == _notifylist.Key).ToList();
                                        if (listmg.Count < 1)
                                        { continue; }

                                        // With merge on, the whole list becomes one popup whose
                                        // count is the list size; otherwise each notice gets its
                                        // own popup.
                                        if (listmg[0].merge)
                                        {
                                            //拍平
                                            foreach (var item in _notifylist.Value)
                                            {

                                                AddInformationHasRead(item, listHasReadRequst);

                                            }
                                            NewNorrarelInformation ytoinfo = GetNorrarelInformation(_notifylist.Value);



                                            GetInformationForm(ytoinfo, _notifylist.Value.Count, readRequest);
                                        }
                                        else
                                        {
                                            // Each notice gets its own popup. All of them share
                                            // the same readRequest instance, to which the loop
                                            // keeps appending entries.
                                            foreach (var item in _notifylist.Value)
                                            {
                                                //不拍平
                                                AddInformationHasRead(item, listHasReadRequst);
                                                NewNorrarelInformation ytoinfo = GetNorrarelInformation(new List<NORRAREL.Framework.Client.WebIM.GetSysInformation> { item });

                                                GetInformationForm(ytoinfo, 1, readRequest);
                                            }
                                        }
                                    }
                                    else
                                    {

                                        if (info.channel.Contains("wdgjpc"))
                                        {

                                            if (info.isForce == "1")
                                            {
                                                //强制弹屏
                                                if (ReceiveNotifyForce != null)
                                                {
                                                    // The URL is the first notice's forwardValue
                                                    // followed by "?1=1&waybillno=" and the id; for
                                                    // example, forwardValue "page" and id "42" give
                                                    // "page?1=1&waybillno=42".
                                                    string fullurl = _notifylist.Value[0].forwardValue + "?1=1&waybillno=" + info.id;
                                                    ReceiveNotifyForce(0, fullurl, info.id);
                                                }
                                            }
                                            else if (info.isForce == "2")
                                            {
                                                //win10弹屏隐藏关闭
                                                if (ReceiveNotifyForce != null)
                                                {
                                                    ReceiveNotifyForce(1, "", "");
                                                }

                                            }
                                        }
                                    }
                                }

                            }

                            else
                            {
                                List<MessageSettingsInfo> listmg = null;
                                InformationHasRead readRequest = new InformationHasRead();
                                List<HasReadRequst> listHasReadRequst = new List<HasReadRequst>();
                                readRequest.list = listHasReadRequst;

                                // Subtypes without settings are skipped here and then dropped with
                                // the rest of the batch when it is cleared.
                                listmg = listsettings.Where(x => x.subType == _notifylist.Key).ToList();
                                {
                                    if (listmg.Count < 1) { continue; }
                                }
                                // When merged, all notices become one popup built from the
                                // settings' title, text and forward target, with every append
                                // collected and the number of notices as the count. For example,
                                // four notices of one subtype produce a single popup with count 4.
                                if (listmg[0].merge)
                                {
                                    //拍平

                                    foreach (var item in _notifylist.Value)
                                    {
                                        //根据消息类型分类
                                        AddInformationHasRead(item, listHasReadRequst);




                                    }
                                    NewNorrarelInformation ytoinfo = GetNorrarelInformation(_notifylist.Value);



                                    GetInformationForm(ytoinfo, _notifylist.Value.Count, readRequest);
                                }
                                else
                                {
                                    foreach (var item in _notifylist.Value)
                                    {
                                        //根据消息类型分类

                                        //不拍平
                                        AddInformationHasRead(item, listHasReadRequst);
                                        NewNorrarelInformation ytoinfo = GetNorrarelInformation(new List<NORRAREL.Framework.Client.WebIM.GetSysInformation> { item });

                                        GetInformationForm(ytoinfo, 1, readRequest);
                                    }
                                }


                            }



                        }
                        // The whole batch is cleared after every subtype has been handled,
                        // including subtypes that were skipped by continue.
                        notifyBatch.Clear();

                    }


                });
                // BeginInvoke returns at once, so the timer thread does not wait for the popups.
                this.BeginInvoke(ev);

            }
            catch (System.Exception exMessage)
            {

                Logger.Write("内部通讯timNotify_Tick错误:"+exMessage.Message);
            }

        }

        /// <summary>
        /// 增加已读检测结构
        /// </summary>
        /// <param name="info"></param>
        /// <param name="listhasread"></param>
        private void AddInformationHasRead(GetSysInformation info, List<HasReadRequst> listhasread)
        {
            // Adds one read-check entry per notice, with the waybill number also used as
            // updateTypeId; entries are appended in the order the notices are handled.
            try
            {
                HasReadRequst hasread = new HasReadRequst();
                hasread.id = info.msgId;
                hasread.msgtype = info.msgType;
                hasread.wayBillNo = info.waybillNo;
                hasread.updateTypeId = info.waybillNo;
                listhasread.Add(hasread);
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉AddInformationHasRead错误:"+exMessage.Message);
            }


        }


        /// <summary>
        /// Builds a popup model from one notice: the fields are copied, the message-center flag is
        /// 0, and the append is wrapped in a one-element array. Convert.ToInt16 turns a null
        /// forwardType into 0 and throws on text that is not a number, which ends in the catch with
        /// a null result.
        /// </summary>
        private NewNorrarelInformation GetNorrarelInformation(GetSysInformation sysinfo)
        {
            try
            {
                NewNorrarelInformation ytoinfo = new NewNorrarelInformation();
                ytoinfo.FormId = sysinfo.msgId;
                ytoinfo.CloseTime = sysinfo.offDelay;
                ytoinfo.NeedClose = sysinfo.offMode;
                ytoinfo.MsgType = sysinfo.msgType;
                ytoinfo.subType = sysinfo.subType;
                ytoinfo.Title = sysinfo.title;
                ytoinfo.DetailTitle = sysinfo.secTitle;
                ytoinfo.Memo = sysinfo.content;
                ytoinfo.MsgCenterUrl = 0;
                ytoinfo.forwardType = Convert.ToInt16(sysinfo.forwardType);

                ytoinfo.forwardValue = sysinfo.forwardValue;
                ytoinfo.musicname = sysinfo.musicname;
                ytoinfo.template = sysinfo.template;

                ytoinfo.Append = new object[] { sysinfo.append };

                return ytoinfo;
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉GetNorrarelInformation错误:"+exMessage.Message);
                return null;
            }


        }


        /// <summary>
        /// Builds a popup model from one or more notices of the same subtype. With more than one,
        /// the first notice supplies id, subtype, close mode, delay and type; the subtype's
        /// settings supply title, text, forward target, sound and template; and every append is
        /// gathered, with null returned when no settings exist. With exactly one notice, its own
        /// fields are copied. An empty list throws on index 0, and the catch returns null.
        /// </summary>
        private NewNorrarelInformation GetNorrarelInformation(List<GetSysInformation> listsysinfo)
        {
            try
            {
                NewNorrarelInformation ytoinfo = new NewNorrarelInformation();
                //拍平
                if (listsysinfo.Count > 1)
                {
                    MessageSettingsInfo settinginfo = null;
                    List<MessageSettingsInfo> listmg = null;



                    listmg = listsettings.Where(x => x.subType == listsysinfo[0].subType).ToList();
                    //根据sysinfo的subtype去查询
                    if (listmg.Count >= 1)
                        settinginfo = listmg[0];
                    else return null;
                    ytoinfo.FormId = listsysinfo[0].msgId;
                    ytoinfo.CloseTime = listsysinfo[0].offDelay;
                    ytoinfo.NeedClose = listsysinfo[0].offMode;
                    ytoinfo.MsgType = listsysinfo[0].msgType;
                    ytoinfo.subType = listsysinfo[0].subType;
                    ytoinfo.Title = settinginfo.title;
                    ytoinfo.DetailTitle = settinginfo.secTitle;
                    ytoinfo.Memo = settinginfo.content;
                    ytoinfo.MsgCenterUrl = 1;
                    ytoinfo.forwardType = Convert.ToInt16(settinginfo.forwardType);

                    ytoinfo.forwardValue = settinginfo.forwardValue;

                    ytoinfo.musicname = settinginfo.sound;
                    ytoinfo.template = settinginfo.template;

                    //获取所有的json
                    var objArray = new object[listsysinfo.Count];
                    // Appends keep the notices' order, so Append[i] belongs to the i-th notice of
                    // the list.
                    for (int i = 0; i < listsysinfo.Count; i++)
                    {
                        objArray[i] = listsysinfo[i].append;
                    }

                    ytoinfo.Append = objArray;
                }
                else
                {
                    ytoinfo.FormId = listsysinfo[0].msgId;
                    ytoinfo.CloseTime = listsysinfo[0].offDelay;
                    ytoinfo.NeedClose = listsysinfo[0].offMode;
                    ytoinfo.MsgType = listsysinfo[0].msgType;
                    ytoinfo.subType = listsysinfo[0].subType;
                    ytoinfo.Title = listsysinfo[0].title;
                    ytoinfo.DetailTitle = listsysinfo[0].secTitle;
                    ytoinfo.Memo = listsysinfo[0].content;
                    ytoinfo.MsgCenterUrl = 1;
                    ytoinfo.forwardType = Convert.ToInt16(listsysinfo[0].forwardType);

                    ytoinfo.forwardValue = listsysinfo[0].forwardValue;
                    ytoinfo.musicname = listsysinfo[0].musicname;
                    ytoinfo.template = listsysinfo[0].template;
                    ytoinfo.Append = new object[] { listsysinfo[0].append };
                }



                return ytoinfo;
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉GetNorrarelInformation错误:"+exMessage.Message);
                return null;
            }


        }
        /// <summary>
        /// 取得消息提示窗体，并加入显示队列。
        /// </summary>
        /// <param name="ytoinfo"></param>
        /// <param name="icount"></param>
        /// <param name="readRequest"></param>
        public void GetInformationForm(NewNorrarelInformation ytoinfo, int icount, InformationHasRead readRequest)
        {
            // Shows one notice popup and records it in NewinformationWebManager, so
            // FormReturnNotify, IMChangeUser and IMExit can close it. Null models, and models with
            // neither title nor text, are dropped before any sound plays. Without a template, the
            // built-in NewInformationForm is used and its ReturnNotify is routed to
            // FormReturnNotify. With a template, a borderless browser form is created by
            // reflection from the Cef core assembly, receiving the template path and the model.
            try
            {

                if (ytoinfo == null)
                {
                    return;
                }
                if (string.IsNullOrEmpty(ytoinfo.Title) && string.IsNullOrEmpty(ytoinfo.Memo))
                {
                    return;
                }
                // When enabled, a notice sound plays once per popup: the model's own sound if it
                // names one, otherwise the default notice sound.
                if (SoundNotify == "1")
                {
                    if (string.IsNullOrEmpty(ytoinfo.musicname))
                        SoundsHelper.PlayNotifySound();
                    else SoundsHelper.PlayNotifySound(ytoinfo.musicname);
                }
                //有模板走新模板，无模板走普通模板
                if (string.IsNullOrEmpty(ytoinfo.template))
                {

                    //消息提示窗体不能替换为WebKit控件，必须是Form窗体

                    NewInformationForm forminfo = new NewInformationForm(ytoinfo, icount, readRequest, listsettings);


                    NewinformationWebManager.Add(forminfo);
                    forminfo.ReturnNotify += FormReturnNotify;
                    forminfo.TopMost = true;
                    // The active window is saved before Show and restored after it, so a topmost
                    // popup appears without taking keyboard focus from the user's current window.
                    System.IntPtr activetWindow = GetActiveWindow();
                    forminfo.Show();

                    SetActiveWindow(activetWindow);
                }
                else 
                {
                    
                    //加载自定义弹框
                    Assembly assembly = Assembly.LoadFrom("NORRAREL.Framework.Cef.Core.dll");
                    string path = ytoinfo.template;
                    // The template path is passed separately and cleared on the model, so the
                    // model handed to the form no longer carries it.
                    ytoinfo.template = "";
                    object[] obj = {path,  ytoinfo  };
                    // CreateInstance with ignoreCase true finds the type by name and calls its
                    // constructor with (path, model). A missing assembly or type ends in the
                    // catch, and the as cast yields null when the created object is not a Form.
                    System.Windows.Forms.Form frmweb = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharpNoborder",
                        true, BindingFlags.Default, null, obj, null, null) as System.Windows.Forms.Form;
                    NewinformationWebManager.Add(frmweb);
                    frmweb.TopMost = true;
                    System.IntPtr activetWindow = GetActiveWindow();
                    frmweb.Show();

                    SetActiveWindow(activetWindow);
                    

                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉GetInformationForm错误:"+exMessage.Message);
            }
        }

        /// <summary>
        /// 通知系统消息提示窗体发送事件
        /// </summary>
        /// <param name="append">参数</param>
        /// <param name="msgtype">业务编号</param>
        /// <param name="frmurl">是否开启新窗口</param>
        /// <param name="assemblyName">加载的模块名称</param>
        /// <param name="menuName">加载的页面名称</param>
        /// <param name="bClose">是否关闭所有提示窗体</param>
        public void FormReturnNotify(object[] append, string msgtype, string frmurl, string assemblyName, string menuName,bool bClose)
        {
            // Popup click callback: it passes the target on to ReceiveNotify, then closes every
            // tracked popup when bClose is set.
            try
            {
                if (ReceiveNotify != null)
                {
                    ReceiveNotify(append, msgtype, frmurl, assemblyName, menuName);
                }
                if (bClose)
                {
                    foreach (System.Windows.Forms.Form infrom in NewinformationWebManager)
                    {
                        infrom.Close();
                    }
                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("内部通讯FormReturnNotify错误:"+exMessage.Message);
            }

        }

        #endregion


        /// <summary>
        /// 网页返回有文本消息方法 已过期
        /// </summary>
        /// <param name="talkID"></param>
        /// <param name="talkName"></param>
        /// <param name="sendID"></param>
        public void OnReceiveMsg(string talkID, string talkName, string sendID)
        {
            try
            {
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnReceiveMsg错误:"+exMessage.Message);
            }



        }



        /// <summary>
        /// 网页返回有DING信息
        /// </summary>
        /// <param name="msg"></param>
        public void OnReceiveDing(string msg)
        {
            // The page calls this on a browser thread, so the popup is built in an action posted
            // to the UI thread. A DING with a session id becomes a plain popup titled DING, or
            // DING-x when the sender nick is x. NeedClose 1 is the value InitMessageSettings sets
            // for autoClose 0, and the popup's click event is routed to ClickDing.
            try
            {
                System.Action ev = new System.Action(() =>
                {
                    DingInfo info = DataConvert.JsonToType<DingInfo>(msg);
                    //拿到SessionID,和信息内容，然后开始弹出一个消息框



                    if (!string.IsNullOrEmpty(info.sessionId))
                    {
                        NewNorrarelInformation ytoinfo = new NewNorrarelInformation();
                        ytoinfo.forwardValue = info.sessionId;
                        if (string.IsNullOrEmpty(info.fromNick))
                        {
                            ytoinfo.Title = "DING";
                        }
                        else
                        {

                            ytoinfo.Title = "DING-" + info.fromNick;
                        }



                        ytoinfo.Memo = info.text;
                        ytoinfo.FormId = "0";//消息ID为0的消息都不需要查询是否已读
                        ytoinfo.NeedClose = 1;

                        //消息提示窗体不能替换为WebKit控件，必须是Form窗体

                        NewInformationForm forminfo = new NewInformationForm(ytoinfo);



                        NewinformationWebManager.Add(forminfo);
                        forminfo.EventClickMsg += ClickDing;
                        forminfo.TopMost = true;
                        System.IntPtr activetWindow = GetActiveWindow();
                        forminfo.Show();

                        SetActiveWindow(activetWindow);

                    }
                });

                //异步回调
                this.BeginInvoke(ev);

            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnReceiveDing错误:"+exMessage.Message);
            }

        }


        /// <summary>
        /// 网页返回系统消息方法
        /// </summary>
        /// <param name="content"></param>
        public void OnReceiveSys(string content)
        {
            // Entry point for a system notice JSON from the page. The notice is parsed, the
            // settings are fetched on first use, InitMessageSettings is applied, and the
            // PC-reminder and subtype checks run; forward types 1 and 3 also go through a
            // menu-rights check. The notice is then queued under its subType and the 3-second
            // timer restarts. For example, notices at 0 s, 1 s and 2.5 s keep pushing the timer
            // back, so timNotify_Tick runs once, at about 5.5 s, with all three.
            try
            {
                if (string.IsNullOrEmpty(content)) return;
                //检测content

                GetSysInformation sysNotify = DataConvert.JsonToType<GetSysInformation>(content);

                if (sysNotify == null)
                {
                    return;
                }

                //如果还未获取消息配置，则获取

                if (HasMessageSettings == false) GetMessageSettings();
                sysNotify = InitMessageSettings(sysNotify);

                if (sysNotify == null)
                {
                    return;
                }

                //如果不需要在PC端提醒，则不弹出框
                if (!sysNotify.notify4PC)
                {
                    return;
                }
                //如果子类型为空，则砍掉，必须有子类型
                if (string.IsNullOrEmpty(sysNotify.subType))
                {
                    return;
                }

                // For forward types 1 and 3, the first '|' part of forwardValue, without its query
                // string, must be contained in some menu URL the user holds; for example,
                // "page?a=1|Title" is checked as "page". With no match, the notice is dropped
                // before it is queued.
                if (sysNotify.forwardType == "1" || sysNotify.forwardType == "3")

                {
                    //需要根据forwardValue的URL，去菜单上匹配URL，如果无匹配，则阻拦该消息，如果有匹配则放出该消息
                    string[] strinfo = null;
                    string urlInfo = "";
                    try
                    {
                        strinfo = sysNotify.forwardValue.Split('|');
                        int iend = strinfo[0].IndexOf("?");// 获取分隔符首次出现的位置索引
                        if (iend > 0)
                        {
                            urlInfo = strinfo[0].Substring(0, iend);// 截取子字符串
                        }
                        else
                        {
                            urlInfo = strinfo[0];
                        }
                    }
                    catch (System.Exception exMessage)
                    {

                        List<MessageSettingsInfo> listmg = null;
                        listmg = listsettings.Where(x => x.subType == sysNotify.subType).ToList();
                        string strtempvalue = listmg[0].forwardValue;
                        strinfo = strtempvalue.Split('|');
                    }


                    var authMenus = authMenuInfos.Where(x => x.Url.Contains(urlInfo)).ToList();
                    if (authMenus.Count <= 0)
                    {
                        //拦截消息
                        return;//拦截掉消息
                    }
                    
                }



                //根据消息，修改定时器，3秒内没有重复的消息，则开始发送


                this.timNotify.Change(Timeout.Infinite, Timeout.Infinite);
                // Disarming before re-arming restarts the 3000 ms countdown from now rather than
                // from the first notice.
                this.timNotify.Change(3000, Timeout.Infinite);

                // Adding under notifyLock keeps this notice out of a batch that timNotify_Tick has
                // already swapped out; List<T> is not safe for concurrent use, so both the add and
                // the swap hold the lock.
                lock (notifyLock)
                {
                    if (!this._NotifyCountList.ContainsKey(sysNotify.subType))
                    {
                        List<GetSysInformation> list = new List<GetSysInformation>();
                        list.Add(sysNotify);
                        this._NotifyCountList.TryAdd(sysNotify.subType, list);
                    }
                    else
                    {

                        List<GetSysInformation> templist = null;
                        if (this._NotifyCountList.TryGetValue(sysNotify.subType, out templist))
                        {
                            templist.Add(sysNotify);
                            this._NotifyCountList[sysNotify.subType] = templist;
                        }

                    }
                }




            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnReceiveSys错误:"+exMessage.Message);
            }



        }



        /// <summary>
        /// Loads the avatar picture synchronously on the UI thread through Invoke. The unescaped
        /// name is checked for URI form, and the original string is requested. On success the
        /// picture replaces the initials label; on any failure, or with an empty name, the default
        /// head image and the label come back. A name that is not a well-formed URI leaves the
        /// current picture unchanged.
        /// </summary>
        public void UpdateHeadImage(string filename)
        {
            this.Invoke(new Action(() =>
            {
                if (!string.IsNullOrEmpty(filename))
                {
                    WebRequest wr = null;
                    Stream s = null;
                    try
                    {
                        string unescapedName = System.Uri.UnescapeDataString(filename);

                        if (System.Uri.IsWellFormedUriString(unescapedName, System.UriKind.RelativeOrAbsolute))
                        {
                            wr = WebRequest.Create(filename);
                            WebResponse wp = wr.GetResponse();

                            using (s = wp.GetResponseStream())
                            {
                                if (s != null)
                                {
                                    this.lblName.Visible = false;
                                    this.picName.BackgroundImage = System.Drawing.Image.FromStream(s);
                                }
                                s.Close();
                            }
                        }
                    }
                    catch (System.Exception exMessage)
                    {
                        this.picName.BackgroundImage = Resources.head1x5;
                        this.lblName.Visible = true;
                    }
                    finally
                    {
                        if (wr != null)
                            wr = null;
                        if (s != null)
                        {
                            s.Close();
                            s.Dispose();
                        }
                    }
                }
                else
                {
                    this.picName.BackgroundImage = Resources.head1x5;
                    this.lblName.Visible = true;
                }
            }));
        }

        /// <summary>
        /// 处理IM声音类型切换
        /// </summary>
        public void OnSetSound(string soundtype)
        {
            SoundType = soundtype;
        }

        /// <summary>
        /// Empties the chat popup's list and count, creating the popup first if needed. ClearMsg
        /// then clears _msgQueue, resets the host tab and stops the tray flash.
        /// </summary>
        public void OnClearAllMsg()
        {
            try
            {
                if (msgform == null || msgform.IsDisposed)
                {
                    msgform = new MsgDisplayForm();
                    msgform.EventClickMsg += ClickMsg;
                    msgform.EventClearMsg += ClearMsg;

                    msgform.ClearAllMsg();
                    msgform.SetLength(0);

                }
                else
                {
                    msgform.ClearAllMsg();
                    msgform.SetLength(0);

                }
                ClearMsg();
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnClearAllMsg错误:"+exMessage.Message);
            }
        }



        /// <summary>
        /// Counts an unread chat message reported by the page. A message counts only when it has a
        /// sender name and either an empty sendID or a sendID different from the current login
        /// name. Counts add up per session, so 2 and then 3 for the same id give 5, while SetLength
        /// receives the number of sessions.
        /// </summary>
        public void OnNewReceiveMsg(string scene, string id, string name, int count, string sendID)
        {
            try
            {
                // The page calls in on a browser thread; the queue and the forms are handled on
                // the UI thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<string, string, string, int, string>(OnNewReceiveMsg), scene, id, name, count, sendID);
                    return;
                }

                if (((string.IsNullOrEmpty(sendID) && !string.IsNullOrEmpty(name))) || ((!string.IsNullOrEmpty(sendID) && sendID != NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName && !string.IsNullOrEmpty(name))))
                {
                    if (this._msgQueue.ContainsKey(id))
                    {
                        this._msgQueue[id] += count;

                    }
                    else
                    {
                        this._msgQueue.Add(id, count);
                    }



                    if ((msgform == null || msgform.IsDisposed))
                    {
                        msgform = new MsgDisplayForm();
                        msgform.EventClickMsg += ClickMsg;
                        msgform.EventClearMsg += ClearMsg;
                        msgform.AddMsg(scene, id, name, count);
                        msgform.SetLength(this._msgQueue.Count);
                    }
                    else
                    {

                        msgform.AddMsg(scene, id, name, count);
                        msgform.SetLength(this._msgQueue.Count);
                    }
                    // Chat sounds are limited to one per 3-second window: the first message sets
                    // isPlaySound and starts timeSound, later messages in the window play nothing,
                    // and TimeSound_Elapsed reopens the window.
                    if (SoundChat == "1")
                    {
                        //3秒内只播放一次提示音

                        if (!isPlaySound)
                        {
                            lock (this.lockObject)
                            {
                                isPlaySound = true;
                            }
                            timeSound.Start();
                            // For p2p sessions, the id is split on '-', and the sound plays only
                            // when there is a second part whose length is not 9. For example,
                            // "p2p-abc" plays, while an id without '-' stays silent. Other scenes
                            // use the chat sound.
                            if (scene == "p2p")
                            {
                                string[] strinfo = null;
                                strinfo = id.Split('-');
                                if (strinfo.Length > 1)
                                {
                                    if (!(strinfo[1].Length == 9))//不是经济人发的
                                        SoundsHelper.PlayChatSound("SoundP2P");
                                }


                            }
                            else
                            {
                                SoundsHelper.PlayChatSound("SoundChat");
                            }

                        }
                    }
                    // The first message of a flashing period starts the tray flash. In embedded
                    // mode it also gives the host tab a red new-message title and passes the
                    // session to the host menu.
                    if (!IsNotify)
                    {
                        ControlTimer(true);

                        if (!FrmMainParent.PopUPIM)
                        {
                            IMTabName = "圆钉-新消息";
                            FrmMainParent.GetFrmMain.SetIMTabPageName(IMTabName);
                            FrmMainParent.GetFrmMain.SetIMTabPageColor(Color.Red);
                            FrmMainParent.GetFrmMain.SetIMNewMsgToMenu(scene, id);
                        }
                    }
                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnNewReceiveMsg错误:"+exMessage.Message);
            }


        }

        /// <summary>
        /// Page callback for a session read in the page: drops its unread count and removes it from
        /// the chat popup.
        /// </summary>
        public void OnClickMsg(string id)
        {
            try
            {
                if (_msgQueue.ContainsKey(id))
                {
                    _msgQueue.Remove(id);
                }



                if ((msgform == null || msgform.IsDisposed))
                {
                    msgform = new MsgDisplayForm();
                    msgform.EventClickMsg += ClickMsg;
                    msgform.EventClearMsg += ClearMsg;
                    msgform.RemoveMsg(id);
                    msgform.SetLength(this._msgQueue.Count);
                }
                else
                {
                    msgform.RemoveMsg(id);
                    msgform.SetLength(this._msgQueue.Count);
                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnClickMsg错误:"+exMessage.Message);
            }


        }

        /// <summary>
        /// Opens or reuses the history and search window for a session, on the UI thread. An
        /// existing window is redirected to the URL, gets the keyword only when one is given, and
        /// is refreshed and brought to front. A new window is registered in _SearchFormManager, so
        /// the next call for the same session finds it.
        /// </summary>
        public void OnShowSearchForm(string url, string sessionId, string title, string keyword)
        {
            try
            {
                System.Action ev = () =>
                {
                    //搜索窗体
                    if (_SearchFormManager.ContainsKey(sessionId))
                    {
                        HistoryMessageForm fotemp = _SearchFormManager[sessionId];
                        //关键字不为空时刷新关键字
                        if (!string.IsNullOrEmpty(keyword))
                        {
                            fotemp.refreshKeyword(keyword);
                        }
                        fotemp.OnRedirect(url);
                        fotemp.refreshForm();

                        fotemp.BringToFront();
                    }
                    else
                    {

                        HistoryMessageForm forminfo = new HistoryMessageForm(url, sessionId, title);
                        forminfo.isSearchForm = true;
                        forminfo.FormClose += OnFormClose;
                        forminfo.MsgClick += OnMsgClick;
                        _SearchFormManager.Add(sessionId, forminfo);
                        forminfo.Show();
                    }
                };
                this.BeginInvoke(ev);
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnShowSearchForm错误:"+exMessage.Message);
            }



        }

        /// <summary>
        /// Uses the same reuse rule as OnShowSearchForm, keyed by session id, but for a general
        /// window. Size and TopMost apply only when the window is created, and a reused window is
        /// shown again as well as brought to front.
        /// </summary>
        public void OnNewShowForm(string url, string sessionId, string title, int height, int width, bool topmost)
        {
            try
            {
                System.Action ev = () =>
                {
                    //搜索窗体
                    if (_SearchFormManager.ContainsKey(sessionId))
                    {
                        HistoryMessageForm fotemp = _SearchFormManager[sessionId];

                        fotemp.OnRedirect(url);
                        fotemp.refreshForm();

                        fotemp.BringToFront();
                        fotemp.Show();
                    }
                    else
                    {

                        HistoryMessageForm forminfo = new HistoryMessageForm(url, sessionId, title);
                        forminfo.isSearchForm = false;
                        forminfo.FormClose += OnFormClose;
                        forminfo.MsgClick += OnMsgClick;
                        forminfo.Height = height;
                        forminfo.Width = width;
                        forminfo.TopMost = topmost;
                        _SearchFormManager.Add(sessionId, forminfo);
                        forminfo.Show();
                    }
                };
                this.BeginInvoke(ev);
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnShowSearchForm错误:"+exMessage.Message);
            }



        }

        /// <summary>
        /// Drops the closed window's entry, so the next request for the same session creates a new
        /// window.
        /// </summary>
        public void OnFormClose(string formId)
        {
            try
            {
                if (_SearchFormManager.ContainsKey(formId))
                {
                    _SearchFormManager.Remove(formId);
                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnFormClose错误:"+exMessage.Message);
            }



        }

        /// <summary>
        /// 转义拼入脚本的字符串参数
        /// </summary>
        private static string EscapeJs(string value)
        {
            // Makes a value fit inside a single-quoted script literal. Backslashes are doubled
            // first, so the backslashes later added before quotes and line breaks are not doubled
            // again; for example, it's becomes it\'s and a\b becomes a\\b. Null stays null, which
            // concatenates as the empty literal ''.
            if (value == null) return null;
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>
        /// Callback from a history window: opens the chat for the id in the page and brings the IM
        /// view up.
        /// </summary>
        public void OnMsgClick(string id)
        {
            try
            {
                //把会话打开
                this.Webrowser.ExecuteScriptAsync("intochat('" + EscapeJs(id) + "')");
                ShowForm();
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnMsgClick错误:"+exMessage.Message);
            }

        }
        /// <summary>
        /// Chat popup click: removes the session's unread count, updates the popup's count, asks
        /// the page to open the session and shows the IM view; an empty id does nothing.
        /// </summary>
        public void ClickMsg(string id)
        {
            try
            {
                //把会话打开
                if (!string.IsNullOrEmpty(id))
                {
                    if (this._msgQueue.ContainsKey(id))
                    {
                        _msgQueue.Remove(id);
                    }
                    if (msgform != null && !msgform.IsDisposed)
                    {
                        msgform.SetLength(this._msgQueue.Count);
                    }
                    //调用JS方法写入msg
                    this.Webrowser.ExecuteScriptAsync("clickmsg('" + EscapeJs(id) + "')");
                    ShowForm();

                }

            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉ClickMsg错误:"+exMessage.Message);
            }


        }


        /// <summary>
        /// Clears all unread counts and the new-message marks. In embedded mode the host tab gets
        /// its normal title and color back, and the tray flash stops.
        /// </summary>
        public void ClearMsg()
        {
            try
            {
                this._msgQueue.Clear();

                if (!FrmMainParent.PopUPIM)
                {
                    IMTabName = "圆钉";
                    FrmMainParent.GetFrmMain.SetIMTabPageName(IMTabName);
                    FrmMainParent.GetFrmMain.SetIMTabPageColor(Color.FromArgb(67, 90, 118));
                    FrmMainParent.GetFrmMain.SetIMNewMsgToMenu("p2p", "");
                }

                //如果消息数为0则停用timer
                ControlTimer(false);
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉ClearMsg错误:"+exMessage.Message);
            }


        }



        /// <summary>
        /// DING popup click: passes the id to the page's clickding function and shows the IM view.
        /// </summary>
        public void ClickDing(string id)
        {
            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    this.Webrowser.ExecuteScriptAsync("clickding('" + EscapeJs(id) + "')");
                    ShowForm();

                }

            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉ClickDing错误:"+exMessage.Message);
            }

        }



        /// <summary>
        /// Handles a click on a system notice, on the UI thread, choosing by forward type. Type "2"
        /// opens an absolute http or https URL with the default handler. Type "0" opens the message
        /// center, as msgSubscribe for message type 2001 and as msgPush otherwise. Types "1" and
        /// "4" open a module, and types "3" and "5" open a web page; types 1 and 3 first check menu
        /// rights and show a notice box when nothing matches.
        /// </summary>
        public void OnClickSysMsg(string forwardtype, string forwardvalue, string msgtype, object[] append)
        {
            try
            {
                System.Action ev = () =>
               {
                   try
                   {
                       //消息点击触发
                       if (forwardtype == "2")
                       {
                           //转化浏览器连接到默认浏览器
                           Uri forwardUri;
                           if (Uri.TryCreate(forwardvalue, UriKind.Absolute, out forwardUri)
                               && (forwardUri.Scheme == Uri.UriSchemeHttp || forwardUri.Scheme == Uri.UriSchemeHttps))
                           {
                               System.Diagnostics.Process.Start(forwardvalue);
                           }
                       }

                       else if (forwardtype == "0")
                       {
                           //转化为消息中心的地址
                           string forwarduri = ServiceConfigs.GetServiceElement("IssueServiceAddress").ServiceAddress;
                           if (msgtype == "2001")
                           {
                               if (ReceiveNotify != null)
                               {
                                   this.ReceiveNotify(null, "msgSubscribe", forwarduri + "/h5-web/norrarel-c5-subscribe/#/MsgCenter", "", "消息中心");
                               }
                           }
                           else
                           {
                               if (ReceiveNotify != null)
                               {
                                   this.ReceiveNotify(null, "msgPush", forwarduri +"/h5-web/norrarel-c5-subscribe/#/MsgCenter", "", "消息中心");
                               }
                           }

                       }
                       else if (forwardtype == "1" || forwardtype == "4")
                       {
                           //如装载模块

                           try
                           {
                               // forwardValue has the form "url|assembly|menu"; for example,
                               // "a/b|Mod.dll|Orders" raises ReceiveNotify with those three parts.
                               // Type 1 needs a menu whose URL equals the first part exactly.
                               string[] strinfo = forwardvalue.Split('|');
                               if (forwardtype == "1")
                               {
                                   var authMenus = authMenuInfos.Where(x => x.Url == strinfo[0]).ToList();
                                   if (authMenus.Count <= 0)
                                   {
                                       //拦截消息
                                       CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                                       return;
                                   }
                               }
                               if (ReceiveNotify != null)
                               {
                                   ReceiveNotify(append, msgtype, strinfo[0], strinfo[1], strinfo[2]);
                               }
                           }
                           catch (System.Exception exMessage)
                           {


                               // If the value has too few parts, or anything else throws, the
                               // setting whose msgType equals the numeric message type supplies a
                               // forwardValue that is split the same way.
                               List<MessageSettingsInfo> listmg = null;
                               listmg = listsettings.Where(x => x.msgType == Convert.ToInt32(msgtype)).ToList();


                               string strtempvalue = listmg[0].forwardValue;
                               string[] strinfo = strtempvalue.Split('|');
                               if (ReceiveNotify != null)
                               {
                                   ReceiveNotify(append, msgtype, strinfo[0], strinfo[1], strinfo[2]);
                               }
                           }


                       }
                       else if (forwardtype == "3" || forwardtype == "5")
                       {
                           //如跳转网址

                           try
                           {
                               // Web targets have the form "url|title". For type 3, the URL
                               // without its query string must be contained in some menu URL; for
                               // example, "page?a=1|Title" is checked as "page". The full first
                               // part is then passed on, with the title as the menu name.
                               string[] strinfo = forwardvalue.Split('|');
                               string urlInfo = "";
                               int iend = strinfo[0].IndexOf("?");// 获取分隔符首次出现的位置索引
                               if (iend > 0)
                               {
                                   urlInfo = strinfo[0].Substring(0, iend);// 截取子字符串
                               }
                               else
                               {
                                   urlInfo = strinfo[0];
                               }
                               if (forwardtype == "3")
                               {


                                   var authMenus = authMenuInfos.Where(x => x.Url.Contains(urlInfo)).ToList();
                                   if (authMenus.Count <= 0)
                                   {
                                       //拦截消息
                                       CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                                       return;
                                   }
                               }
                               if (ReceiveNotify != null)
                               {
                                   this.ReceiveNotify(null, msgtype, strinfo[0], "", strinfo[1]);
                               }
                           }
                           catch (System.Exception exMessage)
                           {

                               List<MessageSettingsInfo> listmg = null;
                               listmg = listsettings.Where(x => x.msgType == Convert.ToInt32(msgtype)).ToList();


                               string strtempvalue = listmg[0].forwardValue;
                               string[] strinfo = strtempvalue.Split('|');
                               if (ReceiveNotify != null)
                               {
                                   this.ReceiveNotify(null, msgtype, strinfo[0], "", strinfo[1]);
                               }

                           }

                       }





                   }
                   catch (System.Exception exMessage)
                   {

                       CommonUI.HandleUIException(exMessage);
                   }
               };

                this.BeginInvoke(ev);
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉OnClickSysMsg错误:"+exMessage.Message);
            }


        }


        /// <summary>
        /// Asks the page to open a chat with the given friend id and shows the IM view; an empty id
        /// does nothing.
        /// </summary>
        public void CreateNewChatForm(string friendID)
        {
            try
            {

                if (!String.IsNullOrEmpty(friendID))
                {

                    this.Webrowser.ExecuteScriptAsync("createNewChatForm('" + EscapeJs(friendID) + "')");
                    ShowForm();

                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉CreateNewChatForm错误:"+exMessage.Message);
            }


        }


        /// <summary>
        /// Builds a group from a name, a memo and a member list. The current user is removed first,
        /// so the size check counts only others, and is added back at the end; members are then
        /// joined with '@'. For example, ["u1","me","u2"] for user "me" becomes "u1@u2@me". The
        /// caller's list is changed in place. An empty name, or a station id containing "NB", is
        /// refused with a notice box.
        /// </summary>
        public void CreateNewTeam(string groupName, string groupMemo, List<string> groupUser)
        {
            try
            {
                string stationId = AuthManager.AuthUserInfo.StationId;
                string strusers = "";
                groupUser.Remove(AuthManager.AuthUserInfo.LoginName);
                if (String.IsNullOrEmpty(groupName) == true)
                {
                    CommonUI.ShowNoticeMessageBox("群聊名称为空!");
                    return;
                }
                if (stationId.Contains("NB"))
                {
                    CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                    return;
                }
                // After the current user is removed, at least one other member must remain.
                if (groupUser.Count < 1)
                {
                    CommonUI.ShowNoticeMessageBox("一键群聊建群失败!群聊人数应大于二人");
                    return;
                }
                //把自己加入群聊成员
                groupUser.Add(AuthManager.AuthUserInfo.LoginName);
                foreach (var item in groupUser)
                {
                    if (string.IsNullOrEmpty(strusers))
                    {
                        strusers = item;
                    }
                    else
                    {
                        strusers = strusers + "@" + item;
                    }
                }
                this.Webrowser.ExecuteScriptAsync("createNewTeam('" + EscapeJs(groupName) + "','" + EscapeJs(groupMemo) + "','" + EscapeJs(strusers) + "')");
                ShowForm();



            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉CreateNewTeam错误:"+exMessage.Message);
            }
        }
        /// <summary>
        /// Passes on the name, the memo and the user list to the three-argument overload.
        /// </summary>
        public void CreateNewTeam(string groupName, string groupMemo, List<string> UserInfo,Dictionary<string,string> OrgInfo)
        {
            CreateNewTeam(groupName, groupMemo, UserInfo);
        }

        /// <summary>
        /// Unpacks the name, memo and member list from a three-element array; an element of the
        /// wrong type becomes null through the as cast.
        /// </summary>
        public void CreateNewTeam(object[] groupUser)
        {
            try
            {
                string strgroupname = groupUser[0] as string;
                string strgroupmemo = groupUser[1] as string;
                List<string> strusers = groupUser[2] as List<string>;
                CreateNewTeam(strgroupname, strgroupmemo, strusers);
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉CreateNewTeam错误:"+exMessage.Message);
            }

        }
        /// <summary>
        /// Opens an existing group chat in the page by its group id and shows the IM view.
        /// </summary>
        public void CreateNewTeamChatForm(string groupId)
        {
            try
            {

                if (!String.IsNullOrEmpty(groupId))
                {

                    this.Webrowser.ExecuteScriptAsync("createNewTeamChatForm('" + EscapeJs(groupId) + "')");
                    ShowForm();

                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉CreateNewTeamChatForm错误:"+exMessage.Message);
            }


        }
        /// <summary>
        /// Puts the text into the page's edit box through setEditValue and shows the IM view.
        /// </summary>
        public void CreateAutoSearch(string info)
        {
            try
            {

                if (!String.IsNullOrEmpty(info))
                {

                    this.Webrowser.ExecuteScriptAsync("setEditValue('" + EscapeJs(info) + "')");
                    ShowForm();

                }
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉AutoSearch错误:"+exMessage.Message);
            }


        }


        public void ChangeFormSkin(string skinName)
        {
        }



        /// <summary>
        /// Hover highlight for the title buttons; OnMouseLeave restores the normal control color.
        /// </summary>
        private void OnMouseHover(object sender, EventArgs e)
        {
            Control ctl = sender as Control;
            if (ctl != null)
                ctl.BackColor = SystemColors.ControlLight;
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            Control ctl = sender as Control;
            if (ctl != null)
                ctl.BackColor = SystemColors.Control;
        }
        #region 关闭、最小化、最大化 button

        /// <summary>
        /// The close button only hides the window; the session keeps running, and the tray icon
        /// brings the window back.
        /// </summary>
        private void picBtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Hide();
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉picBtnClose_Click错误:"+exMessage.Message);
            }


        }

        private void picBtnMin_Click(object sender, EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Minimized;
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉picBtnMin_Click错误:"+exMessage.Message);
            }


        }

        /// <summary>
        /// Maximizing the borderless form is capped to the primary screen's working area, so the
        /// taskbar stays visible. IsFormMax lets ShowForm maximize the window again when it is
        /// brought back from the tray.
        /// </summary>
        private void picBtnMax_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.IsFormMax = false;
                }
                else
                {
                    this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                    this.WindowState = FormWindowState.Maximized;
                    this.IsFormMax = true;
                }

            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉picBtnMax_Click错误:"+exMessage.Message);
            }


        }





        #endregion

        #region 隐藏与显示逻辑


        /// <summary>
        /// 显示窗体
        /// </summary>
        private void ShowForm()
        {
            // Brings the IM view up. The work runs synchronously on the host main form's UI thread
            // through Invoke, so callers on other threads wait for it. In popup mode this form is
            // shown, restored from minimized, brought to front and maximized again if it was
            // maximized before. In embedded mode the host switches to the IM tab and is brought to
            // front, maximized.
            try
            {
                System.Action ev = () =>
                {

                    if (NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM == true)
                    {
                        this.Show();

                        if (this.WindowState == FormWindowState.Minimized)
                            this.WindowState = FormWindowState.Normal;
                        this.BringToFront();
                        if (IsFormMax == true)
                        {
                            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                            this.WindowState = FormWindowState.Maximized;
                        }
                    }
                    else
                    {
                        FrmMainParent.GetFrmMain.ChangeView("圆钉",0);
                        ((System.Windows.Forms.Control)FrmMainParent.GetFrmMain).BringToFront();
                        ((System.Windows.Forms.Form)FrmMainParent.GetFrmMain).WindowState = FormWindowState.Maximized;
                    }


                };
                ((System.Windows.Forms.Control)FrmMainParent.GetFrmMain).Invoke(ev);
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉ShowForm错误:"+exMessage);
            }


        }



        #endregion

        #region 文件传输、IM设置


        /// <summary>
        /// Asks the page to open its personal settings dialog.
        /// </summary>
        private void picSettings_Click(object sender, EventArgs e)
        {
            try
            {
                this.Webrowser.ExecuteScriptAsync("showSettingsForm()");
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉picSettings_Click错误:"+exMessage.Message);
            }
        }






        #endregion


        /// <summary>
        /// Downloads an image synchronously and returns it. It returns null for an empty URL, a URL
        /// that is not well formed after unescaping, or any download or decode error.
        /// </summary>
        public Image GetNIMImage(string Imageurl)
        {
            Image image = null;

            if (!string.IsNullOrEmpty(Imageurl))
            {
                WebRequest wr = null;
                Stream s = null;
                try
                {
                    string unescapedUrl = System.Uri.UnescapeDataString(Imageurl);

                    if (System.Uri.IsWellFormedUriString(unescapedUrl, System.UriKind.RelativeOrAbsolute))
                    {
                        wr = WebRequest.Create(Imageurl);
                        WebResponse wp = wr.GetResponse();

                        using (s = wp.GetResponseStream())
                        {
                            if (s != null)
                                image = Image.FromStream(s);
                            s.Close();
                        }
                    }
                }
                catch (System.Exception exMessage)
                {
                    return null;
                }
                finally
                {
                    if (wr != null)
                        wr = null;
                    if (s != null)
                    {
                        s.Close();
                        s.Dispose();
                    }
                }
            }
            else
                return image;
            return image;
        }

        /// <summary>
        /// On any size change other than minimizing, the UI thread sleeps 100 ms and then repaints
        /// the browser control.
        /// </summary>
        private void IMMainForm_Resize(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Minimized)
                {

                }
                else
                {
                    if (this.Webrowser != null)
                    {
                        Thread.Sleep(100);
                        Webrowser.Refresh();
                    }

                }
            }
            catch (System.Exception exMessage)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉IMMainForm_Resize错误:"+exMessage.Message);
            }

        }

        private void IMMainForm_Activated(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Rebuilds the browser without changing the user: the control is detached, and
        /// IMMainForm_Load closes the old browser, gets a new token and loads the page again.
        /// </summary>
        public void refreshIM()
        {
            try
            {
                Webrowser.CloseDevTools();

                this.panelView.Controls.Remove(this.Webrowser);
                IMMainForm_Load(null, null);

            }
            catch (System.Exception exMessage)
            {

                NORRAREL.Framework.Core.Logger.Write("picTalk_Click错误：" + exMessage.Message);
            }
        }
        #region 刷新按钮功能
        /// <summary>
        /// Refresh button: reloads the page with a new token through refreshIM.
        /// </summary>
        private void picTalk_Click(object sender, EventArgs e)
        {
            try
            { 
                refreshIM();
            }
            catch (System.Exception exMessage)
            {

                NORRAREL.Framework.Core.Logger.Write("picTalk_Click错误：" + exMessage.Message);
            }

        }

        #endregion



        private void pictureEdit1_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Webrowser.CloseDevTools();

                this.Webrowser.GetBrowser().CloseBrowser(true);
                this.panelView.Controls.Remove(this.Webrowser);
            }
            catch (System.Exception exMessage)
            {

                NORRAREL.Framework.Core.Logger.Write("pictureEdit1_Click_1错误：" + exMessage.Message);
            }
        }

        /// <summary>
        /// Starts a window move: releasing the mouse capture and sending a non-client left-button
        /// press on the caption lets Windows drag the borderless window. panelMenu uses the same
        /// handler.
        /// </summary>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {

            try
            {
                ReleaseCapture();
                SendMessage(Handle, VM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉panelTitle_MouseDown错误:"+exMessage.Message);
            }

        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {

            }
            catch (System.Exception exMessage)
            {

                Logger.Write("内部通讯pictureBox1_MouseMove错误:"+exMessage.Message);
            }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
        }



        /// <summary>
        /// For message 0x84, the base result is kept except within 5 px of an edge, where a resize
        /// code is returned: corners are tested first, then the left and right sides, then the top
        /// and bottom. For example, with a client 1371 px wide, x = 1368 and y = 3 give HTTOPRIGHT.
        /// A left-button press that reaches the form itself is rewritten as a caption press, so the
        /// form can be dragged from its own empty area.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x84:
                    base.WndProc(ref m);
                    // LParam packs screen coordinates, x in the low 16 bits and y in the high 16
                    // bits; they are converted to client coordinates before being compared with
                    // the 5 px borders.
                    Point vPoint = new Point((int)m.LParam & 0xFFFF, (int)m.LParam >> 16 & 0xFFFF);
                    vPoint = PointToClient(vPoint);
                    if (vPoint.X <= 5)
                        if (vPoint.Y <= 5)
                            m.Result = (IntPtr)HTTOPLEFT;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)HTBOTTOMLEFT;
                        else m.Result = (IntPtr)HTLEFT;
                    else if (vPoint.X >= ClientSize.Width - 5)
                        if (vPoint.Y <= 5)
                            m.Result = (IntPtr)HTTOPRIGHT;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)HTBOTTOMRIGHT;
                        else m.Result = (IntPtr)HTRIGHT;
                    else if (vPoint.Y <= 5)
                        m.Result = (IntPtr)HTTOP;
                    else if (vPoint.Y >= ClientSize.Height - 5)
                        m.Result = (IntPtr)HTBOTTOM;
                    break;


                case 0x201://鼠标左键按下的消息
                    m.Msg = VM_NCLBUTTONDOWN;//更改消息为非客户区按下鼠标
                    m.LParam = IntPtr.Zero;//默认值
                    m.WParam = new IntPtr(HTCAPTION);//鼠标放在标题栏内
                    base.WndProc(ref m);
                    break;
                case 0x0014:
                    base.WndProc(ref m);
                    break;


                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void IMMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }


        /// <summary>
        /// Switches between embedded and popup mode: it flips PopUPIM, calls NIM_LoginComplete on
        /// the host main form and stores the choice as Yes or No under PopUPIM. canClose is set to
        /// true first, so a following Close is not turned into a Hide.
        /// </summary>
        private void btn_pipupIM_OpenLink(object sender, EventArgs e)
        {
            this.canClose = true;
            
            if (NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM == false)
            {
                picIMinout.ToolTip = "点击之后，圆钉将以嵌入界面的方式展示";
                picIMinout.Image = Resources.IMin_z;
                NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM = true;
                FrmMainParent.GetFrmMain.NIM_LoginComplete();
                ((NORRAREL.Framework.Client.CoreManager.Settings)NORRAREL.Framework.Client.BaseConfig.BaseSettings.Instance()).SetValue("PopUPIM", "Yes");
            }
            else
            {
                picIMinout.ToolTip = "点击之后，圆钉将以弹出界面的方式展示";
                picIMinout.Image = Resources.IMin_z;
                NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM = false;
                FrmMainParent.GetFrmMain.NIM_LoginComplete();
                ((NORRAREL.Framework.Client.CoreManager.Settings)NORRAREL.Framework.Client.BaseConfig.BaseSettings.Instance()).SetValue("PopUPIM", "No");
            }
        }

        /// <summary>
        /// 显示窗体提醒设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picNotify_Click(object sender, EventArgs e)
        {
            // Asks the page to open its notice settings dialog.
            try
            {
                this.Webrowser.ExecuteScriptAsync("showNoticeSettingDialog()");
            }
            catch (System.Exception exMessage)
            {

                Logger.Write("圆钉picNotify_Click错误:"+exMessage.Message);
            }
        }

        #region 窗体设计器代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, then disposes the base form.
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
        /// Designer layout: a title bar with maximize, minimize and close buttons at the top, a
        /// left menu panel with the avatar, the name and action buttons, and panelView filling the
        /// rest, where IMMainForm_Load adds the browser. The form has no border, so dragging and
        /// resizing come from panelTitle_MouseDown and WndProc. The Load, Shown, Resize and
        /// FormClosing handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IMMainForm));
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.picBtnMax = new DevExpress.XtraEditors.PictureEdit();
            this.picBtnMin = new DevExpress.XtraEditors.PictureEdit();
            this.picBtnClose = new DevExpress.XtraEditors.PictureEdit();
            this.timZoom = new System.Windows.Forms.Timer();
            this.BaseNotifyIcon = new System.Windows.Forms.NotifyIcon();
            this.panelMenu = new DevExpress.XtraEditors.PanelControl();
            this.picNotify = new DevExpress.XtraEditors.PictureEdit();
            this.picIMinout = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblName = new System.Windows.Forms.Label();
            this.picName = new System.Windows.Forms.PictureBox();
            this.picTalk = new DevExpress.XtraEditors.PictureEdit();
            this.lblyd = new System.Windows.Forms.Label();
            this.picSettings = new DevExpress.XtraEditors.PictureEdit();
            this.panelView = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMenu)).BeginInit();
            this.panelMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNotify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIMinout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTalk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelTitle.Appearance.Options.UseBackColor = true;
            this.panelTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTitle.Controls.Add(this.picBtnMax);
            this.panelTitle.Controls.Add(this.picBtnMin);
            this.panelTitle.Controls.Add(this.picBtnClose);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(90, 5);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(1277, 47);
            this.panelTitle.TabIndex = 143;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // picBtnMax
            // 
            this.picBtnMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBtnMax.EditValue = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.max_small;
            this.picBtnMax.Location = new System.Drawing.Point(1180, 5);
            this.picBtnMax.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picBtnMax.Name = "picBtnMax";
            this.picBtnMax.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.picBtnMax.Properties.Appearance.Options.UseBackColor = true;
            this.picBtnMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBtnMax.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBtnMax.Properties.ShowMenu = false;
            this.picBtnMax.Size = new System.Drawing.Size(34, 38);
            this.picBtnMax.TabIndex = 36;
            this.picBtnMax.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.picBtnMax.Click += new System.EventHandler(this.picBtnMax_Click);
            this.picBtnMax.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.picBtnMax.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // picBtnMin
            // 
            this.picBtnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBtnMin.EditValue = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.min_small;
            this.picBtnMin.Location = new System.Drawing.Point(1121, 5);
            this.picBtnMin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picBtnMin.Name = "picBtnMin";
            this.picBtnMin.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.picBtnMin.Properties.Appearance.Options.UseBackColor = true;
            this.picBtnMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBtnMin.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBtnMin.Properties.ShowMenu = false;
            this.picBtnMin.Size = new System.Drawing.Size(34, 38);
            this.picBtnMin.TabIndex = 35;
            this.picBtnMin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.picBtnMin.Click += new System.EventHandler(this.picBtnMin_Click);
            this.picBtnMin.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.picBtnMin.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // picBtnClose
            // 
            this.picBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBtnClose.EditValue = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.close_small;
            this.picBtnClose.Location = new System.Drawing.Point(1234, 5);
            this.picBtnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picBtnClose.Name = "picBtnClose";
            this.picBtnClose.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.picBtnClose.Properties.Appearance.Options.UseBackColor = true;
            this.picBtnClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBtnClose.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBtnClose.Properties.ShowMenu = false;
            this.picBtnClose.Size = new System.Drawing.Size(34, 38);
            this.picBtnClose.TabIndex = 34;
            this.picBtnClose.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.picBtnClose.Click += new System.EventHandler(this.picBtnClose_Click);
            this.picBtnClose.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.picBtnClose.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // BaseNotifyIcon
            // 
            this.BaseNotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.BaseNotifyIcon.BalloonTipText = "1";
            this.BaseNotifyIcon.BalloonTipTitle = "1";
            this.BaseNotifyIcon.Text = "圆钉";
            this.BaseNotifyIcon.Visible = true;
            // 
            // panelMenu
            // 
            this.panelMenu.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.panelMenu.Appearance.Options.UseBackColor = true;
            this.panelMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMenu.Controls.Add(this.picNotify);
            this.panelMenu.Controls.Add(this.picIMinout);
            this.panelMenu.Controls.Add(this.pictureEdit1);
            this.panelMenu.Controls.Add(this.lblName);
            this.panelMenu.Controls.Add(this.picName);
            this.panelMenu.Controls.Add(this.picTalk);
            this.panelMenu.Controls.Add(this.lblyd);
            this.panelMenu.Controls.Add(this.picSettings);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenu.Location = new System.Drawing.Point(4, 5);
            this.panelMenu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(86, 1052);
            this.panelMenu.TabIndex = 145;
            this.panelMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panelMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panelMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // picNotify
            // 
            this.picNotify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picNotify.EditValue = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.IMNotify_z;
            this.picNotify.Location = new System.Drawing.Point(27, 255);
            this.picNotify.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picNotify.Name = "picNotify";
            this.picNotify.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picNotify.Properties.Appearance.Options.UseBackColor = true;
            this.picNotify.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picNotify.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picNotify.Properties.ShowMenu = false;
            this.picNotify.Size = new System.Drawing.Size(31, 35);
            this.picNotify.TabIndex = 45;
            this.picNotify.ToolTip = "圆钉提醒设置";
            this.picNotify.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.picNotify.Click += new System.EventHandler(this.picNotify_Click);
            // 
            // picIMinout
            // 
            this.picIMinout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picIMinout.EditValue = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.IMin_z;
            this.picIMinout.Location = new System.Drawing.Point(27, 929);
            this.picIMinout.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picIMinout.Name = "picIMinout";
            this.picIMinout.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picIMinout.Properties.Appearance.Options.UseBackColor = true;
            this.picIMinout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picIMinout.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picIMinout.Properties.ShowMenu = false;
            this.picIMinout.Size = new System.Drawing.Size(31, 35);
            this.picIMinout.TabIndex = 44;
            this.picIMinout.ToolTip = "嵌入";
            this.picIMinout.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.picIMinout.Click += new System.EventHandler(this.btn_pipupIM_OpenLink);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit1.EditValue = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.icon_xiaoxi1_z;
            this.pictureEdit1.Location = new System.Drawing.Point(27, 316);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(31, 35);
            this.pictureEdit1.TabIndex = 43;
            this.pictureEdit1.ToolTip = "当圆钉有问题时，可以点此刷新圆钉，让圆钉重新登录";
            this.pictureEdit1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.pictureEdit1.Visible = false;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(19, 105);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 21);
            this.lblName.TabIndex = 41;
            this.lblName.Text = "测试";
            // 
            // picName
            // 
            this.picName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picName.BackgroundImage = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.head1x5_z;
            this.picName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picName.Location = new System.Drawing.Point(7, 79);
            this.picName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picName.Name = "picName";
            this.picName.Size = new System.Drawing.Size(71, 79);
            this.picName.TabIndex = 42;
            this.picName.TabStop = false;
            // 
            // picTalk
            // 
            this.picTalk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picTalk.EditValue = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.icon_xiaoxi1_z;
            this.picTalk.Location = new System.Drawing.Point(27, 195);
            this.picTalk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picTalk.Name = "picTalk";
            this.picTalk.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picTalk.Properties.Appearance.Options.UseBackColor = true;
            this.picTalk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picTalk.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picTalk.Properties.ShowMenu = false;
            this.picTalk.Size = new System.Drawing.Size(31, 35);
            this.picTalk.TabIndex = 39;
            this.picTalk.ToolTip = "当圆钉有问题时，可以点此刷新圆钉，让圆钉重新登录";
            this.picTalk.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.picTalk.Click += new System.EventHandler(this.picTalk_Click);
            // 
            // lblyd
            // 
            this.lblyd.AutoSize = true;
            this.lblyd.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblyd.ForeColor = System.Drawing.Color.White;
            this.lblyd.Location = new System.Drawing.Point(16, 28);
            this.lblyd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblyd.Name = "lblyd";
            this.lblyd.Size = new System.Drawing.Size(58, 24);
            this.lblyd.TabIndex = 38;
            this.lblyd.Text = "圆钉";
            // 
            // picSettings
            // 
            this.picSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picSettings.EditValue = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.icon_shezhi_z;
            this.picSettings.Location = new System.Drawing.Point(27, 989);
            this.picSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picSettings.Name = "picSettings";
            this.picSettings.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picSettings.Properties.Appearance.Options.UseBackColor = true;
            this.picSettings.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSettings.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSettings.Properties.ShowMenu = false;
            this.picSettings.Size = new System.Drawing.Size(31, 35);
            this.picSettings.TabIndex = 37;
            this.picSettings.ToolTip = "个人设置";
            this.picSettings.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.picSettings.Click += new System.EventHandler(this.picSettings_Click);
            // 
            // panelView
            // 
            this.panelView.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelView.Appearance.Options.UseBackColor = true;
            this.panelView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelView.Location = new System.Drawing.Point(90, 52);
            this.panelView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(1277, 1005);
            this.panelView.TabIndex = 146;
            // 
            // IMMainForm
            // 
            this.AllowDrop = true;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1371, 1062);
            this.Controls.Add(this.panelView);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelMenu);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = "IMMainForm";
            this.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "圆钉";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Activated += new System.EventHandler(this.IMMainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IMMainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IMMainForm_FormClosed);
            this.Load += new System.EventHandler(this.IMMainForm_Load);
            this.Shown += new System.EventHandler(this.IMMainForm_Shown);
            this.Resize += new System.EventHandler(this.IMMainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBtnMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMenu)).EndInit();
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNotify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIMinout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTalk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelTitle;
        public DevExpress.XtraEditors.PictureEdit picBtnClose;
        private System.Windows.Forms.Timer timZoom;
        /// <summary>
        /// The tray icon. Initialize sets its icon and mouse handlers, and the flash timer
        /// alternates its icon.
        /// </summary>
        private System.Windows.Forms.NotifyIcon BaseNotifyIcon;
        public DevExpress.XtraEditors.PictureEdit picBtnMin;
        public DevExpress.XtraEditors.PictureEdit picBtnMax;
        private DevExpress.XtraEditors.PanelControl panelMenu;
        /// <summary>
        /// Hosts the browser control that IMMainForm_Load adds and that IMChangeUser and refreshIM
        /// remove.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl panelView;
        public DevExpress.XtraEditors.PictureEdit picTalk;
        private System.Windows.Forms.Label lblyd;
        public DevExpress.XtraEditors.PictureEdit picSettings;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.PictureBox picName;
        public DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public DevExpress.XtraEditors.PictureEdit picIMinout;
        public DevExpress.XtraEditors.PictureEdit picNotify;

        #endregion
    }
}
