/*
 * Binds F5 and F12 to browser actions only after the page has seen the key, and passes every other
 * key on.
 */
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;

namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// 浏览器快捷键：F5 刷新，F12 开发者工具
    /// </summary>
    class KeyboardHandler : IKeyboardHandler
    {
        public bool OnPreKeyEvent(IWebBrowser browserControl, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey, ref bool isKeyboardShortcut)
        {
            // False lets every key reach the page first; the shortcuts are handled later in
            // OnKeyEvent.
            return false;
        }

        public bool OnKeyEvent(IWebBrowser browserControl, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey)
        {
            ChromiumWebBrowser chromium = browserControl as ChromiumWebBrowser;
            // Acting only on RawKeyDown makes one press fire once, not again on KeyUp or Char;
            // other controls get nothing.
            if (chromium == null || type != KeyType.RawKeyDown)
                return false;
            // windowsKeyCode holds virtual-key codes, which equal the Keys values.
            if (windowsKeyCode == (int)Keys.F5)
            {
                chromium.Reload();
                // True marks the key as consumed.
                return true;
            }
            if (windowsKeyCode == (int)Keys.F12)
            {
                chromium.ShowDevTools();
                return true;
            }
            return false;
        }
    }
}
