/*
 * Hands control from the updater to the main program, then closes the updater. StartProcessAndExit
 * opens a named event, runs the main executable in a new application domain on its own thread,
 * waits for the main program to signal the event, and always finishes by calling ProcessExit.
 * KillProcess ends every process with a given name.
 */
namespace C5.Framework.Client.Updater
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// 主程序进程：更新前关闭主程序，更新后（或取消、无需更新）启动主程序并退出更新程序
    /// </summary>
    public static class ProcessHelper
    {
        // 主程序启动时打开并置位此事件，打不开则主程序转而启动更新程序（见 Express Program.Main）
        private const string MAIN_START_EVENT = "EVRETIA_Express";
        private const int MAIN_START_TIMEOUT = 30000;
        /// <summary>
        /// Stays null until the first start; later calls reuse the same handle rather than creating
        /// a new one.
        /// </summary>
        private static EventWaitHandle mainStartEvent;   // 一直打开到进程结束

        /// <summary>
        /// 启动主程序，等主程序打开启动事件后退出更新程序。
        /// 主程序在本进程的新应用程序域中运行：命名事件只在本进程内可见时（Mono）也能打开。
        /// </summary>
        public static void StartProcessAndExit()
        {
            try
            {
                string exePath = Path.Combine(Config.AppPath, Config.ProcessName + ".exe");
                // When the executable is missing, a message is shown and the updater still exits.
                if (!File.Exists(exePath))
                {
                    Logger.WriteLog("未找到主程序:" + exePath);
                    MessageBox.Show("未找到主程序:" + exePath);
                }
                else
                {
                    if (mainStartEvent == null)
                    {
                        // Manual-reset and created unsignalled, so the wait below returns once the
                        // main program sets it, and the event then stays signalled.
                        mainStartEvent = new EventWaitHandle(false, EventResetMode.ManualReset, MAIN_START_EVENT);
                    }
                    Thread thread = new Thread(delegate()
                    {
                        try
                        {
                            AppDomainSetup setup = new AppDomainSetup();
                            setup.ApplicationBase = Path.GetDirectoryName(exePath);
                            setup.ConfigurationFile = exePath + ".config";
                            AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(exePath), null, setup).ExecuteAssembly(exePath);
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLog("主程序运行出错:" + ex.Message + ex.StackTrace);
                        }
                    });
                    // Windows Forms needs a single-threaded apartment, and ExecuteAssembly runs
                    // the main program's entry point on this thread.
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    // Waits at most 30000 ms; on timeout the updater exits anyway without knowing
                    // whether the main program started.
                    mainStartEvent.WaitOne(MAIN_START_TIMEOUT);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog("启动主程序出错:" + ex.Message + ex.StackTrace);
            }
            ProcessExit();
        }

        /// <summary>
        /// 退出更新程序（关闭更新程序的窗口）
        /// </summary>
        public static void ProcessExit()
        {
            Form form = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            // When called from a non-UI thread, invoking through the first open form runs
            // Application.Exit on that form's UI thread.
            if (form != null && form.InvokeRequired)
            {
                form.Invoke(new MethodInvoker(Application.Exit));
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// 关闭指定名称的全部进程
        /// </summary>
        public static void KillProcess(string processName)
        {
            foreach (Process process in Process.GetProcessesByName(processName))
            {
                // Each process is waited for before the next is killed, so when the method returns
                // none of the processes found is still running.
                process.Kill();
                process.WaitForExit();
            }
        }
    }
}
