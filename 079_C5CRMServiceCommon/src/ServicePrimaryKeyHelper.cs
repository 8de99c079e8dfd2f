using System;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Service.Common
{
    public class ServicePrimaryKeyHelper
    {
        private static Random random = new Random();

        /// <summary>
        /// 服务ID
        /// </summary>
        public  static string ServiceId
        {
            get
            {
                return AuthManager.AuthUserInfo.LoginName + DateTime.Now.ToString("yyyyMMdd") + random.Next(111111,999999);
            }
        }
    }
}
