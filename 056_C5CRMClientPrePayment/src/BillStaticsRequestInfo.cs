/*
 * Query for bill statistics: optional bill start and end times, duty station, supervisor and
 * branch filters, plus page number and page size.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Client.PrePayment
{
    public class BillStaticsRequestInfo
    {
        [JsonProperty("billStartTime")]
        public DateTime? BillStartTime { get; set; }


        [JsonProperty("billEndTime")]
        public DateTime? BillEndTime { get; set; }


        /// <summary>
        /// These five filters lack JsonProperty, so their JSON names follow the serializer's own
        /// naming.
        /// </summary>
        public string DutyStationCode { get; set; }


        public string DutyStationName { get; set; }


        public string DutySuperviseCode { get; set; }

        public string DutySuperviseName { get; set; }

        public string DutyBranch { get; set; }

        [JsonProperty("pageNo")]
        public int PageNo { get; set; }

        [JsonProperty("limit")]
        public int Limit { get; set; }
    }
}
