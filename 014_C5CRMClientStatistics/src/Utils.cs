/*
 * Shared helpers for the statistics module: one turns colon-separated duration text into a second
 * count, the other builds a creation stamp from the logged-in user and system time at the moment
 * of the call.
 */
using System;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 统计模块的公共方法
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 时长文本（时:分:秒、分:秒或秒）转为秒数，空文本为0
        /// </summary>
        public static int GenerateTime(string time)
        {
            // Blank, whitespace-only or null text returns 0 without parsing.
            int seconds = 0;
            if (string.IsNullOrWhiteSpace(time))
                return seconds;
            // Each part shifts the total one base-60 place: "1:02:03" gives 1, then 62, then 3723;
            // "90" gives 90. A non-numeric or empty part makes Convert.ToInt32 throw.
            foreach (string part in time.Trim().Split(':'))
            {
                seconds = seconds * 60 + Convert.ToInt32(part.Trim());
            }
            return seconds;
        }

        /// <summary>
        /// 当前登录用户、网点与系统时间的创建信息
        /// </summary>
        public static CreationInfo CommonCreationInfo()
        {
            // Values are read on every call, so each stamp reflects whoever is logged in at that
            // moment.
            return new CreationInfo
            {
                CreateTime = CoreTime.SystemTime,
                CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                CreateUserName = AuthManager.AuthUserInfo.UserName,
                CreateStationCode = AuthManager.AuthUserInfo.StationId
            };
        }
    }
}
