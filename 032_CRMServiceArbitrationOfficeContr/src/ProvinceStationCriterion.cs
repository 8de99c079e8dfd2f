/*
 * Query filter for province station settings, sent as JSON under the camelCase names stationCode
 * and provinceCode.
 */
using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 省会营业部配置查询条件类
    /// </summary>
    public class ProvinceStationCriterion
    {
        [JsonProperty("stationCode")]
        public string StationCode { get; set; }
        [JsonProperty("provinceCode")]
        public string ProvinceCode { get; set; }
    }
}
