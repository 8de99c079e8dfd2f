/*
 * Lets the form watch each download through two events, then starts every download under its
 * suggested file name.
 */
using System;
using CefSharp;

namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// 下载：开始前和进度变化时通知窗体，保存位置由用户选择
    /// </summary>
    class DownloadHandler : IDownloadHandler
    {
        public event Action<IDownloadHandler, DownloadItem> OnBeforeDownloadFired;

        public event Action<IDownloadHandler, DownloadItem> OnDownloadUpdatedFired;

        public void OnBeforeDownload(IWebBrowser browserControl, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
        {
            // Subscribers run before Continue, so they see the item before the save dialog opens.
            if (OnBeforeDownloadFired != null)
                OnBeforeDownloadFired(this, downloadItem);
            using (callback)
            {
                // True makes CEF show the save dialog, prefilled with this name.
                callback.Continue(downloadItem.SuggestedFileName, true);
            }
        }

        public void OnDownloadUpdated(IWebBrowser browserControl, IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback)
        {
            // Raised on each progress or state change; the callback is not used, so no download is
            // paused or cancelled here.
            if (OnDownloadUpdatedFired != null)
                OnDownloadUpdatedFired(this, downloadItem);
        }
    }
}
