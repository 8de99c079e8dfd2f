/*
 * Stops CefSharp from opening its own popup browser windows. OnBeforePopup passes the target URL
 * to the hosting IMChromiumBrowsers control through OnNewWindow and then cancels the popup, while
 * the other lifespan callbacks keep the default behaviour.
 */
using CefSharp;

namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// 弹出窗口不新开浏览器，交给 IMChromiumBrowsers.StartNewWindow 处理
    /// </summary>
    class LifeSpanHandler : ILifeSpanHandler
    {
        public bool OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, bool userGesture, out IWebBrowser newBrowser)
        {
            newBrowser = null;
            IMChromiumBrowsers imBrowser = browserControl as IMChromiumBrowsers;
            if (imBrowser != null)
                imBrowser.OnNewWindow(new NewWindowEventArgs(targetUrl));
            // Returning true cancels the popup even when the control is not an IMChromiumBrowsers,
            // so in that case the URL is simply dropped.
            return true;
        }

        public void OnAfterCreated(IWebBrowser browserControl, IBrowser browser)
        {
        }

        public bool DoClose(IWebBrowser browserControl, IBrowser browser)
        {
            return false;
        }

        public void OnBeforeClose(IWebBrowser browserControl, IBrowser browser)
        {
        }
    }
}
