/*
 * Wraps the role entity to be saved; the property starts null.
 */
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 角色保存请求
    /// </summary>
    public class ScRolesSaveReq
    {
        public ScRolesSaveReq() { }

        public ScRoles Roles { get; set; }
    }
}
