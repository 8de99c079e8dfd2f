/*
 * JSON data class for one menu or message entry; every member is a string mapped to the JSON key
 * named in its attribute.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Client.Main
{
    [Serializable]
   public class MenuInfo
    {
        /// <summary>
        /// Public fields and the properties below both serialize through their JsonProperty names,
        /// so turning a field into a property leaves the JSON unchanged.
        /// </summary>
        [JsonProperty("name")]
        public string name;
        [JsonProperty("dllName")]
        public string dllName;
        [JsonProperty("url")]
        public string url;

        /**
        *跳转类型
        */
        [JsonProperty("forwardType")]
        public string forwardType;
        /**
        * 跳转值
        */
        [JsonProperty("forwardValue")]
        public string forwardValue;

        /**
        * 额外参数
        */
        [JsonProperty("extraInfo")]
        public string extraInfo;
        /**
        * (发送时间)
        */
        [JsonProperty("sendTime")]
        public string sendTime { get; set; }
        /**
        * (唯一id)
        */
        [JsonProperty("id")]
        public string id { get; set; }
        /**
        * (消息类型)
        */
        [JsonProperty("msgType")]
        public string msgType { get; set; }
    }
}
