/*
 * Groups one application's menus, menu extensions, users and user-menu links into a single request
 * model.
 */
namespace Midero.Entity
{
    using Midero.Utility;
    using System.Collections.Generic;

    public class LhUserMenu : BaseRequestModel
    {
        /// <summary>
        /// Starts all four lists empty so callers can add to them without null checks. Assigning
        /// null through a setter undoes this.
        /// </summary>
        public LhUserMenu()
        {
            users = new List<LhScUser>();
            menuInfo = new List<LhMenus>();
            menuInfoExt = new List<LhMenuExt>();
            userMenus = new List<LhScUserMenu>();
        }

        public string applicationId { get; set; }

        public List<LhMenus> menuInfo { get; set; }

        public List<LhMenuExt> menuInfoExt { get; set; }

		public List<LhScUser> users { get; set; }

		public List<LhScUserMenu> userMenus { get; set; }
    }
}
