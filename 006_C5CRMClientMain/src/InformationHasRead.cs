/*
 * JSON shapes for a read-status payload: InformationHasRead wraps a "list" of HasReadRequst
 * entries, each holding ids, time, message type, waybill number and update type as strings.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace C5.CRM.Client.Main
{
    [Serializable]
    public class HasReadRequst
    {
        [JsonProperty("createTime")]
        public string createTime { get; set; }
        [JsonProperty("id")]
        public string id { get; set; }
        [JsonProperty("msgtype")]
        public string msgtype { get; set; }
        [JsonProperty("wayBillNo")]
        public string wayBillNo { get; set; }
        [JsonProperty("updateTypeId")]
        public string updateTypeId { get; set; }
    }
    [Serializable]
    public class InformationHasRead {
        [JsonProperty("list")]
        public List<HasReadRequst> list { get; set; }
    }
}
