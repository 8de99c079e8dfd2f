/*
 * Defines JSON contracts for count queries: a count result plus criteria that filter by station
 * code or by car number.
 */
using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class CountInfo
    {
        /// <summary>
        /// The count arrives as a string, so callers must parse it before doing arithmetic.
        /// </summary>
        [JsonProperty("count")]
        public string Count { get; set; }
    }

    public class CountInfoStationCriterion
    {
        /// <summary>
        /// 网点编号
        /// </summary>
        [JsonProperty("stationCode")]
        public string StationCode { get; set; }
    }

    public class CountInfoCarCriterion
    {
        /// <summary>
        /// 车牌号
        /// </summary>
        [JsonProperty("carNumber")]
        public string CarNumber { get; set; }
    }
}
