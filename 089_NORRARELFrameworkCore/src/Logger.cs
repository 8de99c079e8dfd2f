/*
 * Appends one text line per call to a daily UTF-8 file named yyyyMMdd.log in the PowerLogs folder
 * under the application base directory. Every overload ends in the three-argument Write. That
 * method builds a line from a timestamp, the bracketed category, an optional priority and the
 * message, then appends it under a static lock so that lines from different threads do not
 * interleave. I/O and access errors while writing are swallowed, so a logging failure does not
 * reach the caller.
 */
using System;
using System.IO;
using System.Text;

namespace NORRAREL.Framework.Core
{
    /// <summary>
    /// 本地文件日志：程序目录下 PowerLogs\yyyyMMdd.log
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// 错误日志分类
        /// </summary>
        public const string log_ERR = "Error";

        /// <summary>
        /// Serializes directory creation and the file append for all threads in this AppDomain.
        /// </summary>
        private static readonly object syncRoot = new object();

        /// <summary>
        /// 日志目录
        /// </summary>
        public static string LogPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PowerLogs"); }
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="message">消息或异常</param>
        public static void Write(object message)
        {
            Write(message, "General", 0);
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="message">消息或异常</param>
        /// <param name="category">分类</param>
        public static void Write(object message, string category)
        {
            Write(message, category, 0);
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="message">消息或异常</param>
        /// <param name="category">分类</param>
        /// <param name="priority">优先级</param>
        public static void Write(object message, string category, int priority)
        {
            StringBuilder line = new StringBuilder();
            // The resulting line has the form timestamp [category] [priority] message.
            line.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            line.Append(" [").Append(category).Append("]");
            // Priority 0, which the shorter overloads pass, is left out of the line.
            if (priority != 0)
            {
                line.Append(" [").Append(priority).Append("]");
            }
            // StringBuilder appends the message through ToString, so an exception writes its type,
            // message and stack trace, and a null message adds nothing.
            line.Append(" ").Append(message);
            try
            {
                lock (syncRoot)
                {
                    // CreateDirectory does nothing when the folder already exists, and it
                    // recreates the folder if it was removed.
                    Directory.CreateDirectory(LogPath);
                    // The file name is taken from the clock at write time, so each day starts a
                    // new file.
                    File.AppendAllText(Path.Combine(LogPath, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        line.ToString() + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
                // 日志写不了不影响业务
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// 按格式写日志
        /// </summary>
        /// <param name="format">格式串</param>
        /// <param name="args">参数</param>
        public static void WriteFormat(string format, params object[] args)
        {
            // Without arguments the format is written as it is, so braces in a plain message do
            // not trigger a FormatException.
            Write(args == null || args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
