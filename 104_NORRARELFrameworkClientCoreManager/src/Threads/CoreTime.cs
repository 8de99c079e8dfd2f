/*
 * Keeps a clock in line with server time by storing the gap between the server's clock and the
 * local one, and raises SystemTimer once a second from one shared timer. Start begins the ticking;
 * later CheckTime calls only move the offset.
 */
using System;
using System.Threading;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 系统时间：以服务器时间为准，每秒触发一次 SystemTimer
    /// </summary>
    public static class CoreTime
    {
        /// <summary>
        /// Server time minus local time. It stays zero until the first CheckTime with a real value,
        /// so before login SystemTime equals local time.
        /// </summary>
        private static TimeSpan offset = TimeSpan.Zero;

        private static Timer timer;

        /// <summary>
        /// 每秒触发
        /// </summary>
        public static event Action SystemTimer;

        /// <summary>
        /// 当前系统（服务器）时间
        /// </summary>
        public static DateTime SystemTime
        {
            // Example: the server reports 10:00:05 while local time is 10:00:00, so the offset is
            // +5s, and at local 10:30:00 this returns 10:30:05.
            get { return DateTime.Now + offset; }
        }

        /// <summary>
        /// 当前时间 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string GetSystemTime
        {
            get { return FormatTime(SystemTime); }
        }

        /// <summary>
        /// 当前日期 yyyy-MM-dd
        /// </summary>
        public static string GetSystemDate
        {
            get { return FormatDate(SystemTime); }
        }

        /// <summary>
        /// 今天最后一刻 yyyy-MM-dd 23:59:59
        /// </summary>
        public static string GetSystemNowMaxTime
        {
            get { return FormatDate(SystemTime) + " 23:59:59"; }
        }

        public static string FormatTime(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string FormatDate(DateTime time)
        {
            return time.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 按服务器时间开始计时
        /// </summary>
        public static void Start(DateTime serverTime)
        {
            CheckTime(serverTime);
            if (timer == null)
                timer = new Timer(state => OnSystemTimer(), null, 1000, 1000);
        }

        /// <summary>
        /// 按服务器时间校时
        /// </summary>
        public static void CheckTime(DateTime serverTime)
        {
            // default(DateTime) is ignored, so the earlier offset is kept.
            if (serverTime != default(DateTime))
                offset = serverTime - DateTime.Now;
        }

        private static void OnSystemTimer()
        {
            // Copied to a local so an unsubscribe between the null check and the call cannot lead
            // to calling null.
            Action handler = SystemTimer;
            if (handler != null)
                handler();
        }
    }
}
