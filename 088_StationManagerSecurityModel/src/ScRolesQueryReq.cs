/*
 * Wraps the role entity used for a query; the property starts null.
 */
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 角色查询请求
    /// </summary>
    public class ScRolesQueryReq
    {
        public ScRolesQueryReq() { }

        public ScRoles Roles { get; set; }
    }
}
