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
                int next;
                lock (random)
                {
                    next = random.Next(111111,999999);
                }
                return AuthManager.AuthUserInfo.LoginName + DateTime.Now.ToString("yyyyMMdd") + next;
            }
        }
    }
}
