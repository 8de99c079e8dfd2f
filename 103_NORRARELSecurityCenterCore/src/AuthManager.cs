/*
 * Holds the signed-in session of the client process in static fields. Login calls the auth service
 * and, on success, stores the user and ticket. LoadMenus then sends that ticket to fetch menus and
 * function rights, which the HasFunctionRight overloads read. Login must succeed before LoadMenus,
 * because LoadMenus passes the stored ticket. A failed or null result leaves all earlier state as
 * it was.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace NORRAREL.SecurityCenter.Core
{
    /// <summary>
    /// 认证管理：登录用户、票据、菜单和功能权限
    /// </summary>
    public static class AuthManager
    {
        private static AuthUserInfo authUserInfo;

        private static string authTicket;

        /// <summary>
        /// Both lists start empty, and LoadMenus replaces a null reply with an empty list, so
        /// AuthMenus and functionRights are never null and the Where filter in HasFunctionRight
        /// always has a list to read.
        /// </summary>
        private static IList<AuthMenuInfo> authMenus = new List<AuthMenuInfo>();

        private static IList<AuthFunctionRight> functionRights = new List<AuthFunctionRight>();

        /// <summary>
        /// 登录用户
        /// </summary>
        public static AuthUserInfo AuthUserInfo
        {
            get { return authUserInfo; }
        }

        /// <summary>
        /// 当前用户
        /// </summary>
        public static AuthUserInfo CurrentUser
        {
            get { return authUserInfo; }
        }

        /// <summary>
        /// 认证票据
        /// </summary>
        public static string AuthTicket
        {
            get { return authTicket; }
        }

        /// <summary>
        /// 用户菜单
        /// </summary>
        public static IList<AuthMenuInfo> AuthMenus
        {
            get { return authMenus; }
        }

        /// <summary>
        /// 应用ID（appSettings AppId）
        /// </summary>
        public static string CurrentAppId()
        {
            // A missing AppId setting yields an empty string, not null, and that value is what
            // both service calls send.
            return ConfigurationManager.AppSettings["AppId"] ?? "";
        }

        /// <summary>
        /// 登录安全中心，成功后保存用户和票据
        /// </summary>
        /// <returns>认证结果，失败时 Message 为原因</returns>
        public static AuthResult Login(string loginName, string password, string stationCode)
        {
            // The channel is created with a null ticket because no ticket exists before login;
            // LoadMenus passes the stored one.
            AuthResult result = ServiceFactory.CreateChannelFactory<IAuthService>(ServiceConfig.EndpointSettings.GetString(0), null)
                .Login(loginName, password, stationCode, CurrentAppId());
            if (result != null && result.Success)
            {
                authUserInfo = result.UserInfo;
                authTicket = result.Ticket;
            }
            return result;
        }

        /// <summary>
        /// 加载当前用户的菜单和功能权限
        /// </summary>
        public static AuthResult LoadMenus()
        {
            AuthResult result = ServiceFactory.CreateChannelFactory<IAuthService>(ServiceConfig.EndpointSettings.GetString(0), authTicket)
                .GetMenus(authTicket, CurrentAppId());
            if (result != null && result.Success)
            {
                authMenus = result.Menus ?? new List<AuthMenuInfo>();
                functionRights = result.FunctionRights ?? new List<AuthFunctionRight>();
            }
            return result;
        }

        /// <summary>
        /// 视图的功能权限：功能编码 → 是否有权限
        /// </summary>
        /// <param name="url">视图地址</param>
        public static IDictionary<string, bool> HasFunctionRight(string url)
        {
            Dictionary<string, bool> rights = new Dictionary<string, bool>();
            // If several rights share a FunctionId for the same url, the indexer lets the last one
            // win: F1 allowed followed by F1 denied maps F1 to false.
            foreach (AuthFunctionRight right in functionRights.Where(r => r.Url == url))
            {
                rights[right.FunctionId] = right.Allowed;
            }
            return rights;
        }

        /// <summary>
        /// 是否有视图的某个功能权限
        /// </summary>
        public static bool HasFunctionRight(string url, string functionId)
        {
            bool allowed;
            // A function with no entry for the view counts as not allowed, the same as an entry
            // whose Allowed is false.
            return HasFunctionRight(url).TryGetValue(functionId, out allowed) && allowed;
        }
    }
}
