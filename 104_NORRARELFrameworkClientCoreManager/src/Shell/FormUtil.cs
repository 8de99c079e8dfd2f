/*
 * Maps a view route to a tab caption: the name of the first menu whose Url equals the route
 * ignoring case, otherwise the last path segment.
 */
using System;
using System.Linq;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 视图标题
    /// </summary>
    public static class FormUtil
    {
        /// <summary>
        /// 路由对应的标题：菜单中该路由的名称，菜单里没有时为路由的最后一段
        /// </summary>
        public static string FormatFormCaption(string route)
        {
            AuthMenuInfo menu = AuthManager.AuthMenus == null ? null
                : AuthManager.AuthMenus.FirstOrDefault(m => string.Equals(m.Url, route, StringComparison.OrdinalIgnoreCase));
            if (menu != null && !string.IsNullOrEmpty(menu.Name))
                return menu.Name;
            // Trailing slashes are dropped first, so "/Order/Query/" becomes "/Order/Query", whose
            // last '/' is at 6, giving "Query". With no '/' the index is -1 and the whole string
            // stays. A null or empty route comes back unchanged.
            return string.IsNullOrEmpty(route) ? route : route.TrimEnd('/').Substring(route.TrimEnd('/').LastIndexOf('/') + 1);
        }
    }
}
