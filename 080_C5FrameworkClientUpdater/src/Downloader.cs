/*
 * Downloads a list of update files one after another on a background thread and reports each
 * file's result, then the overall result, through events. The caller sets DownloadFiles and
 * AppUpdateScope before starting; to retry, it can pass FailFiles back as DownloadFiles and start
 * again, while TotalSuccessFiles keeps growing across runs.
 */
namespace C5.Framework.Client.Updater
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// 文件下载：在后台线程中逐个把更新文件下载到临时目录
    /// </summary>
    public class Downloader
    {
        /// <summary>
        /// 一个文件下载完成：是否成功，文件路径
        /// </summary>
        public event Action<bool, string> MessageEventHandler;
        /// <summary>
        /// 全部文件下载完成：是否全部成功
        /// </summary>
        public event Action<bool, AppUpdateScope> DownloadCompleteEventHandler;

        public List<DownloadFileInfo> DownloadFiles { get; set; }
        public AppUpdateScope AppUpdateScope { get; set; }
        /// <summary>
        /// 本次下载失败的文件
        /// </summary>
        public List<DownloadFileInfo> FailFiles { get; private set; }
        /// <summary>
        /// 历次（含重试）下载成功的文件
        /// </summary>
        public List<DownloadFileInfo> TotalSuccessFiles { get; private set; }

        public Downloader()
        {
            FailFiles = new List<DownloadFileInfo>();
            TotalSuccessFiles = new List<DownloadFileInfo>();
        }

        public void CreateDownloadThreadAndStart()
        {
            // 重试时 DownloadFiles 就是上次的 FailFiles，这里换一个新列表
            FailFiles = new List<DownloadFileInfo>();
            // Both events are raised on this background thread, so handlers that touch controls
            // must marshal to the UI thread.
            Thread thread = new Thread(new ThreadStart(this.Download));
            thread.IsBackground = true;
            thread.Start();
        }

        private void Download()
        {
            foreach (DownloadFileInfo file in DownloadFiles)
            {
                // A failed file does not stop the loop; the remaining files are still tried.
                bool success = true;
                try
                {
                    DownloadHelper.DownloadFile(file.Path, Config.DownloadUrl, Config.TempPath, Config.DownloadTimout);
                    TotalSuccessFiles.Add(file);
                }
                catch (Exception)
                {
                    // DownloadHelper 已记录日志
                    success = false;
                    FailFiles.Add(file);
                }
                if (this.MessageEventHandler != null)
                {
                    this.MessageEventHandler(success, file.Path);
                }
            }

            // Example: three files with one failure raise MessageEventHandler three times, leave
            // one entry in FailFiles and set DownlaodSuccess to false.
            AppUpdateScope.DownlaodSuccess = FailFiles.Count == 0;
            if (this.DownloadCompleteEventHandler != null)
            {
                this.DownloadCompleteEventHandler(AppUpdateScope.DownlaodSuccess, AppUpdateScope);
            }
        }
    }
}
