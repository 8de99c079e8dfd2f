/*
 * Hosts a web chat client inside a borderless WinForms window and connects the page's JavaScript
 * events to desktop behaviour: a blinking tray icon, an unread-session list, notification popups
 * and per-session history windows. The constructor builds the controls and defers setup to
 * HandleCreated, which runs Initialize and prepares a disarmed one-shot timer. Load builds the
 * browser address from a login token and registers an IMEvent object whose events call the On*
 * handlers, and it hooks a request handler that adds signing headers and encrypts JSON bodies.
 * System notices pass through settings and menu-permission filters into _NotifyCountList, and a
 * 3-second debounce on timNotify turns them into popup forms on the UI thread. Chat messages fill
 * _msgQueue, which drives the unread count and the tray blinking until ClearMsg empties it.
 * Closing only hides the window unless canClose was set first.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Cef.Core.RequestEventHandler;
using NORRAREL.Framework.Cef.Core.RequestEventHandler.EventArgs;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.WebIM;
using NORRAREL.Framework.Client.WebIM.Properties;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using System.Diagnostics;

namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// The View attribute registers the form under a route string, which the host framework can use
    /// to find and create this form.
    /// </summary>
    [View("/WebIM/IMMainFormTest")]
    public class IMMainFormTest : FrmBase
    {
        /// <summary>
        /// Created in IMMainForm_Load and again on each reload from picTalk_Click; until then it is
        /// null, so script calls made earlier throw, and each caller's catch logs the error.
        /// </summary>
        private ChromiumWebBrowser Webrowser;
        /// <summary>
        /// Stays null when no token was returned, because the address is only built inside the
        /// non-empty-token branch.
        /// </summary>
        private string webAddress;
        //开启无框体验
        [DllImportAttribute("user32.dll")]
        public static extern IntPtr GetActiveWindow();
        /// <summary>
        /// Used together with GetActiveWindow around every popup Show: the active window is read
        /// first and restored afterwards, so a new topmost popup does not take focus from what the
        /// user is typing in.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr hwnd);
        [DllImportAttribute("User32.Dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowLong(HandleRef hWnd, int nIndex);
        [DllImportAttribute("User32.Dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);
        /// <summary>
        /// ReleaseCapture and SendMessage are used together by panelTitle_MouseDown to hand a mouse
        /// press on the title panel over to the native window-move loop.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImportAttribute("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        public static System.Drawing.Color StyleCheckColor = System.Drawing.Color.FromArgb(22, 129, 210);
        public static System.Drawing.Color StyleBackColor = System.Drawing.Color.FromArgb(24, 146, 237);

        #region 窗体移动支持

        private Point FormLocation; 
        private Point mouseOffset; 
        private bool isMouseDown = false; 

        #endregion
        #region 窗体缩放支持

        /// <summary>
        /// These fields belong to the window-zoom region; only startLocation is read, because
        /// Initialize stores the location there and IMMainForm_Load puts it back in popup mode.
        /// </summary>
        private bool isGuide = false; //辅助线是否已经显示
        private const int GUIDE_DISTANCE = 10;//与辅助线的距离
        private const int BULGE_DISTANCE = 3;//与移动图形边界的距离
        private System.Drawing.Point startLocation;

        #endregion
        #region 用户参数
        /// <summary>
        /// canClose is the gate that IMMainForm_FormClosing checks; while it is false, every close
        /// request turns into Hide, so the browser and its login session stay alive.
        /// </summary>
        private bool isShrink = false; //窗口收缩状态指示
        private bool canClose = false;
        /// <summary>
        /// 161 is the Win32 WM_NCLBUTTONDOWN message, and HTCAPTION (2) is the hit-test code for a
        /// caption; sent together they make Windows treat a click as a press on the title bar.
        /// </summary>
        private const int VM_NCLBUTTONDOWN = 161; //定义鼠标左键被按下常数
        private const int HTCAPTION = 2; //定义点击不动常数

        //定义最小化窗体要用到的常数
        private const int HTLEFT = 10; //窗口左边框

        /// <summary>
        /// These hit-test codes are the results WndProc returns for WM_NCHITTEST, so the borderless
        /// window still shows resize cursors and can be resized at its edges and corners.
        /// </summary>
        private const int HTRIGHT = 11; //窗口右边框

        private const int HTTOP = 12; //窗口顶边

        private const int HTTOPLEFT = 13; //窗口左上角

        private const int HTTOPRIGHT = 14; //窗口右上角

        private const int HTBOTTOM = 15; //窗口底边

        private const int HTBOTTOMLEFT = 16; //窗口左下角

        private const int HTBOTTOMRIGHT = 17; //窗口右下角
        /// <summary>
        /// Maps a chat session id to its accumulated unread count. Its Count (sessions, not
        /// messages) is what MsgDisplayForm.SetLength receives, and timer_Tick stops blinking as
        /// soon as it is empty.
        /// </summary>
        public Dictionary<string, int> _msgQueue = new Dictionary<string, int>(); //新消息队列
        /// <summary>
        /// Keyed by sessionId so that a repeated request for the same session reuses its open
        /// window; entries leave through OnFormClose when a window reports that it closed.
        /// </summary>
        public Dictionary<string, HistoryMessageForm> _SearchFormManager = new Dictionary<string, HistoryMessageForm>();//自助查询窗口管理器
        /// <summary>
        /// The string "1" turns these sound switches on; InitLocalSetting sets all of them to "1",
        /// and GetInformationForm and OnNewReceiveMsg compare against that exact text.
        /// </summary>
        private string SoundChat;
        private string SoundNotify;
        private string SoundType;
        private string DefaultSendState;//圆钉当前发送状态，收件或者寄件
        private string LocalSettingsPath;//本地配置文件路径
        /// <summary>
        /// Blinks the tray icon; ControlTimer starts and stops it, and Initialize sets its interval
        /// to 500 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private bool IsNotify = false;
        private Icon NormalIcon = Resources.iconNewnormal;
        private Icon NoneIcon = Resources.iconone;
        /// <summary>
        /// One-shot System.Threading.Timer used as a debounce: OnReceiveSys re-arms it for 3 s on
        /// every notice, and its callback runs on a thread-pool thread, so timNotify_Tick has to
        /// marshal to the UI.
        /// </summary>
        private System.Threading.Timer timNotify;
        /// <summary>
        /// Raised with the append payload, the message type, the target address, the assembly name
        /// and the menu name; the host listens to open the matching view. A null check before each
        /// raise means having no subscriber is allowed.
        /// </summary>
        public event Action<object[], string, string, string, string> ReceiveNotify;//通知收到,app、fid、id、issueId、ackId
        /// <summary>
        /// The int argument selects the action: 0 asks the host to open the forwarded address for
        /// an id, and 1 asks it to close that view (both are sent from timNotify_Tick).
        /// </summary>
        public event Action<int, string, string> ReceiveNotifyForce;//通知收到
        private Point _location = new Point(-32000, -32000);
        /// <summary>
        /// Remembered by picBtnMax_Click so that ShowForm can maximise the window again after it
        /// was hidden or minimised.
        /// </summary>
        private bool IsFormMax = false; //当前窗体是否最大化
        public string IMTabName = "圆钉"; //机友上方的菜单Tab名称
        /// <summary>
        /// Makes GetMessageSettings run lazily on the first system notice; while a fetch keeps
        /// failing it stays false, so the next notice tries again.
        /// </summary>
        private bool HasMessageSettings = false;//是否获取设置信息
        /// <summary>
        /// Per-subType notification settings from the server; InitMessageSettings, the tick
        /// grouping and the forward fallbacks all pick the first entry whose subType or msgType
        /// matches.
        /// </summary>
        private List<MessageSettingsInfo> listsettings = new  List<MessageSettingsInfo>();


        #endregion
        #region 内部变量
        private NotifyIconMouseHelper notifyHelper;//任务栏图标鼠标移过工具
        /// <summary>
        /// subType → notices waiting for the next debounce flush. It is concurrent because
        /// OnReceiveSys writes from the caller's thread while the flush reads on the UI thread.
        /// </summary>
        private ConcurrentDictionary<string, List<GetSysInformation>> _NotifyCountList = new ConcurrentDictionary<string, List<GetSysInformation>>();//通知公告计数
        /// <summary>
        /// Every popup created by GetInformationForm and OnReceiveDing is added here, so that
        /// IMExit or FormReturnNotify with bClose can close them all at once.
        /// </summary>
        private List<Form> NewinformationWebManager = new List<Form>();//滑动厅管理器
        /// <summary>
        /// Menus the user is allowed to use, loaded in HandleCreated; OnReceiveSys and
        /// OnClickSysMsg drop a notice, or refuse to navigate, when its address matches none of
        /// them.
        /// </summary>
        private IList<AuthMenuInfo> authMenuInfos = new List<AuthMenuInfo>();
        #endregion
        /// <summary>
        /// Created lazily and replaced whenever it is null or disposed; each new instance gets its
        /// own ClickMsg and ClearMsg subscriptions, so that wiring is repeated at every place that
        /// creates one.
        /// </summary>
        private MsgDisplayForm msgform = null;



        /// <summary>
        /// Only builds the controls and default sound switches here; setup that needs a window
        /// handle is deferred to HandleCreated, and any exception is logged so that construction
        /// itself never throws.
        /// </summary>
        public IMMainFormTest()
        {
            try
            {
                InitializeComponent();
                InitLocalSetting();
                this.HandleCreated += IMMainForm_HandleCreated;
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉IMMainForm构造" + ex.Message); }
        }

        /// <summary>
        /// NoInlining keeps this body, and the CefSharp types it uses, out of any caller's JIT
        /// compilation. It configures the process-wide CEF runtime once: a disk cache under the
        /// base directory, an explicit subprocess path, zh-CN locale and GPU disabled.
        /// Cef.Initialize can only succeed once per process, so a second call fails and is logged
        /// by the catch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void InitializeCef(string browser, string locales, string res)
        {
            try
            {
                string Cachepath = AppDomain.CurrentDomain.BaseDirectory+"\\Cache";//设置缓存路径
                var settings = new CefSettings()
                {
                    //By default CefSharp will use an in-memory cache, you need to specify a Cache Folder to persist data
                    Locale = "zh-CN",
                    BrowserSubprocessPath = AppDomain.CurrentDomain.BaseDirectory + @"plugin\cefsharp_x86\CefSharp.BrowserSubprocess.exe",
                    AcceptLanguageList = "zh -CN,zh;q=0.8",
                    PersistSessionCookies = true,  //页面缓存
                    CachePath = Cachepath
                };
                // Command-line switches only take effect when they are added before
                // Cef.Initialize, which is why this comes before the call below.
                settings.CefCommandLineArgs.Add("disable-gpu", "1");//屏蔽显示异常
                // Legacy binding is what allows RegisterJsObject in IMMainForm_Load to expose
                // ImEvent to the page under a global name.
                CefSharpSettings.LegacyJavascriptBindingEnabled = true;
                CefSharpSettings.WcfEnabled = true;
                CefSharpSettings.WcfTimeout = TimeSpan.FromSeconds(10);
                // With ShutdownOnExit false, CefSharp does not shut CEF down by itself when the
                // process exits, so some other code has to call Cef.Shutdown.
                CefSharpSettings.ShutdownOnExit = false;
                Cef.Initialize(settings);
                Cef.EnableHighDPISupport();
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉InitializeCef错误" + ex.Message); }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialize()
        {
            try
            {
                // Sets the smallest size allowed when the edge hit-testing in WndProc is used to
                // resize the window.
                this.MinimumSize = new Size(680, 400);
                // Subscribing here rather than in the constructor means the handler is attached
                // once per handle creation; if the handle were recreated, the handler would be
                // added again.
                timer.Tick += timer_Tick;
                timer.Interval = 500;
                BaseNotifyIcon.Icon = NormalIcon;
                BaseNotifyIcon.Text = "圆钉";
                BaseNotifyIcon.MouseClick += BaseNotifyIcon_MouseClick;
                BaseNotifyIcon.MouseMove += BaseNotifyIcon_MouseMove;
                // The helper turns the icon's raw MouseMove events into enter and leave
                // notifications, which MouseEnterNotifyStatusChanged uses to show or flag the
                // unread-message list.
                CreateNotifyMouseHelper();
                // In popup mode the window starts minimised and centred, and its location is saved
                // so that IMMainForm_Load can restore it before ShowForm.
                if(NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM)
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.StartPosition = FormStartPosition.CenterScreen;
                    this.startLocation = this.Location;
                }
                
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉Initialize错误:" + ex.Message); }
        }

        /// <summary>
        /// 初始化任务栏鼠标移动工具
        /// </summary>
        private void CreateNotifyMouseHelper()
        {
            notifyHelper = new NotifyIconMouseHelper();
            notifyHelper.MouseEnterNotifyStatusChanged += MouseEnterNotifyStatusChanged;
        }

        /// <summary>
        /// 鼠标移动到任务栏时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="isEnter"></param>
        private void MouseEnterNotifyStatusChanged(object sender, bool isEnter)
        {
            try
            {
                if (isEnter)
                {
                    // With no unread sessions there is nothing to list, so hovering over the tray
                    // icon shows nothing.
                    if (!(this._msgQueue.Count > 0))
                    {
                        return;
                    }

                    // A new MsgDisplayForm is created if the old one was closed or never made;
                    // otherwise the existing one is repositioned and raised, so only one list
                    // window exists.
                    if (this.msgform == null || msgform.IsDisposed)
                    {
                        this.msgform = new MsgDisplayForm();
                        this.msgform.EventClickMsg += ClickMsg;
                        this.msgform.EventClearMsg += ClearMsg;
                        // IsFMove is set to true while the pointer is on the tray icon and to
                        // false when it leaves or the icon is clicked; MsgDisplayForm reads this
                        // flag.
                        this.msgform.IsFMove = true;
                        this.msgform.Show();
                    }
                    else
                    {
                        this.msgform.setLocation(); 
                        this.msgform.IsFMove = true;
                        this.msgform.BringToFront();
                        this.msgform.Show();
                    }
                }
                else
                {
                    // On leave the form is only created if missing and its flag cleared; it is not
                    // shown, so a later hover or a message can display it.
                    if (this.msgform == null || msgform.IsDisposed)
                    {
                        this.msgform = new MsgDisplayForm();
                        this.msgform.EventClickMsg += ClickMsg;
                        this.msgform.EventClearMsg += ClearMsg;
                        this.msgform.IsFMove = false;
                    }
                    else
                    {
                        this.msgform.IsFMove = false;
                    }

                }
                
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉Initialize错误:" + ex.Message); }
        }

        //初始化本地设置
        private void InitLocalSetting()
        {
            try
            {
                // All three switches start on; OnSetSound later overwrites only SoundType.
                SoundChat = "1";
                SoundNotify = "1";
                SoundType = "1";
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉InitLocalSetting错误:" + ex.Message); }
        }

        /// <summary>
        /// 窗体创建句柄后执行的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IMMainForm_HandleCreated(object sender, EventArgs e)
        {
            try
            {
                // Runs here instead of in the constructor because the tray icon and timers are
                // wired once the window handle exists.
                Initialize();
                canClose = false;
                IsNotify = false;
                IsFormMax = false; //记录窗口最大化状态
                HasMessageSettings = false;//是否获取设置信息
                // timZoom runs every 500 ms from here on; no Tick handler is attached in the code
                // shown.
                timZoom.Interval = 500;
                timZoom.Enabled = true;
                //创建计时器
                timNotify = new System.Threading.Timer(timNotify_Tick, null, 5000, -1);
                // The timer was created with a 5-second due time but is disarmed right away, so it
                // only fires after OnReceiveSys arms it.
                timNotify.Change(-1, -1);
                // The permission list is read once per handle creation, so menu rights granted
                // later are not seen until the handle is created again.
                authMenuInfos = AuthManager.AuthMenus;
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉IMMainForm_HandleCreated错误:" + ex.Message); }
        }

        /// <summary>
        /// 窗口加载完毕之后执行的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IMMainForm_Load(object sender, EventArgs e)
        {
            
            try
            {
                // Embedded mode: the title bar is hidden and the padding shrinks to 1 because the
                // host window supplies the frame. Popup mode: the saved location and the title bar
                // are restored, and the window is shown at once.
                if (!FrmMainParent.PopUPIM)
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

                // The token comes from the messaging login; when it is empty the user is told to
                // log in again, but a browser is still created below, with a null address.
                string token = NimLogin.GetToken(); //netease的token
                if (!string.IsNullOrEmpty(token))
                {
                    string address = ServiceConfigs.GetServiceElement("WebIMGPTAddress").ServiceAddress;
                    // The configured address must already end in a form that accepts the login
                    // name. For address "A", login "AB12" and token "t", the result is "A" +
                    // "ab12" + "&token=t". The login name is lower-cased, the token is not.
                    this.webAddress = address + AuthManager.AuthUserInfo.LoginName.ToLower() + "&token=" + token;
                }
                else
                {
                    CommonUI.ShowMessageBox("圆钉登录失败，请重新登录!");
                }
                Webrowser = new ChromiumWebBrowser(this.webAddress);


                // IMEvent is the object the page calls into; each of its events is routed to a
                // handler in this form, so JavaScript drives message counts, popups, sounds and
                // child windows.
                IMEvent imm = new IMEvent();
                imm.ReceiveMsg += OnReceiveMsg;
                imm.ReceiveNotify += OnReceiveSys;
                imm.ShowHeadImg += UpdateHeadImage;
                imm.NewReceiveMsg += OnNewReceiveMsg;

                imm.ClickMsg += OnClickMsg;
                imm.ReceiveDing += OnReceiveDing;
                imm.ClickSysMsg += OnClickSysMsg;
                imm.showSearchForm += OnShowSearchForm;
                imm.newShowForm += OnNewShowForm;
                imm.SetSound += OnSetSound;
                imm.ClearMsg += OnClearAllMsg;

                // Must run before the browser finishes initialising, because legacy bindings are
                // sent to the page at creation. camelCase is off, so the page sees the exact .NET
                // member names.
                RegisterJsObject("ImEvent", imm, false);
                panelView.Controls.Add(Webrowser);
                // Every outgoing request passes through OnBeforeResourceLoadEvent, which adds auth
                // headers and may encrypt the body before it is sent.
                NORRAREL.Framework.Cef.Core.RequestEventHandler.RequestEventHandler re = new NORRAREL.Framework.Cef.Core.RequestEventHandler.RequestEventHandler();
                re.OnBeforeResourceLoadEvent += new EventHandler<NORRAREL.Framework.Cef.Core.RequestEventHandler.EventArgs.OnBeforeResourceLoadEventArgs>(OnBeforeResourceLoadEvent);
                Webrowser.RequestHandler = re;
                KeyboardHandler key = new KeyboardHandler();
                Webrowser.KeyboardHandler = key;
                Webrowser.DragHandler = new DragHandler();
                DownloadHandler down = new DownloadHandler();
                // Export downloads drive the wait overlay: the first event shows it, and later
                // update events hide it and report the result.
                down.OnBeforeDownloadFired += Download_OnBeforeDownloadFired;
                down.OnDownloadUpdatedFired += Download_OnDownloadUpdatedFired;
                Webrowser.DownloadHandler = down;
                MenuHandler menuHandler = new MenuHandler();
                Webrowser.MenuHandler = menuHandler;

                // Makes sure a list form exists with its click and clear handlers before the first
                // message arrives.
                if (this.msgform== null || msgform.IsDisposed)
                {
                    this.msgform = new MsgDisplayForm();
                    this.msgform.EventClickMsg += ClickMsg;
                    this.msgform.EventClearMsg += ClearMsg;
                }
            }
            catch (System.Exception ex)
            {
                Logger.Write("圆钉IMMainForm_Load错误:" + ex.Message);
            }
        }

        /// <summary>
        /// Escape is treated as the close button, which only hides the window.
        /// </summary>
        private void OnEscClick()
        {
            try
            {
                this.picBtnClose_Click(null, null);
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉OnEscClick错误:" + ex.Message);
            }
        }

        /// <summary>
        /// CefSharp raises download updates off the UI thread, so every branch marshals with Invoke
        /// before touching the overlay. Only a completed download shows the success message, and
        /// the offer to open the file appears only in the marshalled branch. The order of checks
        /// matters: complete is tested before cancelled, in progress and valid.
        /// </summary>
        private void Download_OnDownloadUpdatedFired(IDownloadHandler handler, DownloadItem downloadItem)
        {
            if (downloadItem.IsComplete)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new System.Threading.ThreadStart(() =>
                    {
                        this.HideProgress();
                        CommonUI.ShowMessageBox("导出成功!");
                        OpenFile(downloadItem.FullPath);
                    }));
                }
                else
                {
                    this.HideProgress();
                    CommonUI.ShowMessageBox("导出成功!");
                }
            }
            else if (downloadItem.IsCancelled)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new System.Threading.ThreadStart(() =>
                    {
                        this.HideProgress();
                    }));
                }
                else
                {
                    this.HideProgress();
                }
            }
            else if (downloadItem.IsInProgress)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new System.Threading.ThreadStart(() =>
                    {
                        this.HideProgress();
                    }));
                }
                else
                {
                    this.HideProgress();
                }
            }
            else if (downloadItem.IsValid)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new System.Threading.ThreadStart(() =>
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
        /// Starting the file name with the "Open" verb lets the shell open it in the default
        /// application for its extension; a failure, such as no associated program, is shown to the
        /// user.
        /// </summary>
        public void OpenFile(string filename)
        {
            var result = CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    Process p = new Process();
                    p.StartInfo.FileName = filename;
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch (System.Exception ex)
                {
                    CommonUI.ShowErrorMessageBox(ex.Message);
                }
            }
        }

        /// <summary>
        /// Called once before the save begins, so the wait overlay covers the whole export until
        /// Download_OnDownloadUpdatedFired hides it.
        /// </summary>
        private void Download_OnBeforeDownloadFired(IDownloadHandler Handler, DownloadItem downloadItem)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Threading.ThreadStart(() =>
                {
                    this.ShowProgress("正在导出数据，请稍候......");
                }));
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
                bool isPhp = true; //除部分传输之外，消息传输为加密方式，参数secret.php仅消息传输需要，doveservice均不需要参数.
                // Anything else, such as page assets, returns early and keeps its original headers
                // and body.
                if (!request.Url.Contains("v1/netease") && !request.Url.Contains("v1/im") && !request.Url.Contains("h5/basic") && !request.Url.Contains("v1/crm"))
                {
                    return;
                }
                if (request.Method.ToUpper() != "POST" && request.Method.ToUpper() != "GET")
                {
                    return;
                }
                if (request.Url.Contains("nosecret"))
                {
                    isPhp = false;
                }
                // A new collection is built because CEF only applies header changes when the whole
                // collection is assigned back, which happens at the end of this branch.
                NameValueCollection Headers = new NameValueCollection();
                if (request.Headers != null)
                {
                    foreach (var key in request.Headers.AllKeys)
                    {
                        // Any JSON Content-Type, compared without regard to case, becomes exactly
                        // "application/json;charset=UTF-8". This is the value the encryption check
                        // below looks for.
                        if ("Content-Type".ToLower() == key?.ToLower())
                        {
                            string str = request.Headers[key].ToLower();
                            Headers.Add(key,
                                str.Contains("application/json")
                                    ? "application/json;charset=UTF-8"
                                    : request.Headers[key]);
                        }
                        else
                            Headers.Add(key, request.Headers[key]);

                    }
                    //添加头文件
                    Headers.Add("empno", AuthManager.AuthUserInfo.LoginName);
                    // The checksum is computed from the same timestamp and nonce that are sent in
                    // curTime and nonce, so all three must come from these same variables.
                    string nonce = ShaHelper.GetNonce();
                    Headers.Add("nonce", nonce);
                    var dt = DateTime.Now;
                    Headers.Add("curTime", ShaHelper.GetTimeStamp(dt));
                    Headers.Add("checkSum", ShaHelper.GetcheckSum(false, dt, nonce));
                    Headers.Add("accessToken", AuthManager.AuthTicket);

                    // The using block disposes the post-data wrapper when the block ends; the body
                    // changes are made on its elements before that.
                    using (IPostData postData = request.PostData)
                    {
                        if (postData != null && !request.PostData.IsDisposed)
                        {
                            IList<IPostDataElement> postDataElements = postData.Elements;
                            // When the request declares no charset, UTF-8 is used both to read the
                            // body and to encode the replacement.
                            string charSet = request.GetCharSet() ?? "UTF-8";
                            foreach (var el in postDataElements)
                            {
                                // Only raw byte elements are processed; file elements keep their
                                // data and add no digest. Each byte element adds its own digest
                                // header.
                                if (el.Type == PostDataElementType.Bytes)
                                {
                                    string ss = el.GetBody(charSet);
                                    // The digest is computed from the plaintext before encryption,
                                    // so the server is expected to check it after decrypting.
                                    Headers.Add("digest", ShaHelper.GetRemark(ss));
                                    if (isPhp)
                                    {
                                        // The Content-Type is read back from the rebuilt headers,
                                        // so the normalised value from above is what gets checked.
                                        string type = ""; //获取请求头里的内容格式。
                                        foreach (var key in Headers.AllKeys)
                                        {
                                            if ("Content-Type".ToLower() == key?.ToLower())
                                            {
                                                type = Headers[key];
                                            }
                                        }
                                        if (type.Contains("application/json"))
                                        {
                                            // Example: body {"a":1} keeps its digest, then is sent
                                            // as {"secret":"<DesEncode of {"a":1}>"} in the
                                            // request's charset. Bodies that are not JSON are
                                            // never encrypted.
                                            string sss = DesHelper.DesEncode(ss);
                                            BodyRequest bodyRequest = new BodyRequest
                                            {
                                                secret = sss
                                            };
                                            el.Bytes = Encoding.GetEncoding(charSet)
                                                .GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(bodyRequest));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    request.Headers = Headers;
                }
                
            }
            catch (System.Exception ex)
            {
                Logger.Write("圆钉OnBeforeResourceLoadEvent错误:" + ex.Message);
            }
        }

        /// <summary>
        /// Wraps the browser's legacy binding with a configurable camelCase option; it must be
        /// called after Webrowser exists and before the page loads.
        /// </summary>
        public void RegisterJsObject(string name, object objectToBind, bool camelCaseJavascriptNames = true)
        {
            try
            {
                BindingOptions bindingOptions = new BindingOptions();
                bindingOptions.CamelCaseJavascriptNames = camelCaseJavascriptNames;
                this.Webrowser.RegisterJsObject(name, objectToBind, bindingOptions);
            }
            catch (System.Exception ex) { Logger.Write("圆钉RegisterJsObject构造" + ex.Message); }
        }

        #region 下面三个方法是切换时隐藏重现使用的
        private void IMMainForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // Records where the window first appeared, in the _location field.
                this._location = this.Location;
                string username = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.Name;
                if (!(username.Length < 2))
                {
                    // The avatar label shows the last two characters of the user's name, for
                    // example "ABCD" → "CD"; a name shorter than two characters is shown whole,
                    // and a null name throws and is logged.
                    lblName.Text = username.Substring(username.Length-2, 2);
                }
                else
                {
                    lblName.Text = username;
                }
            }
            catch (System.Exception ex) { Logger.Write("圆钉RegisterJsObject构造" + ex.Message); }
        }

        private void IMMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // While canClose is false the close is cancelled and the window hidden, so the
                // chat session survives the close button. IMExit and the mode switch set canClose
                // first.
                if (!canClose)
                {
                    base.Hide();
                    e.Cancel = true;
                }
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉IMMainForm_FormClosing错误:" + ex.Message); }
        }
        #endregion

        /// <summary>
        /// 真正意义上退出程序
        /// </summary>
        public void IMExit()
        {
            // Closes everything this form owns before closing itself; canClose must be set first,
            // otherwise the final base.Close would be turned into a hide again.
            try
            {
                //退出机友时关闭新消息通知窗口
                canClose = true;
                foreach (Form fm in NewinformationWebManager)
                {
                    fm.Close();
                }
                if (this.msgform != null && !msgform.IsDisposed)
                {
                    this.msgform.Close();
                }
                // Each history window is closed here, then the dictionary is cleared.
                foreach (KeyValuePair<string, HistoryMessageForm> a in _SearchFormManager)
                {
                    a.Value.Close();
                }
                _SearchFormManager.Clear();

                // Logs out of the messaging service before the window closes, so no further
                // callbacks arrive.
                NimLogin.LogoutNIM();
                this._msgQueue?.Clear();
                    if (BaseNotifyIcon != null)
                {
                    // Disposing the NotifyIcon removes it from the tray right away.
                    BaseNotifyIcon.Dispose();
                }
                base.Close();
            }
            catch (Exception ex)
            {
                Logger.Write("新日志圆钉IMExit错误:" + ex);
            }
        }


        #region 任务栏图标事件
        private void BaseNotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Right and middle clicks are ignored; a left click brings the chat window up and
                // clears the hover flag on the list form.
                if (e.Button != MouseButtons.Left) { return;}
                if (this.msgform != null && !msgform.IsDisposed)
                {
                    this.msgform.IsFMove = false;
                }
                ShowForm();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉BaseNotifyIcon_MouseClick错误:" + ex.Message);
            }
        }

        /// <summary>
        /// 鼠标移动到任务栏时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseNotifyIcon_MouseMove(object sender, MouseEventArgs e)
        {
            // Every MouseMove is passed to the helper, which decides when the pointer has entered
            // the icon and fires MouseEnterNotifyStatusChanged.
            notifyHelper.MouseEnter();
        }

        /// <summary>
        /// 任务栏图标闪烁
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            try
            {
                if (_msgQueue != null && BaseNotifyIcon != null)
                {
                    // The blink stops and the icon is reset as soon as no unread session remains.
                    if (_msgQueue.Count == 0)
                    {
                        ControlTimer(false);
                        return;
                    }
                    // Swaps between the two icons on each 500 ms tick, so one full blink takes one
                    // second.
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
            catch (Exception ex)
            {
                Logger.Write("圆钉timer_Tick错误:" + ex);
            }
        }

        /// <summary>
        /// 控制闪屏计时器
        /// </summary>
        /// <param name="start"></param>
        private void ControlTimer(bool start)
        {
            try
            {
                // Callers such as OnNewReceiveMsg may run off the UI thread; a WinForms Timer must
                // be started and stopped on the UI thread, so the call is posted back with
                // BeginInvoke.
                if (base.InvokeRequired)
                {
                    base.BeginInvoke(new Action<bool>(ControlTimer), new object[]
                    {
                            start
                    });
                }
                else
                {
                    if (start)
                    {
                        timer.Start();
                        // IsNotify marks that blinking is active, so OnNewReceiveMsg starts it and
                        // changes the host tab only for the first new message.
                        IsNotify = true;
                    }
                    else
                    {
                        // Stopping also restores the normal icon and tooltip, so the tray never
                        // stays on the blank frame.
                        timer.Stop();
                        IsNotify = false;
                        BaseNotifyIcon.Icon = NormalIcon;
                        BaseNotifyIcon.Text = "圆钉";
                    }
                }
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉ControlTimer错误:" + ex.Message); }
        }

        #region 获取圆钉设置

        /// <summary>
        /// Fetches the per-subType notification settings from the notice service. A non-"0" status
        /// throws so that the catch records failure, and HasMessageSettings is set to true only
        /// after a successful run.
        /// </summary>
        private void GetMessageSettings()
        {
            try
            {
                string noticeaddress = ServiceConfigs.GetServiceElement("NoticeServiceAddress").ServiceAddress;
                string url = noticeaddress + "/v1/user/pushConfig/query";
                GetTokenReqsInfo query = new GetTokenReqsInfo();
                BodyResponse<HttpMessageSettingsRespInfo> result = EncryptHttpHelper.OpenHttpRequest<HttpMessageSettingsRespInfo, GetTokenReqsInfo>(url, query);
                if (result == null || (result != null && result.status != "0"))
                {
                    if (result != null) throw new Exception(result.message);
                }
                if (result.status == "0")
                {
                    // Replaces the whole settings list; after a failed fetch the previous list is
                    // kept.
                    listsettings = result.Data.configs;
                }
                HasMessageSettings = true;
            }
            catch (Exception ex)
            {
                HasMessageSettings = false;
                NORRAREL.Framework.Core.Logger.Write("圆钉GetMessageSettings错误:" + ex.Message);
            }

        }

        /// <summary>
        /// 根据配置文件的设置，修改收到消息的内容
        /// </summary>
        /// <param name="sysinfo"></param>
        /// <returns></returns>
        private GetSysInformation InitMessageSettings(GetSysInformation sysinfo)
        {
            // Applies the server settings for this notice's subType to the notice itself and
            // returns the same object, changed. It returns null only when an exception occurs,
            // which OnReceiveSys treats as "drop the notice".
            MessageSettingsInfo _setting = null;
            List<MessageSettingsInfo> listsetting = null;
            try
            {
                #region 根据消息配置请求到的当前的消息配置添加配置配置

                listsetting = new List<MessageSettingsInfo>();
                // Only the first setting with a matching subType is used; any further matches are
                // ignored.
                listsetting = listsettings.Where(x => x.subType == sysinfo.subType).ToList();

                // Without a setting, the notice keeps its own timing and the delay is turned from
                // seconds into milliseconds, for example 5 → 5000.
                if (listsetting.Count < 1)
                {
                    sysinfo.offDelay = sysinfo.offDelay * 1000;//消息弹窗的关闭时间
                    return sysinfo;
                }
                else
                {
                    _setting = listsetting[0];
                }
                // A setting can only switch desktop notification off; a notice that arrived with
                // notify4PC false stays off.
                if (sysinfo.notify4PC)
                    sysinfo.notify4PC = _setting.remind;
                sysinfo.musicname = _setting.sound;
                // A template file name from the setting replaces the notice's template only when
                // the notice already had one; it is resolved under WebBrowseStyle\html in the base
                // directory.
                if (!string.IsNullOrEmpty(sysinfo.template))
                {
                    var templateFolder = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"WebBrowseStyle\html\");
                    sysinfo.template = templateFolder + _setting.template;
                }
                // autoClose is mapped to a close mode: negative → offMode -1 with no delay, 0 →
                // offMode 1 with no delay, n > 0 → offMode 2 with n × 1000 ms, for example 8 →
                // 8000. A value Convert.ToInt32 cannot parse ends in the catch and returns null.
                if (Convert.ToInt32(_setting.autoClose) < 0)
                {
                    sysinfo.offMode = -1;
                    sysinfo.offDelay = 0;
                }
                else if (Convert.ToInt32(_setting.autoClose) == 0)
                {
                    sysinfo.offMode = 1;
                    sysinfo.offDelay = 0;
                }
                else
                {
                    sysinfo.offMode = 2;
                    sysinfo.offDelay = Convert.ToInt32(_setting.autoClose) * 1000;
                }
                #endregion
                return sysinfo;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉InitMessageSettings错误:" + ex.Message);
                return null;
            }
        }

        #endregion

        /// <summary>
        /// 真正的弹消息框的
        /// </summary>
        /// <param name="value"></param>
        private void timNotify_Tick(object value)
        {
            try
            {
                // Disarms the timer first, so a late OnReceiveSys re-arm starts a new 3 s wait
                // instead of overlapping this flush.
                timNotify.Change(-1, -1);
                // The popups are built inside a UI-thread action because this callback runs on a
                // thread-pool thread and forms must be created on the UI thread.
                Action action = () =>
                {
                    if (this._NotifyCountList.Count > 0)
                    {
                        //包含了每一个请求类型的请求列表（消息列表）
                        foreach (var _notifylist in _NotifyCountList)
                        {
                            // For this subType, notices are reduced to one per waybillNo, keeping
                            // the one with the newest timestamp. Example: A@10:00, A@10:05,
                            // B@10:01 gives two popups, A@10:05 and B@10:01.
                            if (_notifylist.Key == "20010001")
                            {
                                #region 待回复添加
                                Dictionary<string, GetSysInformation> _dic = new Dictionary<string, GetSysInformation>();
                                InformationHasRead hasread = new InformationHasRead();
                                List<HasReadRequst> listhasread = new List<HasReadRequst>();
                                hasread.list = listhasread;

                                foreach (var item in _notifylist.Value)
                                {
                                    if (_dic.ContainsKey(item.waybillNo))
                                    {
                                        if (ShaHelper.ConvertTimeStampToDateTime(_dic[item.waybillNo].timestamp) < ShaHelper.ConvertTimeStampToDateTime(item.timestamp))
                                        {
                                            _dic[item.waybillNo] = item;
                                        }
                                    }
                                    else
                                    {
                                        _dic.Add(item.waybillNo, item);
                                    }
                                    // Every notice, including those replaced by newer ones, goes
                                    // into the read list, so marking read from one popup covers
                                    // the whole batch.
                                    AddInformationHasRead(item, listhasread);
                                }
                                // Each kept notice gets its own popup with count 1; all of them
                                // share the same hasread object.
                                foreach (var item in _dic)
                                {
                                    NewNorrarelInformation sysInfo = GetNorrarelInformation(item.Value);
                                    GetInformationForm(sysInfo, 1, hasread);
                                }
                                #endregion

                            }
                            else if (_notifylist.Key == "20160001")
                            {
                                #region 意见反馈返回消息
                                ForceMsgInfo _force = null;
                                List<GetSysInformation> _tempList = null;
                                // Only the first notice's append payload decides the behaviour for
                                // the whole batch of this subType.
                                _force = DataConvert.JsonToType<ForceMsgInfo>(DataConvert.TypeToJson(_notifylist.Value[0].append));
                                // The entry is removed during enumeration, which
                                // ConcurrentDictionary allows; the loop then goes on with the
                                // rest.
                                _NotifyCountList.TryRemove(_notifylist.Key, out _tempList);
                                if (_force != null)
                                {
                                    // isForce "0" is shown like an ordinary notice, using the
                                    // subType's merge setting; without a matching setting nothing
                                    // is shown.
                                    if (_force.isForce == "0")//非强制推送
                                    {
                                        List<MessageSettingsInfo> listsetting = new List<MessageSettingsInfo>();
                                        InformationHasRead hasread = new InformationHasRead();
                                        List<HasReadRequst> listhasread = new List<HasReadRequst>();
                                        hasread.list = listhasread;
                                        listsetting = listsettings.Where(x => x.subType == _notifylist.Key).ToList();
                                        if (listsetting.Count < 1)
                                        {
                                            continue;
                                        }
                                        // With merge on, the whole batch becomes one popup whose
                                        // count is the batch size; otherwise each notice gets its
                                        // own popup, while the read list grows across them.
                                        if (listsetting[0].merge)//合并
                                        {
                                            foreach (var item in _notifylist.Value)
                                            {
                                                AddInformationHasRead(item, listhasread);
                                            }
                                            NewNorrarelInformation sysInfo =GetNorrarelInformation(_notifylist.Value);
                                            GetInformationForm(sysInfo, _notifylist.Value.Count, hasread);
                                        }
                                        else
                                        {
                                            foreach (var item in _notifylist.Value)
                                            {
                                                AddInformationHasRead(item, listhasread);
                                                NewNorrarelInformation sysInfo =GetNorrarelInformation(new List<GetSysInformation> { item });
                                                GetInformationForm(sysInfo, 1, hasread);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Forced notices act only when the channel contains this
                                        // marker: isForce "1" opens a view and "2" closes it
                                        // through ReceiveNotifyForce instead of showing a popup.
                                        if (_force.channel.Contains("wdgjpc"))
                                        {
                                            if (_force.isForce == "1")//获取到订单号，打开我的工作台
                                            {
                                                if (ReceiveNotifyForce != null)
                                                {
                                                    // The order id is appended as a query to the first
                                                    // notice's forward address, for example "X" +
                                                    // "?1=1&waybillno=" + "123".
                                                    string forwardValue = _notifylist.Value[0].forwardValue + "?1=1&waybillno=" + _force.id;
                                                    ReceiveNotifyForce(0, forwardValue, _force.id);
                                                }
                                            }
                                            else if (_force.isForce == "2")//关闭我的工作台
                                            {
                                                if (ReceiveNotifyForce != null)
                                                {
                                                    ReceiveNotifyForce(1, "", "");
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion

                            }
                            else
                            {
                                #region 其他消息
                                // Every other subType needs a matching setting; without one, its
                                // notices are skipped and later dropped by the Clear below.
                                List<MessageSettingsInfo> listsetting = new List<MessageSettingsInfo>();
                                InformationHasRead hasread = new InformationHasRead();
                                List<HasReadRequst> listhasread = new List<HasReadRequst>();
                                hasread.list = listhasread;

                                #region 根据消息配置请求到的当前的消息配置添加配置配置
                                listsetting.Clear();
                                listsetting = listsettings.Where(x => x.subType == _notifylist.Key).ToList();

                                if (listsetting.Count < 1)
                                {
                                    continue;
                                }
                                #endregion
                                // Same merge rule as above: one combined popup with the batch
                                // count, or one popup per notice.
                                if (listsetting[0].merge)//合并
                                {
                                    foreach (var item in _notifylist.Value)
                                    {
                                        AddInformationHasRead(item, listhasread);
                                    }
                                    NewNorrarelInformation sysInfo = GetNorrarelInformation(_notifylist.Value);
                                    GetInformationForm(sysInfo, _notifylist.Value.Count, hasread);
                                }
                                else
                                {
                                    foreach (var item in _notifylist.Value)
                                    {
                                        AddInformationHasRead(item, listhasread);
                                        NewNorrarelInformation sysInfo = GetNorrarelInformation(new List<GetSysInformation> {
                                        item
                                    });
                                        GetInformationForm(sysInfo, 1, hasread);
                                    }
                                }
                                #endregion

                            }
                        }
                        // Empties the batch once all subTypes are handled, so each notice is shown
                        // in at most one flush.
                        this._NotifyCountList.Clear();
                    }
                };
                // BeginInvoke returns at once; the popups are built later on the UI thread.
                this.BeginInvoke(action);
            }
            catch (Exception ex)
            {
                Logger.Write("内部通讯timNotify_Tick错误:" + ex.Message);
            }
        }

        /// <summary>
        /// 添加已读请求列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="listhasread"></param>
        private void AddInformationHasRead(GetSysInformation info, List<HasReadRequst> listhasread)
        {
            try
            {
                // One read-receipt entry per notice; updateTypeId is filled from waybillNo as well
                // as wayBillNo.
                HasReadRequst read = new HasReadRequst();
                read.id = info.msgId;
                read.msgtype = info.msgType;
                read.wayBillNo = info.waybillNo;
                read.updateTypeId = info.waybillNo;
                listhasread.Add(read);
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉AddInformationHasRead错误:" + ex.Message);
            }
        }

        /// <summary>
        /// Copies one processed notice into the popup model. MsgCenterUrl is set to 0 here but to 1
        /// in the list overload. Convert.ToInt16 of a null forwardType gives 0; a non-numeric one
        /// throws and the method returns null.
        /// </summary>
        private NewNorrarelInformation GetNorrarelInformation(GetSysInformation sysinfo)
        {
            try
            {
                NewNorrarelInformation yti = new NewNorrarelInformation();
                yti.FormId = sysinfo.msgId;
                yti.CloseTime = sysinfo.offDelay;
                yti.NeedClose = sysinfo.offMode;
                yti.MsgType = sysinfo.msgType;
                yti.subType = sysinfo.subType;
                yti.Title = sysinfo.title;
                yti.DetailTitle = sysinfo.secTitle;
                yti.Memo = sysinfo.content;
                yti.MsgCenterUrl = 0;
                yti.forwardType = Convert.ToInt16(sysinfo.forwardType);
                yti.forwardValue = sysinfo.forwardValue;
                yti.musicname = sysinfo.musicname;
                yti.template = sysinfo.template;
                yti.Append = new object[] { sysinfo.append };
                return yti;
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉GetNorrarelInformation错误:" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Builds the popup model for a batch. More than one notice: id, timing and type come from
        /// the first notice, while title, text, forward target, sound and template come from the
        /// first setting matching its subType, and every notice's append goes into Append in order
        /// (3 notices → 3 entries). No matching setting returns null. One notice: its own fields
        /// are used. An empty list throws and returns null.
        /// </summary>
        private NewNorrarelInformation GetNorrarelInformation(List<GetSysInformation> listsysinfo)
        {
            try
            {
                NewNorrarelInformation yti = new NewNorrarelInformation();
                if (listsysinfo.Count > 1)
                {
                    MessageSettingsInfo _setting = null;
                    List<MessageSettingsInfo> listsetting = listsettings.Where(x => x.subType == listsysinfo[0].subType).ToList();
                    if (listsetting.Count < 1)
                    {
                        return null;
                    }
                    else
                    {
                        _setting = listsetting[0];
                    }
                    yti.FormId = listsysinfo[0].msgId;
                    yti.CloseTime = listsysinfo[0].offDelay;
                    yti.NeedClose = listsysinfo[0].offMode;
                    yti.MsgType = listsysinfo[0].msgType;
                    yti.subType = listsysinfo[0].subType;
                    yti.Title = _setting.title;
                    yti.DetailTitle = _setting.secTitle;
                    yti.Memo = _setting.content;
                    yti.MsgCenterUrl = 1;
                    yti.forwardType = Convert.ToInt16(_setting.forwardType);
                    yti.forwardValue = _setting.forwardValue;
                    yti.musicname = _setting.sound;
                    yti.template = _setting.template;
                    object[] objs = new object[listsysinfo.Count];
                    for (int i = 0; i < listsysinfo.Count; i++)
                    {
                        objs[i] = listsysinfo[i].append;
                    }
                    yti.Append = objs;
                }
                else
                {
                    yti.FormId = listsysinfo[0].msgId;
                    yti.CloseTime = listsysinfo[0].offDelay;
                    yti.NeedClose = listsysinfo[0].offMode;
                    yti.MsgType = listsysinfo[0].msgType;
                    yti.subType = listsysinfo[0].subType;
                    yti.Title = listsysinfo[0].title;
                    yti.DetailTitle = listsysinfo[0].secTitle;
                    yti.Memo = listsysinfo[0].content;
                    yti.MsgCenterUrl = 1;
                    yti.forwardType = Convert.ToInt16(listsysinfo[0].forwardType);
                    yti.forwardValue =listsysinfo[0].forwardValue;
                    yti.musicname = listsysinfo[0].musicname;
                    yti.template = listsysinfo[0].template;
                    yti.Append = new object[] { listsysinfo[0].append };
                }

                return yti;
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉GetNorrarelInformation错误:" + ex.Message);
                return null;
            }
        }


        /// <summary>
        /// 生成机友通知弹出框
        /// </summary>
        /// <param name="ytoinfo"></param>
        public void GetInformationForm(NewNorrarelInformation ytoinfo, int icount, InformationHasRead readRequest)
        {
            try
            {
                // A null model, such as from a failed conversion, and a popup with neither title
                // nor text are both skipped silently.
                if (ytoinfo == null) { return; }
                if (string.IsNullOrEmpty(ytoinfo.Title) && string.IsNullOrEmpty(ytoinfo.Memo)) return;
                // The sound named in the model is played, or the default notify sound when none is
                // named; this happens before either kind of popup is created.
                if (SoundNotify == "1")
                {
                    if (string.IsNullOrEmpty(ytoinfo.musicname))
                        SoundsHelper.PlayNotifySound();
                    else
                        SoundsHelper.PlayNotifySound(ytoinfo.musicname);
                }
                // Without a template a native NewInformationForm is used. With one, the borderless
                // CEF form is created by reflection from a DLL loaded from disk, receiving the
                // template path and the model. The template is cleared on the model first, so the
                // form gets it only as the separate argument.
                if (string.IsNullOrEmpty(ytoinfo.template))
                {
                    NewInformationForm _form = new NewInformationForm(ytoinfo, icount, readRequest, listsettings);
                    NewinformationWebManager.Add(_form);
                    _form.ReturnNotify += FormReturnNotify;
                    _form.TopMost = true;
                    // The active window is saved before Show and restored after, so the topmost
                    // popup appears without taking the keyboard focus.
                    var v = GetActiveWindow();
                    _form.Show();
                    SetActiveWindow(v);
                }
                else
                {
                    Assembly cefassembly = Assembly.LoadFrom("NORRAREL.Framework.Cef.Core.dll");
                    string template = ytoinfo.template;
                    ytoinfo.template = "";
                    object[] objs = new object[] { template, ytoinfo };
                    Form _form = cefassembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharpNoborder", true, BindingFlags.Default, null, objs, null, null) as Form;
                    NewinformationWebManager.Add(_form);
                    _form.TopMost = true;
                    var v = GetActiveWindow();
                    _form.Show();
                    SetActiveWindow(v);
                }
            }
            catch (Exception ex) { Logger.Write("圆钉GetInformationForm错误:" + ex.Message); }
        }

        /// <summary>
        /// 消息弹窗的回调事件
        /// </summary>
        /// <param name="append"></param>
        /// <param name="msgtype"></param>
        /// <param name="frmurl"></param>
        /// <param name="assemblyName"></param>
        /// <param name="menuName"></param>
        /// <param name="bClose"></param>
        public void FormReturnNotify(object[] append, string msgtype, string frmurl, string assemblyName, string menuName, bool bClose)
        {
            try
            {
                // Forwards the popup's choice to the host first; only then, if bClose is set,
                // every tracked popup is closed, not just the one that raised the event.
                if (ReceiveNotify != null)
                {
                    ReceiveNotify(append, msgtype, frmurl, assemblyName, menuName);
                }
                if (bClose)
                {
                    foreach (Form fm in NewinformationWebManager)
                    {
                        fm.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.Write("内部通讯FormReturnNotify错误:" + ex.Message);
            }
        }


        /// <summary>
        /// 接收消息
        /// </summary>
        /// <param name="talkID">会话id</param>
        /// <param name="talkName">会话名称</param>
        /// <param name="sendID">发送人账号Id</param>
        public void OnReceiveMsg(string talkID, string talkName, string sendID)
        {
            // Unread counting for chats is done in OnNewReceiveMsg; this handler catches and logs
            // nothing else.
            try
            {
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉OnReceiveMsg错误:" + ex.Message); }
        }

        public void OnReceiveDing(string msg)
        {
            try
            {
                // The page calls this off the UI thread, so the popup is built in a posted action.
                // A ding without a sessionId is ignored, and the title is "DING" or "DING-" plus
                // the sender's nickname.
                Action action = () =>
                {
                    DingInfo _ding = DataConvert.JsonToType<DingInfo>(msg);
                    if (!string.IsNullOrEmpty(_ding.sessionId))
                    {
                        NewNorrarelInformation yti = new NewNorrarelInformation();
                        yti.forwardValue = _ding.sessionId;
                        if (string.IsNullOrEmpty(_ding.fromNick))
                        {
                            yti.Title = "DING";
                        }
                        else
                        {
                            yti.Title = "DING-" + _ding.fromNick;
                        }
                        yti.Memo = _ding.text;
                        // FormId "0" and NeedClose 1 are fixed here; clicking the popup calls
                        // ClickDing, which opens the session given in forwardValue.
                        yti.FormId = "0";
                        yti.NeedClose = 1;
                        NewInformationForm _form = new NewInformationForm(yti);
                        NewinformationWebManager.Add(_form);
                        _form.EventClickMsg += ClickDing;
                        _form.TopMost = true;
                        var v = GetActiveWindow();
                        _form.Show();
                        SetActiveWindow(v);
                    }
                };
                this.BeginInvoke(action);
            }
            catch (System.Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉OnReceiveDing错误:" + ex.Message); }
        }


        /// <summary>
        /// 收到机友系统通知
        /// </summary>
        /// <param name="content"></param>
        public void OnReceiveSys(string content)
        {
            try
            {
                // Each early return drops the notice: empty text, JSON that does not parse, a
                // settings conversion that failed, a notice turned off for desktop, or a missing
                // subType (needed as the batch key).
                if (String.IsNullOrEmpty(content))
                    return;
                GetSysInformation sysNotify = DataConvert.JsonToType<GetSysInformation>(content);
                if (sysNotify == null)
                {
                    return;
                }
                // Settings are fetched synchronously on the calling thread the first time, and
                // again after each failure.
                if (!HasMessageSettings)
                    GetMessageSettings();
                sysNotify = InitMessageSettings(sysNotify);//根据配置返回一个修改后的配置对象
                if (sysNotify == null)
                {
                    return;
                }
                if (!sysNotify.notify4PC)
                {
                    return;
                }
                if (string.IsNullOrEmpty(sysNotify.subType))
                {
                    return;
                }

                #region 进行消息的过滤，需要判断消息的定位地址是否可行
                // For forward types 1 and 3, the address without its query string must appear in
                // one of the user's menu URLs, otherwise the notice is dropped. Example:
                // "m/x?id=7|Asm|Menu" → "m/x".
                if ((sysNotify.forwardType == "1" || sysNotify.forwardType == "3"))
                {
                    string[] strinfo = null;
                    string urlInfo = "";
                    try
                    {
                        strinfo = sysNotify.forwardValue.Split('|');
                        int index = strinfo[0].IndexOf("?");
                        if (index > 0)
                        {
                            urlInfo = strinfo[0].Substring(0, index);
                        }
                        else
                        {
                            urlInfo = strinfo[0];
                        }

                    }
                    catch (Exception ex)
                    {
                        //不符合
                        List<MessageSettingsInfo> listsetting = new List<MessageSettingsInfo>();
                        listsetting = listsettings.Where(x => x.subType == sysNotify.subType).ToList();
                        string forwardValue = listsetting[0].forwardValue;
                        strinfo = forwardValue.Split('|');
                    }

                    List<AuthMenuInfo> usermenu = authMenuInfos.Where(x => x.Url.Contains(urlInfo)).ToList();
                    if (!(usermenu.Count > 0))
                    {
                        return;
                    }
                }
                #endregion
                // Debounce: each notice disarms the timer and re-arms it for 3 s. Notices at 0 s,
                // 1 s and 2 s therefore produce one flush at about 5 s.
                timNotify.Change(-1, -1);
                timNotify.Change(3000, Timeout.Infinite);//3秒
                // Notices are grouped by subType; a new key gets a fresh list, and an existing
                // key's list is appended to in place.
                if (!_NotifyCountList.ContainsKey(sysNotify.subType))//不包含这个Key
                {
                    List<GetSysInformation> _sysinfo = new List<GetSysInformation>();
                    _sysinfo.Add(sysNotify);
                    _NotifyCountList.TryAdd(sysNotify.subType, _sysinfo);
                }
                else
                {
                    List<GetSysInformation> _sysinfo = null;
                    if (_NotifyCountList.TryGetValue(sysNotify.subType, out _sysinfo))//先读取，再添加
                    {
                        _sysinfo.Add(sysNotify);
                        _NotifyCountList[sysNotify.subType] = _sysinfo;
                    }

                }
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉OnReceiveSys错误:" + ex.Message); }

        }

        /// <summary>
        /// 更改头像
        /// </summary>
        /// <param name="filename"></param>
        public void UpdateHeadImage(string filename)
        {
            // Invoke blocks the caller until the UI thread has downloaded and applied the image,
            // so a slow download also delays the page callback that triggered it.
            this.Invoke(new Action(() =>
            {
                if (!string.IsNullOrEmpty(filename))
                {
                    WebRequest request = null;
                    Stream stream = null;
                    try
                    {
                        // The unescaped text is only used for the well-formedness check; the
                        // request itself uses the original string.
                        string url = Uri.UnescapeDataString(filename);
                        if (Uri.IsWellFormedUriString(url, UriKind.RelativeOrAbsolute))
                        {
                            request = WebRequest.Create(filename);
                            WebResponse x = request.GetResponse();
                            using (stream = x.GetResponseStream())
                            {
                                if (stream != null)
                                {
                                    // A loaded picture hides the two-letter name label; any
                                    // failure, or an empty file name, restores the default head
                                    // image and shows the label again.
                                    lblName.Visible = false;
                                    picName.BackgroundImage = Bitmap.FromStream(stream);
                                }
                                stream.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        picName.BackgroundImage = Resources.head1x5;
                        lblName.Visible = true;
                        return;
                    }
                    finally
                    {
                        if (request != null) request = null;
                        if (stream != null)
                        {
                            stream.Close();
                            stream.Dispose();
                        }
                    }
                }
                else
                {
                    picName.BackgroundImage =Resources.head1x5;
                    lblName.Visible = true;
                }
            }));
        }

        /// <summary>
        /// 设置声音
        /// </summary>
        /// <param name="soundtype"></param>
        public void OnSetSound(string soundtype)
        {
            // The value is stored as passed; the play decisions in this form check SoundChat and
            // SoundNotify.
            SoundType = soundtype;
        }

        /// <summary>
        /// Empties the list form, creating one if needed, then calls ClearMsg so that the queue,
        /// the host tab and the blinking are reset in the same step.
        /// </summary>
        public void OnClearAllMsg()
        {
            try
            {
                if (this.msgform == null || msgform.IsDisposed)
                {
                    this.msgform= new MsgDisplayForm();
                    this.msgform.EventClickMsg += ClickMsg;
                    this.msgform.EventClearMsg += ClearMsg;
                    this.msgform.ClearAllMsg();
                    this.msgform.SetLength(0);
                }
                else
                {
                    this.msgform.ClearAllMsg();
                    this.msgform.SetLength(0);
                }
                this.ClearMsg();
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉OnClearAllMsg错误:" + ex.Message);
            }
        }
        public void OnNewReceiveMsg(string scene, string id, string name, int count, string sendID)
        {
            try
            {
                // Messages without a name are ignored, and so are messages whose sender is the
                // logged-in user; a message with an empty sendID and a name counts.
                if ((string.IsNullOrEmpty(sendID) && !string.IsNullOrEmpty(name)) || (!string.IsNullOrEmpty(sendID) && (sendID != AuthManager.AuthUserInfo.LoginName) && !string.IsNullOrEmpty(name)))
                {
                    // Counts add up per session id, for example 2 then 3 for "s1" gives 5, while
                    // SetLength gets the number of sessions, not the number of messages.
                    if (this._msgQueue.ContainsKey(id))
                    {
                        this._msgQueue[id] += count;
                    }
                    else
                    {
                        this._msgQueue.Add(id, count);
                    }
                    if (this.msgform == null || msgform.IsDisposed)
                    {
                        this.msgform = new MsgDisplayForm();
                        this.msgform.EventClickMsg += ClickMsg;
                        this.msgform.EventClearMsg += ClearMsg;
                        this.msgform.AddMsg(scene, id, name, count);
                        this.msgform.SetLength(this._msgQueue.Count);
                    }
                    else
                    {
                        this.msgform.AddMsg(scene, id, name, count);
                        this.msgform.SetLength(this._msgQueue.Count);
                    }
                    
                    if (SoundChat == "1")
                    {
                        if (scene == "p2p")
                        {
                            // For p2p sessions the id is split on '-', and the new-chat sound
                            // plays only when there is a second part whose length is not 9, for
                            // example "p2p-abc" → plays. Other scenes always play the chat sound.
                            string[] temp = id.Split('-');
                            if (temp.Length > 1)
                            {
                                if (temp[1].Length != 9)
                                {
                                    SoundsHelper.PlayChatSound("SoundNewChat");
                                }
                            }
                        }
                        else
                        {
                            SoundsHelper.PlayChatSound("SoundChat");
                        }
                       
                    }
                    // Only the first message after a clear starts the blink and, in embedded mode,
                    // marks the host tab red with the new-message text.
                    if (!this.IsNotify)
                    {
                        this.ControlTimer(true);
                        if (!NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM)
                        {
                            IMTabName = "圆钉-新消息";
                            NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.SetIMTabPageName(IMTabName);
                            NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.SetIMTabPageColor(Color.Red);
                            NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.SetIMNewMsgToMenu(scene, id);
                        }
                        
                    }
                }
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉OnNewReceiveMsg错误:" + ex.Message); }
        }

        /// <summary>
        /// Called when the page opens a session: its unread entry is dropped and the list form is
        /// resynced to the remaining session count.
        /// </summary>
        public void OnClickMsg(string id)
        {
            try
            {
                if (this._msgQueue.ContainsKey(id))
                {
                    this._msgQueue.Remove(id);
                }
                if (this.msgform == null || msgform.IsDisposed)
                {
                    this.msgform = new MsgDisplayForm();
                    this.msgform.EventClickMsg += ClickMsg;
                    this.msgform.EventClearMsg += ClearMsg;
                    this.msgform.RemoveMsg(id);
                    this.msgform.SetLength(this._msgQueue.Count);
                }
                else
                {
                    this.msgform.RemoveMsg(id);
                    this.msgform.SetLength(this._msgQueue.Count);
                }
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉OnClickMsg错误:" + ex.Message); }
        }
        public void OnShowSearchForm(string url, string sessionId, string title, string keyword)
        {
            try
            {
                // The page calls this off the UI thread, so the window work is posted. A session
                // that already has a window gets the new keyword (if any) and address in that
                // window instead of a second one.
                Action action = () =>
                {
                    if (_SearchFormManager.ContainsKey(sessionId))
                    {
                        var form = _SearchFormManager[sessionId];
                        if (!string.IsNullOrEmpty(keyword))
                        {
                            form.refreshKeyword(keyword);
                        }
                        form.OnRedirect(url);
                        form.refreshForm();
                        form.BringToFront();
                    }
                    else
                    {
                        HistoryMessageForm form = new HistoryMessageForm(url, sessionId, title);
                        form.isSearchForm = true;
                        // FormClose removes the entry from _SearchFormManager again, so the next
                        // request for this sessionId opens a fresh window.
                        form.FormClose += OnFormClose;
                        form.MsgClick += OnMsgClick;
                        _SearchFormManager.Add(sessionId, form);
                        form.Show();
                    }
                };
                this.BeginInvoke(action);
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉OnShowSearchForm错误:" + ex.Message); }
        }

        public void OnNewShowForm(string url, string sessionId, string title, int height, int width, bool topmost)
        {
            try
            {
                Action action = () =>
                {
                    // Height, width and topmost are applied only when a window is created; reusing
                    // one only changes its address, refreshes it and shows it.
                    if (_SearchFormManager.ContainsKey(sessionId))
                    {
                        var form = _SearchFormManager[sessionId];
                        form.OnRedirect(url);
                        form.refreshForm();
                        form.BringToFront();
                        form.Show();
                    }
                    else
                    {
                        HistoryMessageForm form = new HistoryMessageForm(url, sessionId, title);
                        form.isSearchForm = false;
                        form.FormClose += OnFormClose;
                        form.MsgClick += OnMsgClick;
                        form.Height = height;
                        form.Width = width;
                        form.TopMost = topmost;
                        _SearchFormManager.Add(sessionId, form);
                        form.Show();
                    }
                };
                this.BeginInvoke(action);
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉OnShowSearchForm错误:" + ex.Message); }
        }

        public void OnFormClose(string formId)
        {
            try
            {
                // Missing ids are ignored, so a second close report is harmless.
                if (_SearchFormManager.ContainsKey(formId))
                {
                    _SearchFormManager.Remove(formId);
                }
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉OnFormClose错误:" + ex.Message); }
        }
        public void OnMsgClick(string id)
        {
            try
            {
                // Asks the page to open the chat for this id, then brings the chat view forward.
                Webrowser.ExecuteScriptAsync("intochat", id);
                ShowForm();
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉OnMsgClick错误:" + ex.Message); }
        }

        public void ClickMsg(string id)
        {
            try
            {
                // Clicking an entry in the list form drops that session's unread count, resyncs
                // the list length, tells the page to open it, and shows the window; an empty id
                // does nothing.
                if (!string.IsNullOrEmpty(id))
                {
                    if (_msgQueue.ContainsKey(id))
                    {
                        _msgQueue.Remove(id);
                    }
                    if (this.msgform != null && !msgform.IsDisposed)
                    {
                        this.msgform.SetLength(this._msgQueue.Count);
                    }
                    Webrowser.ExecuteScriptAsync("clickmsg", id);
                    ShowForm();
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉ClickMsg错误:" + ex.Message);
            }
        }

        /// <summary>
        /// 清空所有通知
        /// </summary>
        public void ClearMsg()
        {
            try
            {
                // Resets every unread count; in embedded mode the host tab gets back its plain
                // name and normal colour, and the new-message menu entry is reset with an empty
                // id.
                _msgQueue.Clear();
                if (!NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM)
                {
                    IMTabName = "圆钉";
                    NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.SetIMTabPageName(IMTabName);
                    NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.SetIMTabPageColor(Color.FromArgb(67, 90, 118));
                    NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.SetIMNewMsgToMenu("p2p", "");
                }
                this.ControlTimer(false);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉ClearMsg错误:" + ex.Message);
            }
        }

        public void ClickDing(string id)
        {
            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    // Opens the session carried by the ding popup; an empty id does nothing.
                    Webrowser.ExecuteScriptAsync("clickding", id);
                    ShowForm();
                }
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉ClickDing错误:" + ex.Message);
            }
        }
        public void OnClickSysMsg(string forwardtype, string forwardvalue, string msgtype, object[] append)
        {
            try
            {
                // Handles a click on a system-notice popup on the UI thread, chosen by forward
                // type. "2" opens only absolute http or https links in the default browser. "0"
                // opens the message center, as msgSubscribe for msgtype "2001" and msgPush
                // otherwise. "1"/"4" and "3"/"5" split the forward value on '|' and raise
                // ReceiveNotify. A return inside the action only leaves the action.
                Action action = () => {
                    try
                    {
                        if (forwardtype == "2")//网址
                        {
                            Uri forwardUri;
                            if (Uri.TryCreate(forwardvalue, UriKind.Absolute, out forwardUri) && (forwardUri.Scheme == Uri.UriSchemeHttp || forwardUri.Scheme == Uri.UriSchemeHttps))
                                Process.Start(forwardvalue);
                        }
                        else if (forwardtype == "0")//消息中心
                        {
                            string issueaddress = ServiceConfigs.GetServiceElement("IssueServiceAddress").ServiceAddress;
                            if (msgtype == "2001")
                            {
                                if (ReceiveNotify != null)
                                {
                                    ReceiveNotify(null, "msgSubscribe", issueaddress + "/h5-web/norrarel-c5-subscribe/#/MsgCenter", "", "消息中心");
                                }
                            }
                            else
                            {
                                if (ReceiveNotify != null)
                                {
                                    ReceiveNotify(null, "msgPush", issueaddress + "/h5-web/norrarel-c5-subscribe/#/MsgCenter", "", "消息中心");
                                }
                            }
                        }
                        else if (forwardtype == "1" || forwardtype == "4")//永久跳转原页面
                        {
                            try
                            {
                                // The forward value is read as "address|assembly|menu"; type 1
                                // needs an exact match with a menu URL, while type 4 skips the
                                // permission check.
                                string[] strinfo = forwardvalue.Split('|');
                                if (forwardtype == "1")
                                {
                                    List<AuthMenuInfo> usermenu = authMenuInfos.Where(x => x.Url == strinfo[0]).ToList();
                                    if (!(usermenu.Count > 0))
                                    {
                                        CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                                        return;
                                    }
                                }
                                if (ReceiveNotify != null)
                                {
                                    ReceiveNotify(append, msgtype, strinfo[0], strinfo[1], strinfo[2]);
                                }
                            }
                            catch (Exception ex)
                            {
                                // When the forward value cannot be split into three parts, the
                                // first setting with the same msgType supplies a replacement
                                // forward value in the same format.
                                List<MessageSettingsInfo> listsetting = new List<MessageSettingsInfo>();
                                listsetting = listsettings.Where(x => x.msgType == Convert.ToInt32(msgtype)).ToList();
                                string forwardvalu1e = listsetting[0].forwardValue;
                                string[] strinfo = forwardvalu1e.Split('|');
                                if (ReceiveNotify != null)
                                {
                                    ReceiveNotify(append, msgtype, strinfo[0], strinfo[1], strinfo[2]);
                                }
                            }
                        }
                        else if (forwardtype == "3" || forwardtype == "5")//链接地址
                        {
                            try
                            {
                                // Here the forward value is read as "address|menu"; type 3 needs
                                // the address without its query to appear in a menu URL, while
                                // type 5 skips the check. Example: "m/x?id=7|Menu" →
                                // ReceiveNotify(null, msgtype, "m/x?id=7", "", "Menu").
                                string[] strinfo = forwardvalue.Split('|');
                                string urlInfo = "";
                                int index = strinfo[0].IndexOf("?");
                                if (index > 0)
                                {
                                    urlInfo = strinfo[0].Substring(0, index);
                                }
                                else
                                {
                                    urlInfo = strinfo[0];
                                }
                                if (forwardtype == "3")
                                {
                                    List<AuthMenuInfo> usermenu = authMenuInfos.Where(x => x.Url.Contains(urlInfo)).ToList();
                                    if (!(usermenu.Count > 0))
                                    {
                                        CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                                        return;
                                    }
                                }
                                if (ReceiveNotify != null)
                                {
                                    ReceiveNotify(null, msgtype, strinfo[0], "", strinfo[1]);
                                }
                            }
                            catch (Exception ex)
                            {
                                List<MessageSettingsInfo> listsetting = new List<MessageSettingsInfo>();
                                listsetting = listsettings.Where(x => x.msgType == Convert.ToInt32(msgtype)).ToList();
                                string forwardvalue1 = listsetting[0].forwardValue;
                                string[] strinfo = forwardvalue1.Split('|');
                                if (ReceiveNotify != null)
                                {
                                    ReceiveNotify(null, msgtype, strinfo[0], "", strinfo[1]);
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Errors not handled by the inner fallbacks, such as a fallback with no
                        // matching setting, are shown through the common UI handler instead of
                        // being only logged.
                        CommonUI.HandleUIException(ex);
                    }
                };
                this.BeginInvoke(action);
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉OnClickSysMsg错误:" + ex.Message); }
        }

        public void CreateNewChatForm(string friendID)
        {
            try
            {
                if (!string.IsNullOrEmpty(friendID))
                {
                    // Asks the page to open a one-to-one chat with this account, then shows the
                    // chat view.
                    Webrowser.ExecuteScriptAsync("createNewChatForm", friendID);
                    ShowForm();
                }
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉CreateNewChatForm错误:" + ex.Message);
            }
        }

        public void CreateNewTeam(string groupName, string groupMemo, List<string> groupUser)
        {
            try
            {
                // Removes the current user first so that the size check counts only other members,
                // then adds the user back at the end. Example: ["u1","me","u2"] with login "me" →
                // "u1@u2@me". List.Remove drops only the first occurrence.
                string groupStationId = AuthManager.AuthUserInfo.StationId;
                string groupUserAccount = "";
                groupUser.Remove(AuthManager.AuthUserInfo.LoginName);
                if (string.IsNullOrEmpty(groupName))
                {
                    CommonUI.ShowNoticeMessageBox("群聊名称为空!");
                    return;
                }
                // Accounts whose station id contains "NB" are refused before any list check.
                if (groupStationId.Contains("NB"))
                {
                    CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                    return;
                }
                // At least one other member is required after the current user is removed.
                if (groupUser.Count < 1)
                {
                    CommonUI.ShowNoticeMessageBox("一键群聊建群失败!群聊人数应大于二人");
                    return;
                }
                groupUser.Add(AuthManager.AuthUserInfo.LoginName);
                foreach (var item in groupUser)
                {
                    if (string.IsNullOrEmpty(groupUserAccount))
                    {
                        groupUserAccount = item;
                    }
                    else
                    {
                        groupUserAccount = groupUserAccount + "@" + item;
                    }
                }
                Webrowser.ExecuteScriptAsync("createNewTeam", groupName, groupMemo ?? "", groupUserAccount);
                ShowForm();
            }
            catch (System.Exception ex)
            {
                Logger.Write("圆钉CreateNewTeam错误:" + ex.Message);
            }
        }
        /// <summary>
        /// OrgInfo is not passed on; this overload delegates with the user list only.
        /// </summary>
        public void CreateNewTeam(string groupName, string groupMemo, List<string> UserInfo, Dictionary<string, string> OrgInfo)
        {
            CreateNewTeam(groupName, groupMemo, UserInfo);
        }

        /// <summary>
        /// 以检索到的参数启动WEB群聊聊天窗口
        /// </summary>
        /// <param name="groupUser">群名称、群描述、群成员账号列表</param>
        public void CreateNewTeam(object[] groupUser)
        {
            try
            {
                // The items are read by position as name, memo and member list; an item of the
                // wrong type becomes null through the as-cast, and a null list makes the delegate
                // throw and log.
                string groupName = groupUser[0] as string;
                string groupMemo = groupUser[1] as string;
                List<string> groupUserAccount = groupUser[2] as List<string>;
                CreateNewTeam(groupName, groupMemo, groupUserAccount);
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉CreateNewTeam错误:" + ex.Message);
            }
        }
        public void CreateNewTeamChatForm(string groupId)
        {
            try
            {
                if (!string.IsNullOrEmpty(groupId))
                {
                    // Asks the page to open the group chat with this id, then shows the chat view.
                    Webrowser.ExecuteScriptAsync("createNewTeamChatForm", groupId);
                    ShowForm();
                }
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉CreateNewTeamChatForm错误:" + ex.Message);
            }
        }

        public void CreateAutoSearch(string info)
        {
            try
            {
                if (!string.IsNullOrEmpty(info))
                {
                    // Puts the text into the page's search box through a script call and shows the
                    // chat view.
                    Webrowser.ExecuteScriptAsync("setEditValue", info);
                    ShowForm();
                }
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉AutoSearch错误:" + ex.Message);
            }
        }
        public void ChangeFormSkin(string skinName)
        {

        }

        #endregion
        #region 改变按钮背景色

        /// <summary>
        /// Shared by the three title-bar buttons to highlight the one under the pointer and reset
        /// it on leave.
        /// </summary>
        private void OnMouseHover(object sender, EventArgs e)
        {
            Control item = sender as Control;
            if (item != null) item.BackColor = SystemColors.ControlLight;
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            Control item = sender as Control;
            if (item != null) item.BackColor = SystemColors.Control;
        }
        #endregion

        #region 自定义按钮

        private void picBtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing from the title bar only hides the window; the session keeps running, and
                // the tray icon brings it back.
                this.Hide();
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉picBtnClose_Click错误:" + ex.Message); }
        }

        private void picBtnMin_Click(object sender, EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Minimized;
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉picBtnMin_Click错误:" + ex.Message); }

        }

        private void picBtnMax_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Normal;
                    IsFormMax = false;
                }
                else
                {
                    // Capping MaximumSize at the primary screen's working area stops the
                    // borderless window from covering the taskbar when maximised.
                    this.MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
                    this.WindowState = FormWindowState.Maximized;
                    IsFormMax = true;
                }
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉picBtnMax_Click错误:" + ex.Message); }
        }



        #endregion
        private void ShowForm()
        {
            try
            {
                // Popup mode shows and raises this window itself and maximises it again if it was
                // maximised before. Embedded mode switches the host window to the chat view and
                // maximises the host instead.
                if (NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM)
                {
                    this.Show();
                    if (this.WindowState == FormWindowState.Minimized)
                        this.WindowState = FormWindowState.Normal;
                    this.BringToFront();
                    if (IsFormMax)
                    {
                        this.MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
                        this.WindowState = FormWindowState.Maximized;
                    }
                }
                else
                {
                    NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.ChangeView("圆钉",0);
                    NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.BringToFront();
                    NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.WindowState = FormWindowState.Maximized;
                }

            }
            catch (System.Exception ex)
            {
                Logger.Write("圆钉ShowForm错误:" + ex);
            }
        }

        private void picSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks the page to open its settings dialog; if no browser exists yet, the call
                // throws and is logged.
                Webrowser.ExecuteScriptAsync("showSettingsForm()");
            }
            catch (System.Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉picSettings_Click错误:" + ex.Message); }
        }

        #region 获取图片
        /// <summary>
        /// Downloads an image from a URL; it returns null for an empty URL or on any download or
        /// decode failure, so callers must check for null.
        /// </summary>
        public Image GetNIMImage(string Imageurl)
        {
            Image nimImage = null;
            if (!string.IsNullOrEmpty(Imageurl))
            {
                WebRequest request = null;
                Stream stream = null;
                try
                {
                    string url = Uri.UnescapeDataString(Imageurl);
                    if (Uri.IsWellFormedUriString(url, UriKind.RelativeOrAbsolute))
                    {
                        request = WebRequest.Create(Imageurl);
                        WebResponse x = request.GetResponse();
                        using (stream = x.GetResponseStream())
                        {
                            if (stream != null)
                                nimImage = Bitmap.FromStream(stream);
                            stream.Close();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    return null;
                }
                finally
                {
                    if (request != null) request = null;
                    if (stream != null)
                    {
                        stream.Close();
                        stream.Dispose();
                    }
                }
            }

            return nimImage;
        }

        #endregion
        private void IMMainForm_Resize(object sender, EventArgs e)
        {

            try
            {
                if (this.WindowState == FormWindowState.Minimized)
                {

                }
                else
                {
                    if (Webrowser != null)
                    {
                        // Any resize that does not minimise sleeps the UI thread for 100 ms and
                        // then reloads the browser; minimising leaves the page alone.
                        System.Threading.Thread.Sleep(100);
                        Webrowser.Refresh();
                    }
                }
            }
            catch (System.Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉IMMainForm_Resize错误:" + ex.Message); }
        }

        private void IMMainForm_Activated(object sender, EventArgs e)
        {
        }

        private void picTalk_Click(object sender, EventArgs e)
        {
            try
            {
                // Reload: the current browser is taken out of the panel and IMMainForm_Load runs
                // again, which fetches a new token, builds a new browser and registers every
                // handler again.
                this.Webrowser.CloseDevTools();
                panelView.Controls.Remove(Webrowser);
                IMMainForm_Load(null, null);
            }
            catch (Exception ex)
            {
                Logger.Write("picTalk_Click错误：" + ex.Message);
            }
        }

        private void pictureEdit1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Forces the browser to close without asking the page, then takes the control out
                // of the panel, so no chat view is left until a reload.
                this.Webrowser.CloseDevTools();
                Webrowser.GetBrowser().CloseBrowser(true);
                panelView.Controls.Remove(Webrowser);
            }
            catch (Exception ex)
            {
                Logger.Write("pictureEdit1_Click_1错误：" + ex.Message);
            }
        }

        #region 窗体移动
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Releasing the mouse capture and then sending a caption press hands the drag to
                // Windows, which moves the borderless window with its own move loop.
                ReleaseCapture();
                SendMessage(this.Handle, VM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
            catch (System.Exception ex) { NORRAREL.Framework.Core.Logger.Write("圆钉panelTitle_MouseDown错误:" + ex.Message); }
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex) { NORRAREL.Framework.Core.Logger.Write("内部通讯pictureBox1_MouseMove错误:" + ex.Message); }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
        }
        #endregion

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                #region 窗体大小调整支持
                // 增加边框修改鼠标指针
                case 132: // 定义当m.Msg值等于132(WM_NCHITTEST)时,执行以下代码
                    // The base handler runs first so that m.Result has its default value; the band
                    // checks below then replace it only near the edges.
                    base.WndProc(ref m);
                    // LParam carries the screen point, with x in the low 16 bits and y in the high
                    // 16 bits; it is converted to client coordinates before the band checks.
                    Point FormSize = new Point((int)m.LParam & 0xFFFF, (int)m.LParam >> 16 & 0xFFFF);
                    FormSize = this.PointToClient(FormSize);
                    // A 5-pixel band on each side counts as a border. Example with a 960×676
                    // client area: (958, 2) matches X ≥ 955 and Y ≤ 5, so the result is
                    // HTTOPRIGHT.
                    if (FormSize.X <= 5)  //FormSize.X<=5说明点到了左边边框
                    {
                        if (FormSize.Y <= 5) //左:上 FormSize.Y<=5说明点到了上方边框
                            m.Result = new IntPtr(HTTOPLEFT);  //点到左上角，则返回值标记为左上角.即告诉windows光标是在左上角显示.
                        else if (FormSize.Y >= this.ClientSize.Height - 5)  //左:下 ,说明点到了下方边框
                            m.Result = new IntPtr(HTBOTTOMLEFT);
                        else
                            m.Result = new IntPtr(HTLEFT);
                    }
                    else if (FormSize.X >= this.ClientSize.Width - 5) //右:上 ,说明点到了右边边框
                    {
                        if (FormSize.Y <= 5)  //左:上 FormSize.Y<=5说明点到了上方边框
                            m.Result = new IntPtr(HTTOPRIGHT);
                        else if (FormSize.Y >= this.ClientSize.Height - 5) //左:下 ,说明点到了下方边框
                            m.Result = new IntPtr(HTBOTTOMRIGHT);
                        else
                            m.Result = new IntPtr(HTRIGHT);
                    }
                    else
                    {
                        if (FormSize.Y <= 5)
                            m.Result = new IntPtr(HTTOP);
                        else if (FormSize.Y >= this.ClientSize.Height - 5)
                            m.Result = new IntPtr(HTBOTTOM);
                    }
                    break;
                // A left press on the form's own surface (0x201, WM_LBUTTONDOWN) is turned into a
                // caption press, so dragging empty form area moves the window. Presses on child
                // controls go to those controls and are not changed here.
                case 0x201: //光标左键按下
                    m.Msg = VM_NCLBUTTONDOWN;  //现在赋值为鼠标左键按下，用值161表示。
                    m.LParam = IntPtr.Zero;  //为鼠标相对于屏幕的X坐标，否则为鼠标相对于工作区的X坐标
                    m.WParam = new IntPtr(HTCAPTION); //点标题栏位置
                    base.WndProc(ref m);
                    break;
                // 0x0014 is WM_ERASEBKGND; it is passed to the base handler unchanged, the same as
                // the default case.
                case 0x0014: // 禁掉清除背景 
                    base.WndProc(ref m);
                    break;
                #endregion
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void IMMainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

        }

        private void btn_pipupIM_OpenLink(object sender, EventArgs e)
        {

            // Switching mode lets this instance close for real, removes its tray icon, toggles the
            // shared popup flag, asks the host to redo its post-login setup, and saves the choice
            // as "Yes" or "No" under PopUPIM.
            canClose = true;
            BaseNotifyIcon.Icon = null;
            if (!NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM)
            {
                picIMinout.ToolTip = "点击之后，圆钉将以嵌入界面的方式展示";
                picIMinout.Image = Resources.IMin_z;
                NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM = true;
                NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.NIM_LoginComplete();
                BaseSettings.Instance().SetValue("PopUPIM", "Yes");
            }
            else
            {
                picIMinout.ToolTip = "点击之后，圆钉将以弹出界面的方式展示";
                picIMinout.Image = Resources.IMin_z;
                NORRAREL.Framework.Client.CoreManager.FrmMainParent.PopUPIM = false;
                NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.NIM_LoginComplete();
                BaseSettings.Instance().SetValue("PopUPIM", "No");
            }
        }

        private void picNotify_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks the page to open its notice settings dialog.
                Webrowser.ExecuteScriptAsync("showNoticeSettingDialog()");
            }
            catch (System.Exception ex)
            {
                Logger.Write("圆钉picNotify_Click错误:" + ex.Message);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-owned controls: panelTitle is the custom title bar, panelMenu the left strip
        /// with avatar and tool icons, and panelView the area that receives the browser control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelTitle;
        public DevExpress.XtraEditors.PictureEdit picBtnClose;
        private System.Windows.Forms.Timer timZoom;
        private System.Windows.Forms.NotifyIcon BaseNotifyIcon;
        public DevExpress.XtraEditors.PictureEdit picBtnMin;
        public DevExpress.XtraEditors.PictureEdit picBtnMax;
        private DevExpress.XtraEditors.PanelControl panelMenu;
        public DevExpress.XtraEditors.PanelControl panelView;
        public DevExpress.XtraEditors.PictureEdit picTalk;
        private System.Windows.Forms.Label lblyd;
        public DevExpress.XtraEditors.PictureEdit picSettings;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.PictureBox picName;
        public DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public DevExpress.XtraEditors.PictureEdit picIMinout;
        public DevExpress.XtraEditors.PictureEdit picNotify;

        /// <summary>
        /// Disposes the designer container, which owns timZoom and BaseNotifyIcon, before the base
        /// form is disposed.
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
        /// The designer builds the layout: a left menu strip, a top title bar and a filling view
        /// panel. It starts borderless and minimised, and it connects the Load, Shown, Resize and
        /// FormClosing handlers. The icon comes from the IMMainForm resources, and Name is set to
        /// "IMMainForm".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IMMainForm));
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.picBtnMax = new DevExpress.XtraEditors.PictureEdit();
            this.picBtnMin = new DevExpress.XtraEditors.PictureEdit();
            this.picBtnClose = new DevExpress.XtraEditors.PictureEdit();
            this.timZoom = new System.Windows.Forms.Timer(this.components);
            this.BaseNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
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
            this.panelTitle.Location = new System.Drawing.Point(63, 3);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(894, 30);
            this.panelTitle.TabIndex = 143;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // picBtnMax
            // 
            this.picBtnMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBtnMax.EditValue = Resources.max_small;
            this.picBtnMax.Location = new System.Drawing.Point(826, 3);
            this.picBtnMax.Name = "picBtnMax";
            this.picBtnMax.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.picBtnMax.Properties.Appearance.Options.UseBackColor = true;
            this.picBtnMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBtnMax.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBtnMax.Properties.ShowMenu = false;
            this.picBtnMax.Size = new System.Drawing.Size(24, 24);
            this.picBtnMax.TabIndex = 36;
            this.picBtnMax.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.picBtnMax.Click += new System.EventHandler(this.picBtnMax_Click);
            this.picBtnMax.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.picBtnMax.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // picBtnMin
            // 
            this.picBtnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBtnMin.EditValue = Resources.min_small;
            this.picBtnMin.Location = new System.Drawing.Point(785, 3);
            this.picBtnMin.Name = "picBtnMin";
            this.picBtnMin.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.picBtnMin.Properties.Appearance.Options.UseBackColor = true;
            this.picBtnMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBtnMin.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBtnMin.Properties.ShowMenu = false;
            this.picBtnMin.Size = new System.Drawing.Size(24, 24);
            this.picBtnMin.TabIndex = 35;
            this.picBtnMin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.picBtnMin.Click += new System.EventHandler(this.picBtnMin_Click);
            this.picBtnMin.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.picBtnMin.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // picBtnClose
            // 
            this.picBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBtnClose.EditValue = Resources.close_small;
            this.picBtnClose.Location = new System.Drawing.Point(864, 3);
            this.picBtnClose.Name = "picBtnClose";
            this.picBtnClose.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.picBtnClose.Properties.Appearance.Options.UseBackColor = true;
            this.picBtnClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBtnClose.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBtnClose.Properties.ShowMenu = false;
            this.picBtnClose.Size = new System.Drawing.Size(24, 24);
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
            this.panelMenu.Location = new System.Drawing.Point(3, 3);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(60, 670);
            this.panelMenu.TabIndex = 145;
            this.panelMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panelMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panelMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // picNotify
            // 
            this.picNotify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picNotify.EditValue = Resources.IMNotify;
            this.picNotify.Location = new System.Drawing.Point(19, 162);
            this.picNotify.Name = "picNotify";
            this.picNotify.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picNotify.Properties.Appearance.Options.UseBackColor = true;
            this.picNotify.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picNotify.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picNotify.Properties.ShowMenu = false;
            this.picNotify.Size = new System.Drawing.Size(22, 22);
            this.picNotify.TabIndex = 45;
            this.picNotify.ToolTip = "圆钉提醒设置";
            this.picNotify.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.picNotify.Click += new System.EventHandler(this.picNotify_Click);
            // 
            // picIMinout
            // 
            this.picIMinout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picIMinout.EditValue = Resources.IMin;
            this.picIMinout.Location = new System.Drawing.Point(19, 592);
            this.picIMinout.Name = "picIMinout";
            this.picIMinout.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picIMinout.Properties.Appearance.Options.UseBackColor = true;
            this.picIMinout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picIMinout.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picIMinout.Properties.ShowMenu = false;
            this.picIMinout.Size = new System.Drawing.Size(22, 22);
            this.picIMinout.TabIndex = 44;
            this.picIMinout.ToolTip = "嵌入";
            this.picIMinout.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.picIMinout.Click += new System.EventHandler(this.btn_pipupIM_OpenLink);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit1.EditValue = Resources.msg;
            this.pictureEdit1.Location = new System.Drawing.Point(19, 201);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(22, 22);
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
            this.lblName.Location = new System.Drawing.Point(13, 67);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 14);
            this.lblName.TabIndex = 41;
            this.lblName.Text = "测试";
            // 
            // picName
            // 
            this.picName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picName.BackgroundImage = Resources.head1x5;
            this.picName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picName.Location = new System.Drawing.Point(5, 50);
            this.picName.Name = "picName";
            this.picName.Size = new System.Drawing.Size(50, 50);
            this.picName.TabIndex = 42;
            this.picName.TabStop = false;
            // 
            // picTalk
            // 
            this.picTalk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picTalk.EditValue = Resources.msg;
            this.picTalk.Location = new System.Drawing.Point(19, 124);
            this.picTalk.Name = "picTalk";
            this.picTalk.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picTalk.Properties.Appearance.Options.UseBackColor = true;
            this.picTalk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picTalk.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picTalk.Properties.ShowMenu = false;
            this.picTalk.Size = new System.Drawing.Size(22, 22);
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
            this.lblyd.Location = new System.Drawing.Point(11, 18);
            this.lblyd.Name = "lblyd";
            this.lblyd.Size = new System.Drawing.Size(40, 16);
            this.lblyd.TabIndex = 38;
            this.lblyd.Text = "圆钉";
            // 
            // picSettings
            // 
            this.picSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picSettings.EditValue = Resources.settings;
            this.picSettings.Location = new System.Drawing.Point(19, 630);
            this.picSettings.Name = "picSettings";
            this.picSettings.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picSettings.Properties.Appearance.Options.UseBackColor = true;
            this.picSettings.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSettings.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSettings.Properties.ShowMenu = false;
            this.picSettings.Size = new System.Drawing.Size(22, 22);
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
            this.panelView.Location = new System.Drawing.Point(63, 33);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(894, 640);
            this.panelView.TabIndex = 146;
            // 
            // IMMainFormTest
            // 
            this.AllowDrop = true;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 676);
            this.Controls.Add(this.panelView);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelMenu);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "IMMainForm";
            this.Padding = new System.Windows.Forms.Padding(3);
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

        #endregion
    }
}
