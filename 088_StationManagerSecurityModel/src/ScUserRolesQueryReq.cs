/*
 * Serializable wrapper for querying by one user-role relation entity, which starts null.
 */
using NORRAREL.SecurityCenter.Core;
using System;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 用户角色关系查询类
    /// </summary>
    [Serializable]
    public class ScUserRolesQueryReq
    {
        public ScUserRolesQueryReq() { }

        public ScUserRoles ScUserRoles { get; set; }
    }
}
