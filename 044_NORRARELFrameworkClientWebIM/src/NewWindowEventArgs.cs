/*
 * Carries the popup target URL from LifeSpanHandler to IMChromiumBrowsers.OnNewWindow; the URL is
 * fixed at construction.
 */
using System;

namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// 页面要求打开新窗口
    /// </summary>
    public class NewWindowEventArgs : EventArgs
    {
        public NewWindowEventArgs(string url)
        {
            Url = url;
        }

        /// <summary>
        /// 新窗口地址
        /// </summary>
        public string Url { get; private set; }
    }
}
