/*
 * Hosts an embedded Chromium page in a borderless window with its own title bar, and connects the
 * page to the host program. The browser is created in Load, not in the constructor. Load also
 * exposes a script object whose ClickMsg is passed on through MsgClick, and installs request,
 * download, keyboard, drag and menu handlers on the browser. For requests whose URL contains
 * "v1/netease" or "v1/im", the request hook rebuilds the headers with signing values and wraps
 * JSON bodies in an encrypted envelope. The title-bar mouse handlers drag the window and snap it
 * to screen edges. isSearchForm decides whether closing disposes the window and raises FormClose,
 * or only hides it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Cef.Core.RequestEventHandler;
using NORRAREL.Framework.Cef.Core.RequestEventHandler.EventArgs;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.WebIM.Properties;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// Call order: construct with a URL, id and title; Load then builds the browser, and only after
    /// that can refreshKeyword, RegisterJsObject and OnRedirect reach the page.
    /// </summary>
    public class HistoryMessageForm : FrmBase
    {
        /// <summary>
        /// Stays null until HistoryMessageForm_Load runs; OnRedirect checks for this, while
        /// refreshKeyword fails inside its catch and only logs if called earlier.
        /// </summary>
        private ChromiumWebBrowser Webrowser;

        /// <summary>网页地址
        /// 
        /// </summary>
        private string webAddress;

        /// <summary>窗口位置
        /// 
        /// </summary>
        private Point FormLocation;

        /// <summary>鼠标坐标
        /// 
        /// </summary>
        private Point mouseOffset;

        /// <summary>吸附的距离
        /// 
        /// </summary>
        private const int GUIDE_DISTANCE = 10;

        /// <summary>凸起的距离
        /// 
        /// </summary>
        private const int BULGE_DISTANCE = 3;

        /// <summary>
        /// True only between a left press and the release on the title panel; it gates movement in
        /// panelTitle_MouseMove.
        /// </summary>
        private bool isMouseDown = false;

        private bool isGuide = false;

        private bool isShrink = false;

        /// <summary>
        /// Passed to FormClose so the owner can tell which window closed.
        /// </summary>
        private string FormId;

        private string FormTitle;

        /// <summary>
        /// Chooses close behavior: true lets the form really close and raise FormClose; false turns
        /// every close, including Esc or the system close, into Hide.
        /// </summary>
        public bool isSearchForm;

        private PanelControl panelTitle;
        public PictureEdit picBtnMin;
        public PictureEdit picBtnClose;
        private PanelControl panelView;
        private Label lblTitle;
        public PictureEdit picBtnMax;

        private IContainer components = null;

        /// <summary>Gets or sets the style check color.圆钉主题蓝色
        /// 
        /// </summary>
        public static Color StyleCheckColor = Color.FromArgb(22, 129, 210);

        /// <summary>Gets or sets the color of the style back.按钮背景色
        /// 
        /// </summary>
        public static Color StyleBackColor = Color.FromArgb(24, 146, 237);

        /// <summary>
        /// Raised only from HistoryMessageForm_FormClosing, and only when isSearchForm is true.
        /// </summary>
        public event Action<string> FormClose;

        /// <summary>
        /// Raised through OnClickMsg with the session id that the page's script object reports.
        /// </summary>
        public event Action<string> MsgClick;

        private BindingOptions bind = new BindingOptions();

        /// <summary>
        /// The parameterless constructor only builds the designer controls; the page URL comes from
        /// the other constructor.
        /// </summary>
        public HistoryMessageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the title panel and buttons exist before their colors are set below.
        /// </summary>
        public HistoryMessageForm(string url, string formId, string title)
            : this()
        {
            webAddress = url;
            FormId = formId;
            FormTitle = title;
            bind.CamelCaseJavascriptNames = false;

            // The "MainColor" entry's ServiceAddress is read as an HTML color string such as
            // "#1892ED"; this constructor has no try, so an unreadable value throws to the caller
            // of the constructor.
            var UIcolor = ServiceConfigs.GetServiceElement("MainColor").ServiceAddress;
            picBtnMin.BackColor
                = picBtnMax.BackColor
                = picBtnClose.BackColor
                = panelTitle.BackColor
                = ColorTranslator.FromHtml(UIcolor);
        }

        /// <summary>
        /// Http跳转事件
        /// </summary>
        /// <param name="url"></param>
        public override void OnRedirect(string url)
        {
            try
            {
                // Nothing happens before Load has created the browser, after it is disposed, or
                // for an empty URL.
                if (Webrowser != null && !Webrowser.IsDisposed && !string.IsNullOrEmpty(url))
                {
                    //先判断与页面地址是否一致，避免重复刷新
                    if (webAddress != url)
                    {
                        // Stored before loading, so a second call with the same URL takes the
                        // reload branch instead of navigating again.
                        webAddress = url;

                        //点击消息后的方法（新页面加载完成后执行）
                        EventHandler<FrameLoadEndEventArgs> onLoaded = null;
                        // One-shot handler: it unsubscribes itself before running onRedirect(), so
                        // later reloads or frame loads do not call the page function again. The
                        // variable is declared as null first so the lambda can refer to itself.
                        onLoaded = (s, args) =>
                        {
                            Webrowser.FrameLoadEnd -= onLoaded;
                            Webrowser.ExecuteScriptAsync("onRedirect()");
                        };
                        // Subscribed before Load so the load-end event of the new page cannot be
                        // missed.
                        Webrowser.FrameLoadEnd += onLoaded;
                        Webrowser.Load(url);
                    }
                    else
                    {
                        //重载
                        Webrowser.Reload();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write("OnRedirect错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 标题栏鼠标按下
        /// </summary>
        /// <param name="e"></param>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                //如果单击的是左键,判断标题且屏幕鼠标位置
                if (e.Button == MouseButtons.Left)
                {
                    // Only the left button starts a drag; the start form position and cursor
                    // position are captured together.
                    isMouseDown = true;
                    FormLocation = this.Location;
                    mouseOffset = Control.MousePosition;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉搜索界面panelTitle_MouseDown错误:" + ex.Message);
            }
        }

        /// <summary>
        /// 标题栏鼠标移动
        /// </summary>
        /// <param name="e"></param>
        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                int _xOffset = 0;
                int _yOffset = 0;
                if (isMouseDown)
                {
                    // Worked example: pressed at cursor (500,300) with the form at (200,100); the
                    // cursor moves to (520,310), so the offsets are -20 and -10 and the form moves
                    // to (220,110).
                    Point p = Control.MousePosition;
                    _xOffset = mouseOffset.X - p.X;
                    _yOffset = mouseOffset.Y - p.Y;
                    this.Location = new Point(FormLocation.X - _xOffset, FormLocation.Y - _yOffset);
                }
                // Runs on every mouse move over the title, whether or not a drag is in progress.
                GuideFrm();
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉搜索界面panelTitle_MouseMove错误:" + ex.Message);
            }
        }

        /// <summary>
        /// 标题栏鼠标松开
        /// </summary>
        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        /// <summary>
        /// 将窗体吸附到屏幕中
        /// </summary>
        private void GuideFrm()
        {
            try
            {
                // Edges are tested in order (left, then top, then right), and only the first match
                // snaps. The lower bound of -10 also pulls back a window pushed up to 9 px off
                // screen; for example, Left = 7 or Left = -5 becomes 0.
                if (this.Left < GUIDE_DISTANCE && this.Left > -10)
                {
                    this.Left = 0;
                    isGuide = true;
                }
                else if (this.Top < GUIDE_DISTANCE && this.Top > -10)
                {
                    this.Top = 0;
                    isGuide = true;
                }
                else if (this.Right < Screen.GetWorkingArea(this).Width + GUIDE_DISTANCE && this.Right > Screen.GetWorkingArea(this).Width - GUIDE_DISTANCE)
                {
                    // Uses the working-area width as the right edge. With a width of 1920 and a
                    // form width of 864, any Right between 1911 and 1929 moves Left to 1056.
                    this.Left = Screen.GetWorkingArea(this).Width - this.Width;
                    isGuide = true;
                }
                else
                {
                    isGuide = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉搜索界面GuideFrm错误:" + ex.Message);
            }
        }

        /// <summary>
        /// 载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HistoryMessageForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Equal minimum and maximum sizes fix the window at 864x608, replacing the
                // designer size. picBtnMax_Click raises MaximumSize before maximizing so that this
                // cap does not block it.
                this.MaximumSize = new System.Drawing.Size(864, 608);
                this.MinimumSize = new System.Drawing.Size(864, 608);
                this.Size = new System.Drawing.Size(864, 608);

                if (!string.IsNullOrEmpty(FormTitle))
                {
                    lblTitle.Text = FormTitle;
                    this.Text = FormTitle;
                }

               // The browser opens webAddress as given to the constructor, because Load is its
               // first use.
               Webrowser = new ChromiumWebBrowser(webAddress);//初始化Webrowser
                IMEvent imml = new IMEvent();
                imml.ClickMsg += OnClickMsg;
                // The page sees this object as ImEvent, with member names kept as declared rather
                // than camel-cased; its ClickMsg is routed to OnClickMsg.
                RegisterJsObject("ImEvent", imml, false);
                panelView.Controls.Add(Webrowser);//添加到panelView中

                //注册http拦截(cef默认使用系统代理，每个请求都会拦截，导致响应变慢)
                var httpHandler = new RequestEventHandler();
                // Every resource request goes through OnBeforeResourceLoadEvent, which only alters
                // the IM API calls.
                httpHandler.OnBeforeResourceLoadEvent += OnBeforeResourceLoadEvent;
                this.Webrowser.RequestHandler = httpHandler;

                //注册下载handler
                DownloadHandler downloadHandler = new DownloadHandler();
                // The begin callback shows the progress overlay and the update callback hides it,
                // so both are needed to pair the overlay correctly.
                downloadHandler.OnBeforeDownloadFired += Download_OnBeforeDownloadFired;
                downloadHandler.OnDownloadUpdatedFired += Download_OnDownloadUpdatedFired;
                this.Webrowser.DownloadHandler = downloadHandler;

                //注册键盘handler             
                KeyboardHandler keyHandler = new KeyboardHandler();
                this.Webrowser.KeyboardHandler = keyHandler;

                DragHandler dragHandler = new DragHandler();
                this.Webrowser.DragHandler = dragHandler;
                MenuHandler menuHandler = new MenuHandler();
                this.Webrowser.MenuHandler = menuHandler;
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉搜索界面HistoryMessageForm_Load错误:" + ex.Message);
            }
        }

        /// <summary>刷新关键字
        /// 
        /// </summary>
        public void refreshKeyword(string keyword)
        {
            try
            {
                // Escapes characters for a single-quoted JavaScript literal. Backslashes are
                // replaced first; otherwise the backslashes added for quotes would be doubled. For
                // example, it's becomes initdata('it\'s'), and null becomes initdata('').
                string safeKeyword = (keyword ?? "").Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
                Webrowser.ExecuteScriptAsync("initdata('" + safeKeyword + "')");
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉搜索界面refreshKeyword错误:" + ex.Message);
            }
        }

        /// <summary>刷新窗口
        /// 
        /// </summary>
        public void refreshForm()
        {
            // Only brings a minimized window back to normal; it does not activate it or change a
            // maximized or normal window.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>点击会话消息按钮
        /// 
        /// </summary>
        /// <param name="sessionId"></param>
        public void OnClickMsg(string sessionId)
        {
            try
            {
                // Does nothing when no one has subscribed; exceptions from subscribers are caught
                // and logged here.
                if (MsgClick != null) MsgClick(sessionId);
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉搜索界面OnClickMsg错误:" + ex.Message);
            }
        }

        /// <summary>
        /// Esc关闭
        /// </summary>
        private void OnEscClick()
        {
            try
            {
                // Passes null arguments because picBtnClose_Click does not read them; the result
                // is the same close-or-hide choice as the close button.
                picBtnClose_Click(null, null);
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉搜索界面OnEscClick错误:" + ex.Message);
            }
        }

        #region 下载回调
        /// <summary>下载更新回调
        /// 
        /// </summary>
        /// <param name="downloadItem"></param>
        private void Download_OnDownloadUpdatedFired(IDownloadHandler handler, DownloadItem downloadItem)
        {
            // States are tested in order. Only completion shows the success message; cancelled,
            // in-progress and valid updates all hide the progress overlay. Each branch uses Invoke
            // when called off the UI thread.
            if (downloadItem.IsComplete)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() => {
                        this.HideProgress();
                        CommonUI.ShowMessageBox("导出成功!");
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
                    this.Invoke(new Action(() => {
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
                    this.Invoke(new Action(() => {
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
                    this.Invoke(new Action(() => {
                        this.HideProgress();
                    }));
                }
                else
                {
                    this.HideProgress();
                }
            }
        }
        /// <summary>下载开始之前回调
        /// 
        /// </summary>
        /// <param name="Handler"></param>
        /// <param name="downloadItem"></param>
        private void Download_OnBeforeDownloadFired(IDownloadHandler Handler, DownloadItem downloadItem)
        {
            // Shows the export progress overlay on the UI thread, marshalling through Invoke when
            // the callback arrives from another thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => {
                    ShowProgress("正在导出数据，请稍候......");
                }));
            }
            else
            {
                ShowProgress("正在导出数据，请稍候......");
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 拦截http请求之前 添加部分请求头信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBeforeResourceLoadEvent(object sender, OnBeforeResourceLoadEventArgs e)
        {
            try
            {
                var request = e.Request;
                bool postJson = true;
                // Requests whose URL does not contain either API path pass through unchanged.
                if (!request.Url.Contains("v1/netease") && !request.Url.Contains("v1/im"))
                {
                    return;
                }
                // Only GET and POST are signed; the method is compared in upper case, so "post"
                // also matches.
                if (request.Method.ToUpper() != "POST" && request.Method.ToUpper() != "GET")
                {
                    return;
                }
                // A new header collection is built; copying and adding only happen when the
                // request already has headers, so a null Headers leaves the request unsigned.
                NameValueCollection nc = new NameValueCollection();
                if (request.Headers != null)
                {
                    foreach (var key in request.Headers.AllKeys)
                    {
                        // Content-Type is matched case-insensitively. Any JSON type, such as
                        // "application/json; charset=utf-8", is normalized to
                        // "application/json;charset=UTF-8"; other types are copied as they are.
                        if (key?.ToLower() == "Content-Type".ToLower())
                        {
                            var val = request.Headers[key].ToLower();
                            nc.Add(key, val.Contains("application/json") ? "application/json;charset=UTF-8" : request.Headers[key]);
                        }
                        else
                            nc.Add(key, request.Headers[key]);
                    }

                    // The same time value feeds both curTime and checkSum, so the timestamp sent
                    // matches the one the checksum was computed with.
                    nc.Add("empno", AuthManager.AuthUserInfo.LoginName);
                    string nonce = ShaHelper.GetNonce();
                    nc.Add("nonce", nonce);
                    DateTime time = DateTime.Now;
                    nc.Add("curTime", ShaHelper.GetTimeStamp(time));
                    nc.Add("checkSum", ShaHelper.GetcheckSum(false, time, nonce));
                    nc.Add("accessToken", AuthManager.AuthTicket);

                    using (var postData = request.PostData)
                    {
                        if (postData != null)
                        {
                            if (!request.PostData.IsDisposed)
                            {
                                IList<IPostDataElement> elements = postData.Elements;
                                // Falls back to UTF-8 when the request declares no charset; the
                                // same charset decodes the body and encodes the replacement.
                                string _charSet = request.GetCharSet() ?? "UTF-8";
                                foreach (var element in elements)
                                {
                                    if (element.Type == PostDataElementType.Bytes)
                                    {
                                        //Do posted data transformation here 
                                        string body = element.GetBody(_charSet);
                                        // The digest is taken from the plain body before any
                                        // encryption. Each bytes element adds its own value, and
                                        // NameValueCollection.Add joins repeated keys into a
                                        // single comma-separated value.
                                        nc.Add("digest", ShaHelper.GetRemark(body));

                                        if (postJson)
                                        {
                                            // Reads the already normalized Content-Type from the
                                            // rebuilt collection; if it is missing, the empty
                                            // string leaves the body unencrypted.
                                            string contentType = "";
                                            foreach (var key in nc.AllKeys)
                                            {
                                                if (key?.ToLower() == "Content-Type".ToLower())
                                                {
                                                    contentType = nc[key];
                                                }
                                            }

                                            if (contentType.Contains("application/json"))
                                            {
                                                // A JSON body is replaced by a serialized
                                                // BodyRequest whose secret holds the DES-encoded
                                                // original text; non-JSON bodies keep their bytes.
                                                BodyRequest req = new BodyRequest();
                                                req.secret = DesHelper.DesEncode(body);
                                                element.Bytes = System.Text.Encoding.GetEncoding(_charSet).GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(req));
                                            }
                                        }    
                                    }
                                }
                            }
                        }
                    }
                    // The rebuilt collection, including the signing headers, replaces the
                    // request's headers here.
                    request.Headers = nc;
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                Logger.Write("圆钉搜索界面OnBeforeResourceLoadEvent错误:" + ex.Message);
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉搜索界面OnBeforeResourceLoadEvent错误:" + ex.Message);
            }
        }
        #endregion

        #region 方法

        /// <summary>html与c#交互
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="objectToBind"></param>
        /// <param name="camelCaseJavascriptNames"></param>
        public void RegisterJsObject(string name, object objectToBind, bool camelCaseJavascriptNames = true)
        {
            try
            {
                // Each call builds its own options; callers get camel-cased names unless they pass
                // false, as Load does for ImEvent.
                BindingOptions bind = new BindingOptions();
                //绑定对象的字段名是否为驼峰命名
                bind.CamelCaseJavascriptNames = camelCaseJavascriptNames;
                // Needs the browser created in Load; if it is called before that, the failure is
                // caught and logged.
                this.Webrowser.RegisterJsObject(name, objectToBind, bind);
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉搜索界面RegisterJsObject构造" + ex.Message);
            }
        }

        #endregion

        #region 按钮事件
        /// <summary>
        /// 最小化
        /// </summary>
        private void picBtnMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 最大化
        /// </summary>
        private void picBtnMax_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Normal;
                }
                else
                {
                    // Raises the cap set in Load to the primary screen's working area, because the
                    // fixed 864x608 maximum would otherwise block maximizing.
                    this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                    this.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("圆钉picBtnMax_Click错误:" + ex.Message);
            }
        }

        /// <summary>关闭主窗口
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBtnClose_Click(object sender, EventArgs e)
        {
            // Search instances really close, and that close raises FormClose; other instances only
            // hide and keep their page state.
            if(isSearchForm)
            {
                this.Close();
            }
            else
            {
                this.Hide();
            }
        }

        /// <summary>窗体关闭销毁
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HistoryMessageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // For non-search forms, every close request, including Alt+F4, is cancelled and turned
            // into Hide, so the instance stays alive. Search forms raise FormClose with FormId
            // before the close completes.
            if(isSearchForm)
            {
                if (FormClose != null) FormClose(FormId);
            }
            else
            {
                this.Hide();
                e.Cancel = true;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container and then the base form; child controls such as
        /// the browser inside panelView are disposed along with the form's control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. At runtime the constructor replaces the title-bar colors and Load
        /// replaces the 1234x955 size and the title text.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTitle = new PanelControl();
            this.picBtnMax = new PictureEdit();
            this.lblTitle = new Label();
            this.picBtnMin = new PictureEdit();
            this.picBtnClose = new PictureEdit();
            this.panelView = new PanelControl();
            ((ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((ISupportInitialize)(this.picBtnMax.Properties)).BeginInit();
            ((ISupportInitialize)(this.picBtnMin.Properties)).BeginInit();
            ((ISupportInitialize)(this.picBtnClose.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Appearance.BackColor = Color.FromArgb(79, 121, 168);
            this.panelTitle.Appearance.Options.UseBackColor = true;
            this.panelTitle.BorderStyle = BorderStyles.NoBorder;
            this.panelTitle.Controls.Add(this.picBtnMax);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Controls.Add(this.picBtnMin);
            this.panelTitle.Controls.Add(this.picBtnClose);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Location = new Point(0, 0);
            this.panelTitle.Margin = new Padding(4, 5, 4, 5);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(1234, 47);
            this.panelTitle.TabIndex = 0;
            this.panelTitle.MouseDown += new MouseEventHandler(this.panelTitle_MouseDown);
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            this.panelTitle.MouseUp += new MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // picBtnMax
            // 
            this.picBtnMax.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picBtnMax.EditValue = Resources.max_small;
            this.picBtnMax.Location = new Point(1145, 4);
            this.picBtnMax.Margin = new Padding(4, 5, 4, 5);
            this.picBtnMax.Name = "picBtnMax";
            this.picBtnMax.Properties.Appearance.BackColor = Color.FromArgb(79, 121, 168);
            this.picBtnMax.Properties.Appearance.Options.UseBackColor = true;
            this.picBtnMax.Properties.BorderStyle = BorderStyles.NoBorder;
            this.picBtnMax.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.picBtnMax.Properties.ShowMenu = false;
            this.picBtnMax.Size = new System.Drawing.Size(34, 38);
            this.picBtnMax.TabIndex = 39;
            this.picBtnMax.ToolTipIconType = ToolTipIconType.None;
            this.picBtnMax.Click += new EventHandler(this.picBtnMax_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Tahoma", 12F);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(29, 9);
            this.lblTitle.Margin = new Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(157, 29);
            this.lblTitle.TabIndex = 38;
            this.lblTitle.Text = "搜索聊天记录";
            // 
            // picBtnMin
            // 
            this.picBtnMin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picBtnMin.EditValue = Resources.min_small;
            this.picBtnMin.Location = new Point(1098, 5);
            this.picBtnMin.Margin = new Padding(4, 5, 4, 5);
            this.picBtnMin.Name = "picBtnMin";
            this.picBtnMin.Properties.Appearance.BackColor = Color.FromArgb(79, 121, 168);
            this.picBtnMin.Properties.Appearance.Options.UseBackColor = true;
            this.picBtnMin.Properties.BorderStyle = BorderStyles.NoBorder;
            this.picBtnMin.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.picBtnMin.Properties.ShowMenu = false;
            this.picBtnMin.Size = new System.Drawing.Size(34, 38);
            this.picBtnMin.TabIndex = 37;
            this.picBtnMin.ToolTipIconType = ToolTipIconType.None;
            this.picBtnMin.Click += new EventHandler(this.picBtnMin_Click);
            // 
            // picBtnClose
            // 
            this.picBtnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picBtnClose.EditValue = Resources.close_small;
            this.picBtnClose.Location = new Point(1191, 5);
            this.picBtnClose.Margin = new Padding(4, 5, 4, 5);
            this.picBtnClose.Name = "picBtnClose";
            this.picBtnClose.Properties.Appearance.BackColor = Color.FromArgb(79, 121, 168);
            this.picBtnClose.Properties.Appearance.Options.UseBackColor = true;
            this.picBtnClose.Properties.BorderStyle = BorderStyles.NoBorder;
            this.picBtnClose.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.picBtnClose.Properties.ShowMenu = false;
            this.picBtnClose.Size = new System.Drawing.Size(34, 38);
            this.picBtnClose.TabIndex = 36;
            this.picBtnClose.ToolTipIconType = ToolTipIconType.None;
            this.picBtnClose.Click += new EventHandler(this.picBtnClose_Click);
            // 
            // panelView
            // 
            this.panelView.Appearance.BackColor = SystemColors.Control;
            this.panelView.Appearance.Options.UseBackColor = true;
            this.panelView.BorderStyle = BorderStyles.NoBorder;
            this.panelView.Dock = DockStyle.Fill;
            this.panelView.Location = new Point(0, 47);
            this.panelView.Margin = new Padding(4, 5, 4, 5);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(1234, 908);
            this.panelView.TabIndex = 1;
            // 
            // HistoryMessageForm
            // 
            this.AutoScaleDimensions = new SizeF(10F, 22F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 955);
            this.Controls.Add(this.panelView);
            this.Controls.Add(this.panelTitle);
            this.FormBorderEffect = FormBorderEffect.Default;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(6, 8, 6, 8);
            this.Name = "HistoryMessageForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "历史记录";
            this.FormClosing += new FormClosingEventHandler(this.HistoryMessageForm_FormClosing);
            this.Load += new EventHandler(this.HistoryMessageForm_Load);
            ((ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((ISupportInitialize)(this.picBtnMax.Properties)).EndInit();
            ((ISupportInitialize)(this.picBtnMin.Properties)).EndInit();
            ((ISupportInitialize)(this.picBtnClose.Properties)).EndInit();
            ((ISupportInitialize)(this.panelView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
