/*
 * Data holder for a phone record. Each property's JSON key is pinned with JsonProperty, so
 * renaming a C# property does not change the serialized name. Every value, including flags and
 * version numbers, is typed as a string.
 */
using System;
using Newtonsoft.Json;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// Marks the type for runtime serializers; the JsonProperty attributes below set the
    /// Newtonsoft.Json key names.
    /// </summary>
    [Serializable]
    public class PhoneManagerInfo
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("createStationCode")]
        public string createStationCode { get; set; }

        [JsonProperty("createUserCode")]
        public string createUserCode { get; set; }

        [JsonProperty("createTime")]
        public string createTime { get; set; }

        [JsonProperty("updateStationCode")]
        public string updateStationCode { get; set; }

        [JsonProperty("updateUserCode")]
        public string updateUserCode { get; set; }

        [JsonProperty("updateTime")]
        public string updateTime { get; set; }

        /// <summary>
        /// The JSON key here is "remarks", plural.
        /// </summary>
        [JsonProperty("remarks")]
        public string remarks { get; set; }

        /// <summary>
        /// isDeleted and versionNo are strings, so callers must parse them before using them as a
        /// flag or a number.
        /// </summary>
        [JsonProperty("isDeleted")]
        public string isDeleted { get; set; }

        [JsonProperty("versionNo")]
        public string versionNo { get; set; }

        [JsonProperty("callPhone")]
        public string callPhone { get; set; }

        [JsonProperty("mobilePhone")]
        public string mobilePhone { get; set; }

        [JsonProperty("callType")]
        public string callType { get; set; }
    }
}
