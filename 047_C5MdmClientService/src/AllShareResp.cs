/*
 * Newtonsoft.Json model for a response whose data array becomes a list of entries, each read from
 * its code and name keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace C5.Mdm.Client.Service
{
    public class AllShareResp
    {
        [JsonProperty("data")]
        public List<AllShareRespInfo> list { get; set; }
    }
    public class AllShareRespInfo
    {
        /// <summary>
        /// 共享集散区编号
        /// </summary>
        [JsonProperty("code")]
        public string code { get; set; }
        /// <summary>
        /// 共享集散区名称
        /// </summary>
        [JsonProperty("name")]
        public string name { get; set; }
    }
}
