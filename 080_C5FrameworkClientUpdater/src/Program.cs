/*
 * Starts the updater through ShellLoader, which receives the running assembly's own path, the
 * default start sign and a timeout of 2000, plus InitilizeApp as the entry callback. When that
 * callback runs, it first reads Config.AppName and stops if that fails. Otherwise it hooks the
 * UI-thread and app-domain exception handlers and shows DownloadConfirmForm as the main window.
 * Any exception thrown while starting the loader is shown in a message box.
 */
using System;
using System.Windows.Forms;
using C5.Framework.Client.Updater.AppLoading;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace C5.Framework.Client.Updater
{
    static class Program
    {
        /// <summary>
        /// 处理用户界面线程异常
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UIThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
        {
            // The message is the prefix, then the exception message, a line break and the stack
            // trace; if building or showing it throws, the catch shows a fixed text instead.
            try
            {
                string errorMsg = "界面发生未处理异常！";
                MessageBox.Show(errorMsg + t.Exception.Message + Environment.NewLine + t.Exception.StackTrace);
            }
            catch
            {
                MessageBox.Show("界面发生异常，无法修复！");
            }
        }

        /// <summary>
        /// 处理主程序线程发生的异常,这个捕获不到UI线程异常。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // If ExceptionObject is not an Exception, this cast throws and the fixed fallback
                // message below is shown.
                Exception objExp = (Exception)e.ExceptionObject;
                string errorMsg = "主程序发生未处理异常！";

                MessageBox.Show(errorMsg + objExp.Message + Environment.NewLine + objExp.StackTrace);
            }
            catch
            {
                MessageBox.Show("主程序发生异常，无法修复！");
            }
        }

        /// <summary>
        /// Holds the InitilizeApp delegate; the ?? assignment in Main creates it only once.
        /// </summary>
        private static EntryMethodCallback _UpdaterEntryCallback;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main()
        {
            try
            {
                //===启动文件加载及执行还原服务程序===

                ShellStartInfo ssi = new ShellStartInfo();
                ssi.MainAppExePath = Assembly.GetExecutingAssembly().Location;
                ssi.MainStartSign = ShellLoader.DEFAULT_MAIN_START_SIGN;
                ssi.Timeout = 2000;

                ShellLoader sl = new ShellLoader(ssi);
                // No argument is passed as the second parameter.
                sl.Start(_UpdaterEntryCallback ?? (_UpdaterEntryCallback = InitilizeApp), null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void InitilizeApp(string[] args)
        {
            try
            {
                // If reading Config.AppName throws, the error is logged and the method returns
                // before any handler or form is set up.
                string updaterTitle = Config.AppName;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex.Message);
                Logger.WriteLog(ex.StackTrace);

                MessageBox.Show("自动更新程序加载失败！");
                return;
            }

            //系统运行异常处理。
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(UIThreadException);
            // Must run before the form on the last line is created, because the mode cannot be
            // changed once a window exists.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);   //必须放在haulder启动之后,就能分别处理线程中异常。
            AppDomain.CurrentDomain.UnhandledException +=new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks on the message loop until DownloadConfirmForm closes.
            Application.Run(new DownloadConfirmForm());
        }
    }
}
