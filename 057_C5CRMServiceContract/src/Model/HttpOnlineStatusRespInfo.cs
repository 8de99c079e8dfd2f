/*
 * Response body mapped by Newtonsoft.Json. The onlineStates key becomes a list of OnlineStatus
 * items, each reading the JSON keys state and userCode into strings.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    [Serializable]
    public class HttpOnlineStatusRespInfo
    {
        [JsonProperty("onlineStates")]
        public List<OnlineStatus> OnlineStates { get; set; }



    }

    public class OnlineStatus
    {
        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("userCode")]
        public string UserCode { get; set; }


    }
}
