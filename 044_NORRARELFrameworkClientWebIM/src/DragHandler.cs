/*
 * Cancels every drag that enters the browser, whatever it carries.
 */
using CefSharp;

namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// 不接受拖进浏览器的内容（拖入文件或链接会让页面跳走）
    /// </summary>
    class DragHandler : IDragHandler
    {
        public bool OnDragEnter(IWebBrowser browserControl, IBrowser browser, IDragData dragData)
        {
            // True tells CEF to cancel the drag.
            return true;
        }
    }
}
