/*
 * Response body that reads the JSON key mobile into the Telnum property.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Service.Contract.Model
{
    [Serializable]
    public class HttpTelQueryRespInfo
    {
        [JsonProperty("mobile")]
        public string Telnum { get; set; }

    }
}
