/*
 * Response body carrying one string read from the JSON key image.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Service.Contract.Model
{
    [Serializable]
    public class HttpReceiverQueryRespInfo
    {
        [JsonProperty("image")]
        public string Image { get; set; }

    }
}
