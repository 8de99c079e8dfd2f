/*
 * Starts a main program through a separate shell executable. When Start runs in an AppDomain with
 * no object stored under the wait-handle name, it takes a named mutex keyed by the start sign. It
 * then writes the embedded shell executable to disk and launches it, passing the main exe path,
 * sign, timeout and wait-handle name. When Start runs in an AppDomain that already holds a
 * ManualResetEvent under that name, it calls the supplied entry method and then signals the event.
 * ShellStartInfo carries the three settings that the constructor validates.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;

namespace C5.Framework.Client.Updater.AppLoading
{
    public class ShellLoader
    {
        #region 字段
        /// <summary>
        /// Made absolute in the constructor, so the shell receives a full path whatever the current
        /// directory is.
        /// </summary>
        private readonly string _mainAppExePath;    // 应用程序入口点
        private readonly string _mainStartSign;      // 主程序启动标识
        /// <summary>
        /// Always above zero after construction; passed unchanged to the shell as its third
        /// argument.
        /// </summary>
        private readonly int _timeout;               // Wait Shell 超时时间
        #endregion

        #region 常量
        private const string SHELL_EXE = "C5.Framework.Client.Updater.AppLoading.Shell.exe";
        /// <summary>
        /// The same name serves as the AppDomain data key checked in Start and as the shell's last
        /// command-line argument.
        /// </summary>
        private const string WAITHANDLE_NAME = "ManualResetEvent_72EDDEE99604";
        public const string DEFAULT_MAIN_START_SIGN = "EVRETIA_Update_MainStartSign";  // 默认主程序启动标识
        #endregion


        #region 构造
        /// <summary>
        /// A null or empty exe path, a null or empty start sign, and a timeout of zero or less all
        /// throw ArgumentNullException.
        /// </summary>
        public ShellLoader(ShellStartInfo startInfo)
        {
            if (startInfo.MainAppExePath == null || startInfo.MainAppExePath.Length == 0)
                throw new ArgumentNullException();
            if (startInfo.MainStartSign == null || startInfo.MainStartSign.Length == 0)
                throw new ArgumentNullException();
            if (startInfo.Timeout <= 0)
                throw new ArgumentNullException("Timeout 小于等于 0！");

            _mainAppExePath = Path.GetFullPath(startInfo.MainAppExePath);  // Windows 路径不区分大小写
            _mainStartSign = startInfo.MainStartSign;
            _timeout = startInfo.Timeout;
        }
        #endregion


        #region 方法
        /// <summary>
        /// 启动主程序
        /// </summary>
        /// <param name="entryMethod">主程序入口方法委托</param>
        /// <param name="args">主程序入口方法参数</param>
        public void Start(EntryMethodCallback entryMethod, string[] args)
        {
            // Any non-null value selects the run-the-entry-method path; a value that is not a
            // ManualResetEvent makes the cast in PrepareToRunMainApp throw.
            if (AppDomain.CurrentDomain.GetData(WAITHANDLE_NAME) != null) // 如果已经有该项设置，那么开始执行主程序
                PrepareToRunMainApp(entryMethod, args);
            else
                ReleaseAndRunShell();
        }

        // 释放 Shell.exe 并运行 Shell
        private void ReleaseAndRunShell()
        {
            // WaitOne(0) tests the named mutex without blocking, so if another holder owns it,
            // Start fails at once with SyncStateException instead of waiting.
            Mutex m = new Mutex(false, _mainStartSign);
            if (!m.WaitOne(0))
                throw new SyncStateException("无法获得主程序的同步标识控制权！有可能时由于同时启动程序的多个实例引起的。");

            string shellExePath = ReleaseShellExe();
            Process pa = new Process();        // new Process and Start
            pa.StartInfo.FileName = shellExePath;
            pa.StartInfo.UseShellExecute = false;
            // Argument order is the quoted full exe path, then start sign, timeout and wait-handle
            // name; only the first is quoted.
            pa.StartInfo.Arguments = string.Format("\"{0}\" {1} {2} {3}", _mainAppExePath, _mainStartSign, _timeout, WAITHANDLE_NAME);
            pa.Start();
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                pa.WaitForExit();   // 非 Windows 上运行中的文件不被锁定：等 Shell 结束，启动命令（如 xvfb-run）才不会先结束
            // On Windows this runs right after the shell launches, so the mutex is held only
            // across extraction and launch.
            m.ReleaseMutex();
        }

        // 让主程序开始执行
        private void PrepareToRunMainApp(EntryMethodCallback entryMethod, string[] args)
        {
            ManualResetEvent mr = (ManualResetEvent)AppDomain.CurrentDomain.GetData(WAITHANDLE_NAME);
            if (mr == null)
                throw new InvalidProgramException();
            try
            {
                entryMethod(args);
            }
            finally
            {
                // Set in finally so that whatever waits on the event is released even when the
                // entry method throws.
                mr.Set();
            }
        }

        // 释放 Shell.exe 并返回 Shell.exe 的全路径名
        private string ReleaseShellExe()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string dir = Path.GetDirectoryName(_mainAppExePath);
            string name = Path.GetFileNameWithoutExtension(_mainAppExePath);
            // Because this is already an absolute temp-folder path, the Path.Combine with dir
            // below returns it unchanged, so the shell is written to the temp folder; e.g.
            // Main_shell_ab12cd34.xyz becomes Main_shell_ab12cd34.exe.
            name = Path.Combine(Path.GetTempPath(), name + "_shell_" + Path.GetRandomFileName());
            name = Path.ChangeExtension(name, "exe");   // 随机选择 shell.exe 的名称
            string shellPath = Path.Combine(dir, name);
            using (Stream s = asm.GetManifestResourceStream(SHELL_EXE))
            {
                using (FileStream fs = new FileStream(shellPath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    byte[] buf = new byte[1024];
                    int bytesRead;
                    // Copies the embedded resource in 1024-byte chunks until Read returns 0.
                    while ((bytesRead = s.Read(buf, 0, 1024)) > 0)
                        fs.Write(buf, 0, bytesRead);
                    fs.Close();
                    s.Close();
                }
            }
            return shellPath;
        }
        #endregion
    }


    public class ShellStartInfo
    {
        /// <summary>
        /// 主程序的文件名（目前，还不支持传递命令行参数）
        /// <remarks>建议使用绝对路径</remarks>
        /// </summary>
        public string MainAppExePath { get; set; }   // 主程序的可执行文件

        /// <summary>
        /// 主程序启动标识
        /// <remarks>此值经测试，发现有字母大小写和字母匹配的问题</remarks>
        /// </summary>
        public string MainStartSign { get; set; }    // 一个字符串

        /// <summary>
        /// 在此时间内主程序还没有请求加载，则 Shell 退出
        /// </summary>
        public Int32 Timeout { get; set; }           // 在此时间内主程序还没有请求加载，则 Shell 退出
    }

    /// <summary>
    /// Signature of the entry point that PrepareToRunMainApp invokes with the args given to Start.
    /// </summary>
    public delegate void EntryMethodCallback(string[] args);    // 主程序入口点

    /// <summary>
    /// Thrown by Start when the start-sign mutex is already held.
    /// </summary>
    public class SyncStateException : Exception
    {
        public SyncStateException(string errMsg) : base(errMsg) { }
    }
}
