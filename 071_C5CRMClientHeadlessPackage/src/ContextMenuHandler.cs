/*
 * Hides the browser's right-click menu by emptying the menu model before it is shown. Command
 * handling and menu display are left to CEF's defaults, which then have no items to show.
 */
using CefSharp;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// CEF右键菜单处理类（屏蔽右键菜单）
    /// </summary>
    public class ContextMenuHandler : IContextMenuHandler
    {
        /// <summary>
        /// 显示菜单前清空菜单项
        /// </summary>
        public void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {
            // Clearing the model leaves CEF with no items, so no menu appears. The null check
            // skips the call when no model is passed.
            if (model != null)
            {
                model.Clear();
            }
        }

        /// <summary>
        /// 菜单命令
        /// </summary>
        public bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
        {
            // Returning false leaves the command to CEF's default handling.
            return false;
        }

        /// <summary>
        /// 菜单关闭
        /// </summary>
        public void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame)
        {
        }

        /// <summary>
        /// 运行菜单
        /// </summary>
        public bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
        {
            return false;
        }
    }
}
