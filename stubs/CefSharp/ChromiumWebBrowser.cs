// Stand-in for CefSharp.WinForms, written for this project: the browser control shows the address it was given, keeps the bound objects and runs no page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private readonly Dictionary<string, object> boundObjects = new Dictionary<string, object>();
        private readonly BrowserHost browser;

        public ChromiumWebBrowser(string address)
        {
            Address = address;
            browser = new BrowserHost(this);
            Dock = DockStyle.Fill;
            BackColor = SystemColors.Window;
        }

        /// <summary>Raised when a frame of the page finished loading: no page runs here, so never.</summary>
        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        public string Address { get; private set; }

        /// <summary>No page engine runs behind this control, so the browser never becomes ready.</summary>
        public bool IsBrowserInitialized { get { return false; } }

        public IRequestHandler RequestHandler { get; set; }
        public IDownloadHandler DownloadHandler { get; set; }
        public IKeyboardHandler KeyboardHandler { get; set; }
        public IDragHandler DragHandler { get; set; }
        public IContextMenuHandler MenuHandler { get; set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IJsDialogHandler JsDialogHandler { get; set; }

        /// <summary>The .NET objects registered for the page's script, by their script name.</summary>
        public IDictionary<string, object> BoundObjects { get { return boundObjects; } }

        public void RegisterJsObject(string name, object objectToBind, BindingOptions options = null)
        {
            if (objectToBind == null) throw new ArgumentNullException("objectToBind");
            boundObjects.Add(name, objectToBind);
        }

        public void RegisterAsyncJsObject(string name, object objectToBind, BindingOptions options = null)
        {
            RegisterJsObject(name, objectToBind, options);
        }

        public void Load(string url)
        {
            Address = url;
            Invalidate();
        }

        public void Reload() { Invalidate(); }

        public IBrowser GetBrowser() { return browser; }

        public void ShowDevTools() { }

        public void CloseDevTools() { }

        /// <summary>No page runs, so the script is not run.</summary>
        public void ExecuteScriptAsync(string script) { }

        public void ExecuteScriptAsync(string methodName, params object[] args) { }

        /// <summary>No page runs: the result says so instead of a value.</summary>
        public Task<JavascriptResponse> EvaluateScriptAsync(string script)
        {
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "No page runs in this browser: " + script });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Address ?? string.Empty, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        private class BrowserHost : IBrowser
        {
            private readonly ChromiumWebBrowser owner;

            public BrowserHost(ChromiumWebBrowser owner) { this.owner = owner; }

            /// <summary>The page closes: the control no longer shows its address.</summary>
            public void CloseBrowser(bool forceClose)
            {
                owner.Address = null;
                owner.Invalidate();
            }
        }
    }
}

namespace CefSharp.WinForms.Internals
{
    public static class ControlExtensions
    {
        /// <summary>Runs the action on the control's UI thread, directly when already there.</summary>
        public static void InvokeOnUiThreadIfRequired(this Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
