/*
 * Holds a single role-menu link and a list of them; both start null.
 */
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;

namespace StationManager.Security.Model
{
    public class ScRolesAndMenusSaveReq
    {
        public ScRolesAndMenus RolesAndMenus { get; set; }
        public IList<ScRolesAndMenus> ListRolesAndMenus { get; set; }
    }
}
