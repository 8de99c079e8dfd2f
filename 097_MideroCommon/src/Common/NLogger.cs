/*
 * Logging facade with one shared instance; its Error method passes the message to Logger.Write at
 * the error level.
 */
using NORRAREL.Framework.Core;

namespace Midero.Common
{
    /// <summary>
    /// 日志（写入客户端本地日志）
    /// </summary>
    public class NLogger
    {
        /// <summary>
        /// Created once, when the class is first used; every caller of Default gets this same
        /// instance.
        /// </summary>
        private static readonly NLogger defaultLogger = new NLogger();

        /// <summary>
        /// 默认日志
        /// </summary>
        public static NLogger Default
        {
            get { return defaultLogger; }
        }

        /// <summary>
        /// 写错误日志
        /// </summary>
        public void Error(string message)
        {
            Logger.Write(message, Logger.log_ERR);
        }
    }
}
