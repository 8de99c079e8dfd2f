/*
 * Builds client identifier strings from the login name, the system time and a random number.
 */
using System;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Common.Client
{
    /// <summary>
    /// 客户端主键生成帮助类
    /// </summary>
    public class ClientPrimaryKeyHelper
    {
        private static Random random = new Random();

        /// <summary>
        /// 客户端状态Id
        /// </summary>
        public static string ClientId
        {
            get
            {
                // Login name, then 14 time digits, then 111111 to 999998, because Next excludes
                // its upper bound.
                return AuthManager.AuthUserInfo.LoginName + CoreTime.SystemTime.ToString("yyyyMMddHHmmss") + random.Next(111111,999999);
            }
        }
    }
}
