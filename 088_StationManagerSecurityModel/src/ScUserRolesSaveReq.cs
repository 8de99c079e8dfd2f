/*
 * Holds a single user-role relation and a list of relations for saving; the constructor creates
 * neither, so both start null.
 */
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 角色的用户保存请求
    /// </summary>
    public class ScUserRolesSaveReq
    {
        public ScUserRolesSaveReq() { }

        public ScUserRoles ScUserRoles { get; set; }
        public IList<ScUserRoles> ListScUserRoles { get; set; }
    }
}
