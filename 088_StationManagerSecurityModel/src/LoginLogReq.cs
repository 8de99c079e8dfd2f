/*
 * Carries a login-log query window and station code as plain properties.
 */
using NORRAREL.SecurityCenter.Core;
using System;

namespace StationManager.Security.Model
{
    public class LoginLogReq
    {
        /// <summary>
        /// Nothing is initialised here, so both times start at DateTime.MinValue and the station
        /// code at null.
        /// </summary>
        public LoginLogReq() { }

        /// <summary>
        /// 登陆开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 登陆截至时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 站部编码
        /// </summary>
        public string StationCode { get; set; }
    }
}
