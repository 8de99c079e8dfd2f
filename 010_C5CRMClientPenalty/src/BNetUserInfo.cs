/*
 * Carries a list of user entries in OrgUserResp, each entry holding code, id and name as strings.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.Penalty
{
    public class BNetUserInfo
    {
        public string code { get; set; }
        public string id { get; set; }
        public string name { get; set; }
    }

    public class OrgUserResp
    {
        public IList<BNetUserInfo> list { get; set; }
    }
}
