/*
 * JSON data class holding one string value under the "rm" key.
 */
using Newtonsoft.Json;
using System;
namespace C5.CRM.Client.Main
{
    [Serializable]
   public class GetCaiNiaoToken
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        [JsonProperty("rm")]
        public string rm { get; set; }
    }
}
