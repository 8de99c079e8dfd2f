/*
 * Pairs a station type name with a menu entity as query input; neither is initialised.
 */
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 菜单查询请求
    /// </summary>
    public class ScMenusQueryReq
    {
        public ScMenusQueryReq() { }

        public string StationTypeName { get; set; }
        public ScMenus Menus { get; set; }
    }
}
