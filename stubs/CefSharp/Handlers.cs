// Stand-in for CefSharp, written for this project: the browser, frame and handler interfaces the tree implements or receives.
using System;

namespace CefSharp
{
    public interface IWebBrowser : IDisposable
    {
        string Address { get; }
        bool IsBrowserInitialized { get; }
        void Load(string url);
    }

    public interface IBrowser
    {
        void CloseBrowser(bool forceClose);
    }

    public interface IFrame
    {
        string Url { get; }
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public FrameLoadEndEventArgs(IBrowser browser, IFrame frame, int httpStatusCode)
        {
            Browser = browser;
            Frame = frame;
            HttpStatusCode = httpStatusCode;
        }

        public IBrowser Browser { get; private set; }
        public IFrame Frame { get; private set; }
        public int HttpStatusCode { get; private set; }
        public string Url { get { return Frame == null ? null : Frame.Url; } }
    }

    // ---- context menu ----
    public enum CefMenuCommand
    {
        /// <summary>
        /// The real CefMenuCommand also lists the browser's built-in commands, such as Back, Reload
        /// and Copy. This stub keeps only these three.
        /// </summary>
        NotFound = -1,
        CustomFirst = 26500,
        CustomLast = 28500
    }

    [Flags]
    public enum CefEventFlags
    {
        None = 0,
        /// <summary>
        /// CapsLockOn (1) and the other real flags are left out. The values kept here match
        /// CefSharp's.
        /// </summary>
        ShiftDown = 1 << 1,
        ControlDown = 1 << 2,
        AltDown = 1 << 3,
        LeftMouseButton = 1 << 4
    }

    public enum ContextMenuMediaType
    {
        None,
        Image,
        Video,
        Audio,
        File,
        Plugin
    }

    public interface IContextMenuParams
    {
        string SourceUrl { get; }
        string LinkUrl { get; }
        ContextMenuMediaType MediaType { get; }
    }

    public interface IMenuModel
    {
        bool AddItem(CefMenuCommand commandId, string label);
        bool Clear();
    }

    public interface IRunContextMenuCallback : IDisposable
    {
        void Continue(CefMenuCommand commandId, CefEventFlags eventFlags);
        void Cancel();
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
        bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags);
        void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame);
        bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }

    // ---- script dialogs ----
    public enum CefJsDialogType
    {
        Alert,
        Confirm,
        Prompt
    }

    public interface IJsDialogCallback : IDisposable
    {
        void Continue(bool success, string userInput);
    }

    public interface IJsDialogHandler
    {
        bool OnJSDialog(IWebBrowser browserControl, IBrowser browser, string originUrl, string acceptLang, CefJsDialogType dialogType, string messageText, string defaultPromptText, IJsDialogCallback callback, ref bool suppressMessage);
        bool OnJSBeforeUnload(IWebBrowser browserControl, IBrowser browser, string message, bool isReload, IJsDialogCallback callback);
        void OnResetDialogState(IWebBrowser browserControl, IBrowser browser);
        void OnDialogClosed(IWebBrowser browserControl, IBrowser browser);
    }

    // ---- requests, downloads, keys, drag and drop, popups ----
    public enum CefReturnValue
    {
        Cancel,
        Continue,
        ContinueAsync
    }

    public interface IRequestCallback : IDisposable
    {
        void Continue(bool allow);
    }

    public interface IRequestHandler
    {
        /// <summary>
        /// The real IRequestHandler declares many more callbacks. This stub has only this one.
        /// </summary>
        CefReturnValue OnBeforeResourceLoad(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback);
    }

    public class DownloadItem
    {
        public bool IsValid { get; set; }
        public bool IsInProgress { get; set; }
        public bool IsComplete { get; set; }
        public bool IsCancelled { get; set; }
        public string Url { get; set; }
        public string SuggestedFileName { get; set; }
        public string FullPath { get; set; }
    }

    public interface IBeforeDownloadCallback : IDisposable
    {
        void Continue(string downloadPath, bool showDialog);
    }

    public interface IDownloadItemCallback : IDisposable
    {
        void Cancel();
    }

    public interface IDownloadHandler
    {
        void OnBeforeDownload(IWebBrowser browserControl, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback);
        void OnDownloadUpdated(IWebBrowser browserControl, IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback);
    }

    public enum KeyType
    {
        RawKeyDown,
        KeyDown,
        KeyUp,
        Char
    }

    public interface IKeyboardHandler
    {
        bool OnPreKeyEvent(IWebBrowser browserControl, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey, ref bool isKeyboardShortcut);
        bool OnKeyEvent(IWebBrowser browserControl, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey);
    }

    public interface IDragData
    {
        bool IsLink { get; }
        string LinkUrl { get; }
    }

    public interface IDragHandler
    {
        bool OnDragEnter(IWebBrowser browserControl, IBrowser browser, IDragData dragData);
    }

    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, bool userGesture, out IWebBrowser newBrowser);
        void OnAfterCreated(IWebBrowser browserControl, IBrowser browser);
        bool DoClose(IWebBrowser browserControl, IBrowser browser);
        void OnBeforeClose(IWebBrowser browserControl, IBrowser browser);
    }
}
