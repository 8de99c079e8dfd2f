/*
 * Carries a complaint notice task's waybill number, optional state id and id, with JSON names
 * equal to the property names.
 */
using System;

namespace C5.CRM.Client.ComplaintConsult
{
    [Serializable]
    public class ComplaintNoticeTaskInfo
    {
        [Newtonsoft.Json.JsonProperty("waybillNo")]
        public string waybillNo { get; set; }

        [Newtonsoft.Json.JsonProperty("stateId")]
        public int? stateId { get; set; }

        [Newtonsoft.Json.JsonProperty("id")]
        public string id { get; set; }
    }
}
