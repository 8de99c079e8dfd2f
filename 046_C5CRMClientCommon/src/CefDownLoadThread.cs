/*
 * Holds the file lists for a CEF update check and the steps around an update: merging finished and
 * unchanged files into an update manifest, deciding whether a cached re-login time has passed,
 * prompting the user with a reminder dialog, and handing off to the external updater. The reminder
 * dialog runs modally on its own STA thread. frmRemindUpdate and reminderShowing are shared
 * between the calling thread and that dialog thread. A non-OK answer in the dialog leads to
 * StartProcessAndExit, which ends the process.
 */
namespace C5.CRM.Client.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.Net;
    using NORRAREL.Framework.Utility;
    using C5.Mdm.Client.Service;
    using System.Collections;
    using System.Windows.Forms;
    using System.Diagnostics;
    using C5.CRM.Client.Common.Control;

    public class CefDownLoadThread : ProccessThread
    {
        /// <summary>
        /// 下载的文件总数量
        /// </summary>
        public List<DownloadFileInfo> DownloadFiles { get; set; }
        /// <summary>
        /// 下载成功的文件数量
        /// </summary>
        public List<DownloadFileInfo> SuccessFiles { get; set; }
        /// <summary>
        /// 下载文件失败数量
        /// </summary>
        public List<DownloadFileInfo> FailFiles { get; set; }

        public int threadCountComplete = 0;
        public bool Success = false;
        public string UpdatePath;

        /// <summary>
        /// 下载成功以及无需更新的文件集合
        /// </summary>
        public List<DownloadFileInfo> TotalSuccessFiles { get; set; }

        public CefDownLoadThread()
        {
            // Only TotalSuccessFiles and appUpdateScope are created here, because CreateUpdateXml
            // reads both. DownloadFiles, SuccessFiles and FailFiles stay null until a caller
            // assigns them.
            TotalSuccessFiles = new List<DownloadFileInfo>();
            appUpdateScope = new AppUpdateScope();
        }

        private AppUpdateScope appUpdateScope { get; set; }

        /// <summary>
        /// Kept across calls so that a later reminder can reuse the same form instance instead of
        /// building a new one.
        /// </summary>
        private C5.CRM.Client.Common.Control.FrmRemindUpdate frmRemindUpdate = null;

        /// <summary>
        /// Written by the dialog thread and read by the caller of ShowRelogin, so it carries state
        /// between threads.
        /// </summary>
        private bool reminderShowing = false;

        /// <summary>
        /// Reports success without doing any work of its own.
        /// </summary>
        public override bool DoSomeThing()
        {
            return true;
        }

        public void DownLoad()
        {
           
        }

        public void Copy()
        {
            Thread th = new Thread(new ThreadStart(OnCopy));
            th.Start();
        }

        private void OnCopy()
        {
            Copy(appUpdateScope);
        }

        /// <summary>
        ///copy 文件
        /// </summary>
        /// <param name="appUpdateScope"></param>
        private void Copy(AppUpdateScope appUpdateScope)
        {
           
        }

        /// <summary>
        /// 生成更新文件
        /// </summary>
        private void CreateUpdateXml()
        {
            //后台服务返回的需要更新文件
            Hashtable ht = new Hashtable();
            // The Hashtable serves as a set of paths already written. The first entry for a path
            // wins, and TotalSuccessFiles is read before NoNeedUpdateFile. For example, if "a.dll"
            // is in both lists, only the TotalSuccessFiles entry lands in the manifest.
            UpdateInfo updateInfo = new UpdateInfo();
            updateInfo.Files = new List<DownloadFileInfo>();
            foreach (DownloadFileInfo fileInfo in TotalSuccessFiles)
            {
                // Hashtable.Add throws on a duplicate key, so this check is what lets repeated
                // paths through without an exception. A null Path would make ContainsKey throw
                // ArgumentNullException.
                if (!ht.ContainsKey(fileInfo.Path))
                {
                    updateInfo.Files.Add(fileInfo);
                    ht.Add(fileInfo.Path, fileInfo.Path);
                }
            }
            //加上无需更新的文件
            foreach (DownloadFileInfo fileInfo in appUpdateScope.NoNeedUpdateFile)
            {
                if (!ht.ContainsKey(fileInfo.Path))
                {
                    updateInfo.Files.Add(fileInfo);
                    ht.Add(fileInfo.Path, fileInfo.Path);
                }
            }
            // The merged, de-duplicated list is written as cefupdate.xml under Config.AppPath.
            VersionHelper.Serialiaze<UpdateInfo>(Path.Combine(Config.AppPath, "cefupdate.xml"), updateInfo);
            
        }

        /// <summary>
        /// 是否重新登录
        /// </summary>
        /// <returns></returns>
        private bool IsRelogin()
        {
            // With no cached "ReloginTime" entry there is nothing to compare, so the answer is
            // false.
            if (DataCache.IsExistCurrentKey("ReloginTime"))
            {
                // Convert.ToDateTime turns a null object into DateTime.MinValue, which makes the
                // comparison below true. A string that is not a date throws FormatException.
                DateTime relogingTime = Convert.ToDateTime(DataCache.GetData<object>("ReloginTime"));
                // The comparison is strict, so a cached time equal to the current instant still
                // returns false.
                if (DateTime.Now > relogingTime)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 更新提醒
        /// </summary>
        /// <param name="message"></param>
        private void ShowRelogin(string message)
        {
            // A new dialog is built when none exists or the old one was closed. reminderShowing is
            // not checked on this path.
            if (frmRemindUpdate == null || frmRemindUpdate.IsDisposed)
            {
                this.frmRemindUpdate = new FrmRemindUpdate();
                // The dialog gets its own thread so that the caller is not blocked while the
                // dialog is open. That thread must be marked STA before Start, because WinForms
                // dialogs need a single-threaded apartment.
                Thread frmBaseThread = new Thread(delegate ()
                {
                    // Only OK lets the application keep running. Cancel, closing the window or any
                    // other result launches the updater and exits.
                    if (frmRemindUpdate.ShowDialog() == DialogResult.OK)
                    {
                        reminderShowing = false;
                    }
                    else
                    {
                        //启动更新程序
                        StartProcessAndExit();
                    }
                });
                frmBaseThread.SetApartmentState(ApartmentState.STA);
                frmBaseThread.Start();
            }
            else
            {
                if (reminderShowing)
                {
                    return;
                }
                // reminderShowing blocks a second dialog while one is open. It is cleared only when
                // the user answers OK.
                reminderShowing = true;
                //加载更新提醒对话框
                frmRemindUpdate.Visible = false;
                // The form was hidden just above because ShowDialog throws
                // InvalidOperationException on a form that is already visible.
                Thread frmBaseThread = new Thread(delegate ()
                {
                    if (frmRemindUpdate.ShowDialog() == DialogResult.OK)
                    {
                        reminderShowing = false;
                    }
                    else
                    {
                        //启动更新程序
                        StartProcessAndExit();
                    }
                });
                frmBaseThread.SetApartmentState(ApartmentState.STA);
                frmBaseThread.Start();
            }
        }

        /// <summary>
        /// Ends the process on both branches, whether or not the updater exists.
        /// </summary>
        public static void StartProcessAndExit()
        {
            if (File.Exists(Path.Combine(FileHelper.ApplicationRootPath, "Update.exe")))
            {
                // A named, auto-reset event called "ExpressUpdate". The wait gives the updater up
                // to 1000 ms to signal it, and the result is ignored. With the sleep after it, the
                // process exits roughly 1 to 2 seconds after launch either way.
                var synEvent = new EventWaitHandle(false, EventResetMode.AutoReset, "ExpressUpdate");
                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.FileName = "Update.exe";
                Process.Start(processInfo);
                synEvent.WaitOne(1000);
                Thread.Sleep(1000);
                Environment.Exit(0);
            }
            else
            {
                // When the updater file is missing, the user is told and the application still
                // exits.
                MessageBox.Show("应用文件不存在,应用程序名:Update.exe");
                Environment.Exit(0);
            }
        }
    }
}
