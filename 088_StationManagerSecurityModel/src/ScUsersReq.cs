/*
 * Carries a batch of user entities.
 */
using StationManager.Security.Model;
using StationManager.Security.Model.CriterionDTO;
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;

namespace StationManager.Security.Model
{
    public class ScUsersReq
    {
        public ScUsersReq()
        {
            // An empty list lets callers add users right away without a null check.
            this.ScUsers = new List<ScUsers>();
        }

        public List<ScUsers> ScUsers { get; set; }
    }
}
