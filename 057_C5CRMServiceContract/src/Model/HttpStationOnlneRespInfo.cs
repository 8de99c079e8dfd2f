/*
 * Response body listing station online states plus an origin organisation name. Each
 * StationOnlineStates entry maps block, state, stationCode, stationName, userCode, userName and
 * role to string properties.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    [Serializable]
    public class HttpStationOnlneRespInfo
    {
        [JsonProperty("onlineStates")]
        public List<StationOnlineStates> OnlineStates { get; set; }

        /// <summary>
        /// This property keeps the lowercase name orignOrgName, matching its JSON key, while the
        /// other members use PascalCase. Code referring to it must use that exact casing.
        /// </summary>
        [JsonProperty("orignOrgName")]
        public string orignOrgName { get; set; }


    }

    public class StationOnlineStates
    {
        [JsonProperty("block")]
        public string Block { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("stationCode")]
        public string StationCode { get; set; }


        [JsonProperty("stationName")]
        public string StationName { get; set; }

        [JsonProperty("userCode")]
        public string UserCode { get; set; }

        [JsonProperty("userName")]
        public string UserName { get; set; }

        [JsonProperty("role")]
        public string Role { get; set; }
    }
}
