/*
 * Request body whose Usercode property is written under the JSON key userId.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Service.Contract.Model
{
    [Serializable]
    public class HttpTelQueryReqsInfo
    {
        [JsonProperty("userId")]
        public string Usercode { get; set; }
    }
}
