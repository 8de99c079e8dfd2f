/*
 * Maps a recipient record to and from JSON through Newtonsoft.Json. Each JsonProperty attribute
 * fixes the camel-case key for its string property, so renaming a C# property does not change the
 * JSON key.
 */
using Newtonsoft.Json;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 代收人信息实体
    /// </summary>
    public class ImageReceiveInfo
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("desOrgCode")]
        public string DesOrgCode { get; set; }

        /// <summary>
        /// The key is matched as written here, so incoming JSON must use exactly this spelling to
        /// fill the property.
        /// </summary>
        [JsonProperty("inputRecipientAdress")]
        public string InputRecipientAdress { get; set; }

        [JsonProperty("inputRecipientCityId")]
        public string InputRecipientCityId { get; set; }

        [JsonProperty("inputRecipientComplany")]
        public string InputRecipientComplany { get; set; }

        [JsonProperty("inputRecipientCountyId")]
        public string InputRecipientCountyId { get; set; }

        [JsonProperty("inputRecipientMobile")]
        public string InputRecipientMobile { get; set; }

        [JsonProperty("inputRecipientName")]
        public string InputRecipientName { get; set; }

        [JsonProperty("inputRecipientPhone")]
        public string InputRecipientPhone { get; set; }

        [JsonProperty("inputRecipientProvinceId")]
        public string InputRecipientProvinceId { get; set; }

        /// <summary>
        /// Held as a string, unlike the int? status fields of the other records.
        /// </summary>
        [JsonProperty("checkStatus")]
        public string CheckStatus { get; set; }
    }
}
