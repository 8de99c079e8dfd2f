/*
 * Wraps one role-menu link entity, which starts null without an explicit constructor.
 */
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    public class ScRolesAndMenusQueryReq
    {
        public ScRolesAndMenus RolesAndMenus { get; set; }
    }
}
