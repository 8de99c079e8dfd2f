/*
 * Hosts a browser control filling the form at a given URL and records the UI thread's
 * synchronization context, which JS event handlers running on browser threads use to return to the
 * UI thread.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace NORRAREL.Framework.Cef.Core
{
    /// <summary>
    /// 网页视图：浏览器打开 url，页面可调用全局JS事件
    /// </summary>
    public class FrmCefSharp : FrmBase
    {
        public FrmCefSharp(string url)
            : this(url, false)
        {
        }

        /// <param name="url">网页地址</param>
        /// <param name="isDialog">以对话框打开（不在任务栏显示）</param>
        public FrmCefSharp(string url, bool isDialog)
        {
            // Captured on the constructing thread; when that thread has no context a Windows Forms
            // context is created, and each new form overwrites the shared static value.
            UIThreadContext = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            Url = url;
            Text = url;
            Size = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterParent;
            // Dialog use hides the form from the taskbar.
            ShowInTaskbar = !isDialog;
            // Creating the browser also registers the global JS events, so page script can call
            // them as soon as the page loads.
            Browser = new ExtChromiumBrowser(url) { Dock = DockStyle.Fill };
            Controls.Add(Browser);
        }

        /// <summary>
        /// 界面线程上下文：JS事件在浏览器线程被调用，经它回到界面线程
        /// </summary>
        public static SynchronizationContext UIThreadContext { get; internal set; }

        /// <summary>
        /// 浏览器
        /// </summary>
        public ExtChromiumBrowser Browser { get; private set; }
    }
}
