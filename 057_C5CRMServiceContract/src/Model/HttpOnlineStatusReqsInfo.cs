/*
 * Request body whose user code list Newtonsoft.Json serializes under the key userCodes. The list
 * is null until assigned.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    [Serializable]
    public class HttpOnlineStatusReqsInfo
    {
        [JsonProperty("userCodes")]
        public List<string> UserCodes { get; set; }

    }
}
