/*
 * Wraps the role entity for a delete request; the property starts null.
 */
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 角色请求删除
    /// </summary>
    public class ScRolesDeleteReq
    {
        public ScRolesDeleteReq() { }

        public ScRoles Roles { get; set; }
    }
}
