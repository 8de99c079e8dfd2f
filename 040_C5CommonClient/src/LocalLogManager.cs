/*
 * Removes log files from the PowerLogs folder beside the running assembly, either by age or by
 * size. Each method looks only at files directly in that folder, and does nothing if the folder is
 * missing.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using System.Reflection;
using System.IO;

namespace C5.Common.Client
{
/**
 * C5项目：日志文件管理
 */
    public class LocalLogManager
    {
        /// <summary>
        /// 获取C5日志存放文件夹路径
        /// </summary>
        /// <returns></returns>
        string GetFilePath()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            // The + 1 keeps the trailing backslash, so a location of C:\App\x.dll gives
            // C:\App\PowerLogs\.
            string cs = asm.Location.Substring(0, asm.Location.LastIndexOf("\\") + 1) + "PowerLogs\\";//Log文件路径
            return cs;
        }

        /// <summary>
        /// 移出电脑上超过5天的日志
        /// </summary>
        public void DeleteOldLog()
        {
            //获取日志路径
            string logpath = GetFilePath();
            if (Directory.Exists(logpath))
            {
                DirectoryInfo theFolder = new DirectoryInfo(logpath);
                foreach (FileInfo nextFolder in theFolder.GetFiles())
                {
                    // Compares each file's creation time with the system time minus five days; a
                    // file created exactly at the cutoff is kept.
                    if (nextFolder.CreationTime < CoreTime.SystemTime.AddDays(-5))
                    {
                        nextFolder.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// 移出超过5M的日志
        /// </summary>
        public void DeleteLargeLog()
        {
            //获取日志路径
            string logpath = GetFilePath();
            if (Directory.Exists(logpath))
            {
                DirectoryInfo theFolder = new DirectoryInfo(logpath);
                foreach (FileInfo nextFolder in theFolder.GetFiles())
                {
                    // 5 * 1024 * 1024 is 5,242,880 bytes; a file of exactly that size is kept.
                    if (nextFolder.Length > 5 * 1024 * 1024)
                    {
                        nextFolder.Delete();
                    }
                }
            }
        }
    }
}
