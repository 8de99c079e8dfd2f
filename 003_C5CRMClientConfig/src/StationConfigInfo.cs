using System;
using Newtonsoft.Json;

namespace C5.CRM.Client.Config
{
    /// <summary>
    /// 站点配置信息
    /// </summary>
    [Serializable]
    public class StationConfigInfo
    {
        /// <summary>
        /// 用户编码
        /// </summary>
        [JsonProperty("userCode")]
        public string UserCode { get; set; }

        /// <summary>
        /// 站点编码
        /// </summary>
        [JsonProperty("stationCode")]
        public string StationCode { get; set; }

        /// <summary>
        /// 站点配置
        /// </summary>
        [JsonProperty("configuration")]
        public string ConfigurationInfo { get; set; }

        /// <summary>
        /// 配置类型
        /// </summary>
        [JsonProperty("type")]
        public string DataType { get; set; }
    }
}
