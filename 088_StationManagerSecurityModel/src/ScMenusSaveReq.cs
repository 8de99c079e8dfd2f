/*
 * Holds the menus to save as a list, which stays null until a caller assigns it.
 */
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 菜单保存请求
    /// </summary>
    public class ScMenusSaveReq
    {
        public ScMenusSaveReq() { }

        public IList<ScMenus> ListMenus { get; set; }
    }
}
