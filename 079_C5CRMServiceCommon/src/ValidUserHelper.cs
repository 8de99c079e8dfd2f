using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;

namespace C5.CRM.Service.Common
{
    public class ValidUserHelper
    {
        private const int LOGON32_LOGON_NEW_CREDENTIALS = 9;
        private const int LOGON32_PROVIDER_DEFAULT = 0;
        private const int SecurityImpersonation = 2;

        [ThreadStatic]
        private static WindowsImpersonationContext impersonationContext = null;
        /// <summary>
        /// 使用指定的用户名、域名、密码进行登录，并赢取用户的AccessToken
        /// </summary>
        /// <param name="lpszUserName">登录用户名</param>
        /// <param name="lpszDomain">登录域名</param>
        /// <param name="lpszPassword">登录密码</param>
        /// <param name="dwLogonType">登录类型</param>
        /// <param name="dwLogonProvider">登录提供程序</param>
        /// <param name="phToken">引用类型：处理登录的AccessToken</param>
        /// <returns>验证结果</returns>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int LogonUser(String lpszUserName, String lpszDomain, String lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        /// <summary>
        /// 辅助呼叫方法，将AccessToken恢复为有效的标识对象
        /// </summary>
        [DllImport("advapi32", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern int DuplicateToken(IntPtr hToken, int impersonationLevel, ref IntPtr hNewToken);

        [DllImport("advapi32.dll", SetLastError = true)]
        //导入API
        public static extern bool RevertToSelf();

        /// <summary>
        /// 关闭指定的AccessToken
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// 验证指定的用户信息是否有效
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="domain">域名</param>
        /// <returns>如果指定的用户信息有效则返回true否则返回false</returns>
        public static bool ImpersonateValidUser(string userName, string domain, string password)
        {
            IntPtr token = IntPtr.Zero;
            IntPtr tokenDuplicate = IntPtr.Zero;
            // 只有 Windows 有登录凭据（advapi32），其他系统上不模拟用户
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return false;

            if (RevertToSelf())
            {
                if (LogonUser(userName, domain, password, LOGON32_LOGON_NEW_CREDENTIALS, LOGON32_PROVIDER_DEFAULT, ref token) != 0)
                {
                    if (DuplicateToken(token, SecurityImpersonation, ref tokenDuplicate) != 0)
                    {
                        WindowsIdentity tempWindowsIdentity = new WindowsIdentity(tokenDuplicate);
                        impersonationContext = tempWindowsIdentity.Impersonate();
                        if (impersonationContext != null)
                        {
                            AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
                            WindowsIdentity id = Thread.CurrentPrincipal.Identity as WindowsIdentity;
                            CloseHandle(token);   //关闭token
                            CloseHandle(tokenDuplicate);
                            return true;
                        }
                    }
                }
            }

            if (System.IntPtr.Zero != token)
            {
                CloseHandle(token);
            }
            if (tokenDuplicate != IntPtr.Zero)
            {
                CloseHandle(tokenDuplicate);
            }
            return false;
        }

        public static void UndoImpersonation()
        {
            impersonationContext.Undo();
        }
    }
}
