/*
 * Waits until the main program releases a named mutex, then runs its executable in a new
 * shadow-copied application domain that holds a wait handle under the given name; the exit code
 * reports whether that handle was set.
 */
using System;
using System.IO;
using System.Threading;

namespace C5.Framework.Client.Updater.AppLoading
{
    /// <summary>
    /// Shell：ShellLoader 把它释放到临时目录并启动，参数为
    /// "主程序路径" 主程序启动标识 超时时间 等待句柄名称。
    /// 等主程序交出启动标识后，在影子复制的应用程序域中运行主程序（主程序运行时其文件仍可被更新覆盖），
    /// 并在该域中放入等待句柄，主程序的 ShellLoader 见到它即执行入口方法，结束时置位。
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Exit codes: 1 for a wrong argument count, 2 if the mutex is not acquired in time, 3
            // if the handle is never set.
            if (args.Length != 4)
                return 1;
            string mainAppExePath = args[0];

            // 主程序启动 Shell 后释放启动标识；在此时间内主程序还没有请求加载，则 Shell 退出
            using (Mutex startSign = new Mutex(false, args[1]))
            {
                // args[2] is a timeout in milliseconds; non-numeric text makes int.Parse throw.
                if (!startSign.WaitOne(int.Parse(args[2])))
                    return 2;
                startSign.ReleaseMutex();
            }

            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Path.GetDirectoryName(mainAppExePath);
            setup.ConfigurationFile = mainAppExePath + ".config";
            setup.ShadowCopyFiles = "true";
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(mainAppExePath), null, setup);
            ManualResetEvent waitHandle = new ManualResetEvent(false);
            domain.SetData(args[3], waitHandle);
            domain.ExecuteAssembly(mainAppExePath);
            // WaitOne(0) only tests the current state without blocking.
            return waitHandle.WaitOne(0) ? 0 : 3;
        }
    }
}
