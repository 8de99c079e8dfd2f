/*
 * Holds the main form, the program entry point and the task that starts data transfer. Main runs
 * only if the named event already exists; otherwise it starts the update program and exits. When
 * it runs, it picks FrmStationLogin or FrmLogin from the "system" app setting. TransInitTask, the
 * last task of the login lists, puts a TransManagement into GlobalCache. FrmMain's timer then uses
 * it to raise a periodic download check, and closing the form stops it.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.BaseConfig;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Core.Interface;
using C5.Common.Client;

namespace Express
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public class FrmMain : FrmMainBase
    {
        #region 方法

        /// <summary>
        /// 关闭主窗体
        /// </summary>
        public override void FrmMainClosing()
        {
            // 关闭计时
            CoreTime.SystemTimer -= DoTimer;
            // The timer handler is removed first so DoTimer cannot fire on a transfer manager
            // being stopped. Then background threads are stopped and exited before the transfer
            // manager.
            ThreadHelper.CreateInstance().Stop();
            ThreadHelper.CreateInstance().Exit();
            if (GlobalCache.Instance.TransMgt != null)
            {
                GlobalCache.Instance.TransMgt.Stop();
            }
            // ExitThread ends the message loop started by Application.Run, and DoEvents processes
            // pending messages before the base class closes.
            Application.ExitThread();
            Application.DoEvents();
            base.FrmMainClosing();
        }

        // timerCount执行次数
        private int timerCountDownload;

        /// <summary>
        /// 定时触发的方法
        /// </summary>
        public override void DoTimer()
        {
            // Base work runs on every tick. Only the download check below depends on the transfer
            // manager.
            base.DoTimer();

            // Before TransInitTask runs, the method returns here and the counter does not advance,
            // so the count starts only once transfer is running.
            if (GlobalCache.Instance.TransMgt == null)
            {
                return;
            }

            //timerCountDownload + 5 让每个定时任务开始时间错开，防止多个定时任务同时重复执行
            try
            {
                // The interval defaults to 60 ticks. With the +5 offset the first check fires when
                // the counter reaches 55, and then at 115, 175 and so on. An interval of 0 throws
                // DivideByZeroException, which is logged, and no check is raised.
                if ((timerCountDownload + 5) % SystemData.GetIntValue(SystemData.CHECK_TIME_BETWEEN_TIME, 60) == 0)
                {
                    GlobalCache.Instance.TransMgt.EventModify((int)TransInterface.EventCommands.CHECK_IS_DOWN_DATA);
                }
            }
            catch (Exception ex)
            {
                Logger.Write("检查是否有新的数据加载事件异常" + ex);
            }
            // The counter grows even when the check throws, so a failure does not stall the
            // schedule.
            timerCountDownload++;
        }

        #endregion
    }

    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            EventWaitHandle ewh;
            try
            {
                // OpenExisting throws when no event of this name exists. The catch then starts the
                // update program and ends this process without showing any form.
                ewh = EventWaitHandle.OpenExisting("EVRETIA_Express");
            }
            catch
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = "EVRETIA_Update.exe";
                Process.Start(startInfo);
                return;
            }
            // Signals the event that was opened.
            ewh.Set();
            //设计等用到culterinfo先把当前系统的locale设成中文简体字
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-cn");
            Application.ThreadException += UIThreadException;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            DevExpress.UserSkins.OfficeSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            Application.EnableVisualStyles();

            // A missing "system" key makes ToString throw. Only an empty value falls into the
            // station-manager branch.
            string systemName = ConfigurationSettings.AppSettings["system"].ToString();
            // An empty setting or the StationManager value opens the station login. Any other
            // value selects the C5 system and this project's FrmLogin. Both get a new FrmMain.
            if (string.IsNullOrEmpty(systemName) || ChooseSystem.StationManager == systemName)
            {
                ChooseSystem.SystemName = ChooseSystem.StationManager;
                Application.Run(new FrmStationLogin(new FrmMain()));
            }
            else
            {
                ChooseSystem.SystemName = ChooseSystem.C5System;
                Application.Run(new FrmLogin(new FrmMain()));
            }
        }

        /// <summary>
        /// Logs UI-thread exceptions and shows them, then lets the application continue because
        /// CatchException mode is set. If logging or the message box fails, a short fatal message
        /// is tried instead.
        /// </summary>
        private static void UIThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
        {
            try
            {
                string errorMsg = "未能处理的异常:";

                Logger.Write(errorMsg + t.Exception.Message + Environment.NewLine + t.Exception.StackTrace);
                MessageBox.Show(errorMsg + t.Exception.Message + Environment.NewLine +
                                       t.Exception.StackTrace);
            }
            catch (Exception ex)
            {
                Logger.Write("程序致命错误，无法继续！" + ex);
                MessageBox.Show("程序致命错误，无法继续！");
            }
        }
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // The cast assumes the thrown object is an Exception. Otherwise it throws, and the
                // inner catch shows the fatal message.
                Exception error = (Exception)e.ExceptionObject;
                string errorMsg = "未能处理的异常:";

                Logger.Write(errorMsg + error.Message + Environment.NewLine + error.StackTrace);
                MessageBox.Show(errorMsg + error.Message + Environment.NewLine + error.StackTrace);
            }
            catch (Exception ex)
            {
                Logger.Write("程序致命错误，无法继续！" + ex);
                MessageBox.Show("程序致命错误，无法继续！");
            }
        }
    }
    /// <summary>
    /// 传输初始化任务
    /// </summary>
    public class TransInitTask : InitTaskBase
    {
        public override void Do()
        {
            // The manager is stored in GlobalCache before TransExpress is built because its
            // constructor receives the manager. Storing it also makes FrmMain.DoTimer start its
            // download checks.
            GlobalCache.Instance.TransMgt = new TransManagement();
            var task = new System.Collections.Generic.Dictionary<int, TransThread>();
            object[] para = new object[] { GlobalCache.Instance.TransMgt };
            Assembly assembly = Assembly.LoadFrom("NORRAREL.Express.ProcessData.dll");
            // The type name is matched ignoring case, and the manager is passed as the sole
            // constructor argument. If the type is not found or is not a TransThread, null is
            // stored.
            TransThread transThread = assembly.CreateInstance("NORRAREL.Express.ProcessData.TransExpress", true, System.Reflection.BindingFlags.CreateInstance, null, para, null, null) as TransThread;
            // The thread is registered under the TRANSACTION command code, and the dictionary is
            // handed to the manager before Start runs.
            task.Add((int)TransInterface.EventCommands.TRANSACTION, transThread);
            GlobalCache.Instance.TransMgt.TransThreads = task;
            GlobalCache.Instance.TransMgt.Start();

        }
    }

}
