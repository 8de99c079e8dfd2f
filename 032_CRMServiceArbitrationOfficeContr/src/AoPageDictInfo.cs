/*
 * Carries one row of a paged dictionary query as eight auto-properties whose JSON keys, set by
 * JsonProperty, match their own names.
 */
using Newtonsoft.Json;
using NORRAREL.Framework.Core;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 查询分页--字典管理
    /// </summary>
    public class AoPageDictInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty("id")]
        public string id{ get; set; }

        [JsonProperty("type")]
        public string type{ get; set; }

        [JsonProperty("code")]
        public string code{ get; set; }

        [JsonProperty("name")]
        public string name{ get; set; }

        /// <summary>
        /// A missing enabled key leaves the default false.
        /// </summary>
        [JsonProperty("enabled")]
        public bool enabled{ get; set; }

        [JsonProperty("createUserCode")]
        public string createUserCode{ get; set; }

        [JsonProperty("createUserName")]
        public string createUserName { get; set; }

        /// <summary>
        /// The creation time is kept as a string, so no date parsing happens on deserialization.
        /// </summary>
        [JsonProperty("createTime")]
        public string createTime { get; set; }

    }
}
