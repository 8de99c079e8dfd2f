/*
 * Paged query by accepting station and user; only the paging fields carry explicit JSON names,
 * pageNo and limit.
 */
using Newtonsoft.Json;

namespace C5.CRM.Client.PrePayment
{
    public class OrderRequestInfo
    {
        public string AcceptStationCode { get; set; }

        public string AcceptUserCode { get; set; }

        public string AcceptUserName { get; set; }

        [JsonProperty("pageNo")]
        public int PageNo { get; set; }

        [JsonProperty("limit")]
        public int Limit { get; set; }
    }
}
