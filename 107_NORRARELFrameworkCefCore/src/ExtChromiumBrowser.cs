/*
 * A browser control that binds every global JS event object to itself as soon as it is
 * constructed.
 */
using CefSharp.WinForms;

namespace NORRAREL.Framework.Cef.Core
{
    /// <summary>
    /// 浏览器控件：创建时注册全局JS事件
    /// </summary>
    public class ExtChromiumBrowser : ChromiumWebBrowser
    {
        public ExtChromiumBrowser()
            : this(string.Empty)
        {
        }

        public ExtChromiumBrowser(string url)
            : base(url)
        {
            GlobalJsEventAttribute.RegisterAll(this);
        }
    }
}
