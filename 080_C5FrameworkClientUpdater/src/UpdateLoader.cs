/*
 * Extracts an embedded UpdateLoader executable next to the application and starts it as a separate
 * process. ReleaseUpdateExe writes the resource to UpdateLoader_Temp.exe. ReleaseAndRunUpdater
 * then launches that path without waiting for it.
 */
namespace C5.Framework.Client.Updater
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public class UpdateLoader
    {

        private readonly string _mainAppExePath;

        public UpdateLoader()
        {
            // When the base directory ends with a separator, GetDirectoryName below returns the
            // base directory itself, e.g. C:\app\ gives C:\app.
            _mainAppExePath = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
        }
        /// <summary>
        /// 释放资源文件并启动更新程序
        /// </summary>
        public void ReleaseAndRunUpdater()
        {
            // The file must be fully written and closed before Start; UseShellExecute false runs
            // the exe directly.
            var updateExePath = ReleaseUpdateExe();
            var updateProcess = new Process
            {
                StartInfo = { FileName = updateExePath, UseShellExecute = false }
            };

            updateProcess.Start();
        }

        /// <summary>
        /// 释放资源文件
        /// </summary>
        private string ReleaseUpdateExe()
        {
            var assembly = Assembly.GetExecutingAssembly();
            string parentDir = Path.GetDirectoryName(_mainAppExePath);
            string releasePath = Path.Combine(parentDir.ToString(), "UpdateLoader_Temp.exe");  
            using (var input = assembly.GetManifestResourceStream("C5.Framework.Client.Updater.UpdateLoader.exe"))
            using (var file = new FileStream(releasePath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                var buffer = new byte[1024];
                int length;
                while ((length = input.Read(buffer, 0, 1024)) > 0)
                {
                    file.Write(buffer, 0, length);
                }
                file.Close();
                input.Close();
            }

            return releasePath;
        }
    }
}
