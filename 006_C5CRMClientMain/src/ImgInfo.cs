/*
 * JSON data class pairing an image's "url" with its "type" string.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Client.Main
{
    [Serializable]
    public class ImgInfo
    {
        [JsonProperty("url")]
        public string url { get; set; }
        [JsonProperty("type")]
        public string type { get; set; }
    }
}
