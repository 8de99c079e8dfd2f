/*
 * One province station setting as exchanged in JSON, with each property mapped to a camelCase name
 * by JsonProperty.
 */
using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 省会营业部配置信息类
    /// </summary>
    public class ProvinceStationInfo
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("stationCode")]
        public string StationCode { get; set; }
        [JsonProperty("stationName")]
        public string StationName { get; set; }
        [JsonProperty("provinceCode")]
        public string ProvinceCode { get; set; }
        [JsonProperty("provinceName")]
        public string ProvinceName { get; set; }
        /// <summary>
        /// CreateTime and IsDelete are strings, so their text passes through here with no parsing
        /// and no check on format or flag values.
        /// </summary>
        [JsonProperty("createTime")]
        public string CreateTime { get; set; }
        [JsonProperty("createUserCode")]
        public string CreateUserCode { get; set; }
        [JsonProperty("createUserName")]
        public string CreateUserName { get; set; }
        [JsonProperty("isDelete")]
        public string IsDelete { get; set; }

    }
}
