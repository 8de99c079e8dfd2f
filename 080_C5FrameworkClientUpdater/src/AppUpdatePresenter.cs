/*
 * Drives a client update in three steps, each started on its own new thread: GetVersion downloads
 * the online update configuration, reads the local one and compares them; Download fetches the
 * files that differ; Copy closes the target program, copies the downloaded files from the temp
 * folder into the application folder and rewrites the local configuration. The steps record their
 * results in the AppUpdateScope held in the appUpdateScope field, which later steps read, so
 * GetVersion must finish before Download and Download before Copy. Helpers report failure by
 * setting Error and ErrorMessage on the scope instead of throwing, and callers check that flag
 * after each step, then offer a retry dialog or exit. IsNeedUpdate is a synchronous variant of the
 * check that throws instead of showing dialogs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace C5.Framework.Client.Updater
{
    public class AppUpdatePresenter
    {
        /// <summary>
        /// Raised once at the start of each OnGetVersion run; its handlers run on the worker thread
        /// that GetVersion started, not on the UI thread.
        /// </summary>
        public event Action<string> UpdateMessageEvents;
        /// <summary>
        /// Carries the downloader's success flag: true when the download succeeded, false when the
        /// user declines to retry the failed files.
        /// </summary>
        public event Action<bool> DownloadCompletedEvent;
        /// <summary>
        /// Raised after a check finds files to update, with the file count, the new version
        /// descriptions and the list of files to download.
        /// </summary>
        public event Action<int, List<VersionDescriptionInfo>, List<DownloadFileInfo>> GetVersionComplete;
        /// <summary>
        /// Forwards the downloader's per-file message unchanged, with its success flag and the file
        /// path.
        /// </summary>
        public event Action<bool, string> DownloadChangeEvent;
        /// <summary>
        /// Raised just before failed downloads are retried, with the number of files that will be
        /// fetched again.
        /// </summary>
        public event Action<int> ReDownload;

        /// <summary>
        /// Created by OnDownload and kept so the completion handler can read its failed files and
        /// CreateUpdateXml its successful ones; it is null until Download has run.
        /// </summary>
        private Downloader downloader;

        private void OnUpdateMessage(String message)
        {
            if (this.UpdateMessageEvents != null)
            {
                this.UpdateMessageEvents(message);
            }
        }

        private AppUpdateScope appUpdateScope;
        /// <summary>
        /// The scope of the current run; OnGetVersion replaces it with a new instance on each run,
        /// and Download and Copy read it afterwards.
        /// </summary>
        public AppUpdateScope AppUpdateScope
        {
            get { return appUpdateScope; }
            set { appUpdateScope = value; }
        }

        /// <summary>
        /// A missing local configuration file is not an error: an empty UpdateInfo is used, so
        /// every online file is then judged only against what is on disk. A file that fails to
        /// parse sets the error and leaves LocalVersion null.
        /// </summary>
        private void GetLocalVersion(AppUpdateScope appUpdateScope)
        {
            UpdateInfo localUpdateInfo = null;
            if (File.Exists(Path.Combine(Config.AppPath, Config.UpdateConfigFileName)))
            {
                try
                {
                    localUpdateInfo = VersionHelper.Deserialize<UpdateInfo>(Path.Combine(Config.AppPath, Config.UpdateConfigFileName));
                }
                catch (Exception ex)
                {
                    string message = "获取本地配置文件出错:" + ex.Message;
                    Logger.WriteLog(message + ex.StackTrace);
                    appUpdateScope.Error = true;
                    appUpdateScope.ErrorMessage = message;
                }
            }
            else
            {
                localUpdateInfo = new UpdateInfo() { Files = new List<DownloadFileInfo>(), Descriptions = new List<VersionDescriptionInfo>() };
            }
            appUpdateScope.LocalVersion = localUpdateInfo;
        }

        /// <summary>
        /// Downloads the online configuration into the temp folder, then parses it. A download
        /// failure returns early without touching OnlineVersion; a parse failure still assigns null
        /// to it, so callers must check Error before using it.
        /// </summary>
        private void GetOnlineVersion(AppUpdateScope appUpdateScope)
        {
            string message;
            try
            {
                DownloadHelper.DownloadFile(Config.UpdateConfigFileName, Config.DownloadUrl, Config.TempPath, Config.DownloadTimout);
            }
            catch (Exception ex)
            {
                message = "下载在线更新配置文件出错:" + ex.Message;
                Logger.WriteLog(message + ex.StackTrace);
                // One specific exception message text is replaced by a message asking to check the
                // configured update address, with the current time appended.
                if (ex.Message == "被访问资源不存在。")
                {
                    message = "请求的文件资源不存在,请检查更新地址配置是否正确！" + DateTime.Now.ToString();
                }

                appUpdateScope.Error = true;
                appUpdateScope.ErrorMessage = message;
                return;
            }
            UpdateInfo onlineUpdateInfo = null;
            try
            {
                onlineUpdateInfo = VersionHelper.Deserialize<UpdateInfo>(Path.Combine(Config.TempPath, Config.UpdateConfigFileName));

            }
            catch (Exception ex2)
            {
                message = "获取在线配置文件出错,本次更新可能来的不太及时，请在更新一遍:" + ex2.Message;
                Logger.WriteLog(message + ex2.StackTrace);
                appUpdateScope.Error = true;
                appUpdateScope.ErrorMessage = message;
            }
            appUpdateScope.OnlineVersion = onlineUpdateInfo;


        }
        /// <summary>
        /// Builds ExcuteVersion, the work list for this update. Files are compared against what is
        /// on disk, not against the local configuration: an online file joins the work list when it
        /// is missing locally or its MD5 differs from the online Hashcode, and goes to
        /// NoNeedUpdateFile otherwise.
        /// </summary>
        private void CompareVersion(AppUpdateScope appUpdateScope)
        {
            try
            {
                appUpdateScope.ExcuteVersion = new UpdateInfo();
                appUpdateScope.NoNeedUpdateFile = new List<DownloadFileInfo>();
                //比较文件差异
                IDictionary<string, DownloadFileInfo> hashtable = new Dictionary<string, DownloadFileInfo>();
                foreach (var localDI in appUpdateScope.LocalVersion.Files)
                {
                    hashtable.Add(localDI.Path, localDI);
                }
                var onlineFiles = new List<DownloadFileInfo>();
                foreach (var onlineDI in appUpdateScope.OnlineVersion.Files)
                {
                    // A path that resolves outside the application folder aborts the whole
                    // comparison; the exception is caught below and becomes the scope error.
                    if (!IsInsideAppPath(onlineDI.Path))
                    {
                        throw new InvalidDataException("更新文件路径无效:" + onlineDI.Path);
                    }
                    var localFile = FileHelper.GetFileInfo(onlineDI.Path);
                    if (!localFile.Exists)
                    {
                        onlineFiles.Add(onlineDI);
                        continue;
                    }
                    var localHashcode = FileHelper.MD5GenerateHash(localFile.FullName);
                    if (localHashcode != onlineDI.Hashcode)
                    {
                        onlineFiles.Add(onlineDI);
                        continue;
                    }
                    appUpdateScope.NoNeedUpdateFile.Add(onlineDI);
                }
                appUpdateScope.ExcuteVersion.Files = onlineFiles;

                //比较版本差异
                int maxKey = 0;
                foreach (var localVD in appUpdateScope.LocalVersion.Descriptions)
                {
                    if (localVD.Key > maxKey)
                    {
                        maxKey = localVD.Key;
                    }
                }
                List<VersionDescriptionInfo> vdisDifference = new List<VersionDescriptionInfo>();
                foreach (var onlineVD in appUpdateScope.OnlineVersion.Descriptions)
                {
                    if (onlineVD.Key > maxKey)
                    {
                        vdisDifference.Add(onlineVD);
                    }
                }
                appUpdateScope.ExcuteVersion.Descriptions = vdisDifference;
            }
            catch (Exception ex)
            {
                string message = "比较版本出错:" + ex.Message;
                Logger.WriteLog(message + ex.StackTrace);
                appUpdateScope.Error = true;
                appUpdateScope.ErrorMessage = message;
            }

        }
        /// <summary>
        /// Resolves both folders to full paths and tests the prefix case-insensitively. The
        /// appended separator stops a sibling folder sharing the prefix from matching: with AppPath
        /// C:\app, C:\app2\x.dll fails against C:\app\, and ..\x.dll resolves to C:\x.dll and fails
        /// too. An empty AppPath falls back to the current directory.
        /// </summary>
        private static bool IsInsideAppPath(string relativePath)
        {
            string appPath = string.IsNullOrEmpty(Config.AppPath) ? "." : Config.AppPath;
            string basePath = Path.GetFullPath(appPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(appPath, relativePath));
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// On Retry the flag is cleared and the whole check reruns from the start with a fresh
        /// scope; any other answer calls ProcessHelper.StartProcessAndExit. Repeated retries nest
        /// as recursive calls on the same thread.
        /// </summary>
        private void ReTry(AppUpdateScope appUpdateScope)
        {
            FrmError error = new FrmError();
            error.ErrorMsg = appUpdateScope.ErrorMessage;
            if (error.ShowDialog() == DialogResult.Retry)
            {
                Logger.WriteLog("操作重试开始");
                appUpdateScope.Error = false;
                OnGetVersion();
            }
            else
            {
                Logger.WriteLog("用户取消操作");
                ProcessHelper.StartProcessAndExit();
            }
        }

        /// <summary>
        /// Runs the same online, local and compare steps as OnGetVersion, but synchronously and on
        /// a scope that is not stored in the field, and throws on the first failure instead of
        /// showing a dialog.
        /// </summary>
        public bool IsNeedUpdate()
        {
            if (!File.Exists(Path.Combine(FileHelper.ApplicationRootPath, "update.exe.config")))
            {
                throw new FileNotFoundException("未找到程序配置文件!");
            }
            try
            {
                // The value is discarded; the read only serves to turn any exception from the
                // configuration into ConfigurationErrorsException.
                string path = Config.AppPath;
            }
            catch
            {
                throw new ConfigurationErrorsException("未配置好更新路径!");
            }
            AppUpdateScope appUpdateScope = new AppUpdateScope();
            GetOnlineVersion(appUpdateScope);
            if (appUpdateScope.Error)
            {
                throw new Exception(appUpdateScope.ErrorMessage);
            }
            GetLocalVersion(appUpdateScope);
            if (appUpdateScope.Error)
            {
                throw new Exception(appUpdateScope.ErrorMessage);
            }
            CompareVersion(appUpdateScope);
            if (appUpdateScope.Error)
            {
                throw new Exception(appUpdateScope.ErrorMessage);
            }
            Logger.WriteLog("检测完毕....");
            return IsNeedUpdate(appUpdateScope);

        }

        /// <summary>
        /// Body of the GetVersion thread. Clears the log and checks that the updater's config file
        /// exists and that the update path reads without error, exiting after a message box
        /// otherwise. When files need fetching it raises GetVersionComplete and leaves the next
        /// step to the subscriber; when none do it exits through ProcessHelper.
        /// </summary>
        private void OnGetVersion()
        {
            Logger.DeleteLog();
            if (!File.Exists(Path.Combine(FileHelper.ApplicationRootPath, "update.exe.config")))
            {
                if (MessageBox.Show("未找到程序配置文件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Logger.WriteLog("关闭更新程序...");
                    ProcessHelper.StartProcessAndExit();
                    return;
                }
            }
            else
            {
                try
                {
                    string path = Config.AppPath;
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("未配置好更新路径!" + ex.Message);
                    if (MessageBox.Show("未配置好更新路径!" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        Logger.WriteLog("关闭更新程序...");
                        ProcessHelper.StartProcessAndExit();
                        return;
                    }
                }
            }

            OnUpdateMessage("开始检查更新....");
            Logger.WriteLog("开始检查更新....");
            // A new scope per run, so state from an earlier failed attempt does not carry into
            // this one.
            this.AppUpdateScope = new AppUpdateScope();
            GetOnlineVersion(this.AppUpdateScope);
            if (this.appUpdateScope.Error)
            {
                ReTry(this.appUpdateScope);
                return;
            }
            Logger.WriteLog("下载在线配置文件...完成");
            Logger.WriteLog("获取本地配置文件...");
            GetLocalVersion(this.appUpdateScope);
            if (this.appUpdateScope.Error)
            {
                ReTry(this.appUpdateScope);
                return;
            }
            Logger.WriteLog("获取本地配置文件...完成");
            Logger.WriteLog("比较文件差异...");
            CompareVersion(this.AppUpdateScope);
            if (this.appUpdateScope.Error)
            {
                ReTry(this.appUpdateScope);
                return;
            }
            Logger.WriteLog("检测完毕...");
            // Only the file list decides; new descriptions with no changed files do not trigger an
            // update.
            if (IsNeedUpdate(this.appUpdateScope))
            {
                if (this.GetVersionComplete != null)
                {
                    this.GetVersionComplete(this.appUpdateScope.ExcuteVersion.Files.Count, this.appUpdateScope.ExcuteVersion.Descriptions, this.appUpdateScope.ExcuteVersion.Files);
                }
            }
            else
            {
                Logger.WriteLog("不需要更新....关闭更新程序...");
                ProcessHelper.StartProcessAndExit();
            }
        }
        /// <summary>
        /// Needs ExcuteVersion from a completed check. The downloader gets the work list and the
        /// shared scope, and its events are routed to the handlers below.
        /// </summary>
        private void OnDownload()
        {
            Logger.WriteLog("下载文件....");
            downloader = new Downloader() { DownloadFiles = this.appUpdateScope.ExcuteVersion.Files, AppUpdateScope = this.appUpdateScope };
            downloader.DownloadCompleteEventHandler += new Action<bool, AppUpdateScope>(downloader_DownloadCompleteEventHandler);
            downloader.MessageEventHandler += new Action<bool, string>(downloader_MessageEventHandler);
            downloader.CreateDownloadThreadAndStart();
        }

        /// <summary>
        /// On failure the error dialog lists every file in the downloader's FailFiles. Retry
        /// narrows DownloadFiles to those files and starts again, so each round fetches only what
        /// is still failing; declining reports false through DownloadCompletedEvent.
        /// </summary>
        private void downloader_DownloadCompleteEventHandler(bool success, AppUpdateScope appUpdateScope)
        {
            if (success)
            {
                if (this.DownloadCompletedEvent != null)
                {
                    this.DownloadCompletedEvent(success);
                }
            }
            else
            {
                //reDownload
                FrmError error = new FrmError();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("下载如下文件出错:");
                foreach (var df in downloader.FailFiles)
                {
                    sb.AppendLine(df.Path);
                }
                error.ErrorMsg = sb.ToString();
                if (error.ShowDialog() == DialogResult.Retry)
                {
                    if (this.ReDownload != null)
                    {
                        this.ReDownload(downloader.FailFiles.Count);
                    }
                    downloader.DownloadFiles = downloader.FailFiles;
                    downloader.CreateDownloadThreadAndStart();
                }
                else if (this.DownloadCompletedEvent != null)
                {
                    this.DownloadCompletedEvent(success);
                }
            }
        }

        /// <summary>
        /// Copy, Download and GetVersion each start a new thread per call and return at once, so
        /// callers must start each step only after the previous one has reported back.
        /// </summary>
        public void Copy()
        {
            Thread thread = new Thread(new ThreadStart(this.OnCopy));
            thread.Start();
        }
        public void Download()
        {
            Thread thread = new Thread(new ThreadStart(this.OnDownload));
            thread.Start();
        }
        public void GetVersion()
        {
            Thread thread = new Thread(new ThreadStart(this.OnGetVersion));
            thread.Start();
        }
        private void OnCopy()
        {
            CopyDeleteEdit(appUpdateScope);
        }

        private void downloader_MessageEventHandler(bool success, string filePath)
        {
            if (this.DownloadChangeEvent != null)
            {
                this.DownloadChangeEvent(success, filePath);
            }
        }


        #region 更新操作
        /// <summary>
        /// True only when ExcuteVersion exists and lists at least one file; null at either level
        /// counts as no update.
        /// </summary>
        private bool IsNeedUpdate(AppUpdateScope appUpdateScope)
        {
            if (appUpdateScope.ExcuteVersion != null
                   && appUpdateScope.ExcuteVersion.Files != null
                   && appUpdateScope.ExcuteVersion.Files.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Closes the target program, copies the downloaded files into place, then restarts or
        /// exits. A failure in either step goes to ReTryCopy, which reruns this whole method on
        /// Retry, so closing and copying are repeated together.
        /// </summary>
        private void CopyDeleteEdit(AppUpdateScope appUpdateScope)
        {
            Logger.WriteLog("关闭程序中....");
            KillProcess(appUpdateScope);
            if (appUpdateScope.Error)
            {
                ReTryCopy(appUpdateScope);
                return;
            }
            Logger.WriteLog("关闭程序,完成");
            Logger.WriteLog("拷贝文件...");
            Copy(appUpdateScope);
            if (appUpdateScope.Error)
            {
                ReTryCopy(appUpdateScope);
                return;
            }
            Logger.WriteLog("拷贝文件...完成");
            Logger.WriteLog("重新打开程序...");
            // The DownlaodSuccess flag on the scope chooses between StartProcessAndExit and
            // ProcessExit.
            if (appUpdateScope.DownlaodSuccess)
            {
                ProcessHelper.StartProcessAndExit();
            }
            else
            {
                ProcessHelper.ProcessExit();
            }
        }
        private void ReTryCopy(AppUpdateScope appUpdateScope)
        {
            FrmError error = new FrmError();
            error.ErrorMsg = appUpdateScope.ErrorMessage;
            if (error.ShowDialog() == DialogResult.Retry)
            {
                Logger.WriteLog("操作重试开始...");
                appUpdateScope.Error = false;
                CopyDeleteEdit(appUpdateScope);
            }
            else
            {
                Logger.WriteLog("用户取消，重新打开程序...");
                ProcessHelper.StartProcessAndExit();
            }
        }
        /// <summary>
        /// After killing the process named in Config, checks each file to be updated for being in
        /// use; the first busy file stops the loop and sets the error, so the message names only
        /// that one file.
        /// </summary>
        private void KillProcess(AppUpdateScope appUpdateScope)
        {
            try
            {
                ProcessHelper.KillProcess(Config.ProcessName);
                foreach (DownloadFileInfo downloadFileInfo in appUpdateScope.ExcuteVersion.Files)
                {
                    if (FileHelper.FileOccupy(Path.Combine(Config.AppPath, downloadFileInfo.Path)))
                    {
                        string message = "关闭程序,文件没有完全关闭:" + downloadFileInfo.Path;

                        Logger.WriteLog(message);
                        appUpdateScope.Error = true;
                        appUpdateScope.ErrorMessage = message;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "关闭程序出错: " + ex.Message;
                Logger.WriteLog(message + ex.StackTrace);
                appUpdateScope.Error = true;
                appUpdateScope.ErrorMessage = message;
            }
        }
        private void Copy(AppUpdateScope appUpdateScope)
        {
            try
            {
                // Copies the temp folder, which also holds the online configuration downloaded by
                // GetOnlineVersion, into the application folder.
                FileHelper.DeepCopy(Config.TempPath, Config.AppPath, true);
            }
            catch (Exception ex)
            {
                string message = "拷贝出错,点击重试按钮更新会继续:" + ex.Message;
                Logger.WriteLog(message + ex.StackTrace);
                appUpdateScope.Error = true;
                appUpdateScope.ErrorMessage = message;
                return;
            }
            try
            {
                // With a successful download the online configuration becomes the local one as it
                // is; otherwise a configuration is built from what actually arrived.
                if (appUpdateScope.DownlaodSuccess)
                {
                    FileHelper.Copy(Path.Combine(Config.TempPath, Config.UpdateConfigFileName), Path.Combine(Config.AppPath, Config.UpdateConfigFileName), true);
                }
                else
                {
                    CreateUpdateXml();
                }

            }
            catch (Exception ex)
            {
                string message = "修改本地配件文件出错,请手动修改.update.xml:" + ex.Message;
                Logger.WriteLog(message + ex.StackTrace);
                appUpdateScope.Error = true;
                appUpdateScope.ErrorMessage = message;
            }
        }

        /// <summary>
        /// Writes a local configuration listing successfully downloaded files first, then unchanged
        /// ones, keeping the first entry per path. Descriptions come from the old local
        /// configuration, so new description keys are not recorded and will count as new again on
        /// the next check. Relies on the downloader created in OnDownload.
        /// </summary>
        private void CreateUpdateXml()
        {
            UpdateInfo updateInfo = new UpdateInfo();
            updateInfo.Files = new List<DownloadFileInfo>();
            updateInfo.Descriptions = this.AppUpdateScope.LocalVersion.Descriptions ?? new List<VersionDescriptionInfo>();
            Hashtable hashtable = new Hashtable();
            foreach (var temp in downloader.TotalSuccessFiles)
            {
                if (!hashtable.ContainsKey(temp.Path))
                {
                    updateInfo.Files.Add(temp);
                    hashtable.Add(temp.Path, temp.Path);
                }

            }
            foreach (var temp in this.AppUpdateScope.NoNeedUpdateFile)
            {
                if (!hashtable.ContainsKey(temp.Path))
                {
                    updateInfo.Files.Add(temp);
                    hashtable.Add(temp.Path, temp.Path);
                }

            }
            VersionHelper.Serialiaze<UpdateInfo>(Path.Combine(Config.AppPath, Config.UpdateConfigFileName), updateInfo);
        }
        #endregion
    }
}
