/*
 * Carries a station code and a parent identifier, both strings starting null.
 */
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    public class ScStationReq
    {
        public ScStationReq() { }

        public string StationCode { get; set; }

        public string Parent_Id { get; set; }
    }
}
