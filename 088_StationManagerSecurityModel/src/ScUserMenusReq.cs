/*
 * Holds one user-menu entry and a concrete list of them; nothing is pre-created, so both start
 * null.
 */
using StationManager.Security.Model;
using StationManager.Security.Model.CriterionDTO;
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;

namespace StationManager.Security.Model
{
    public class ScUserMenusReq
    {
        public ScUserMenusReq() { }

        public ScUserMenu ScUserMenus { get; set; }
        public List<ScUserMenu> ListScUserMenus { get; set; }
    }
}
