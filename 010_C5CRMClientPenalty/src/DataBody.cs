/*
 * A generic page of results. items holds rows of type T, and the paging fields are strings that
 * JsonProperty maps to the same JSON names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace C5.CRM.Client.Penalty
{
    [Serializable]
    public class DataBody<T>
    {
        [JsonProperty("items")]
        public List<T> items { get; set; }//列表
        [JsonProperty("limit")]
        public string limit { get; set; }
        [JsonProperty("morePage")]
        public string morePage { get; set; }
        [JsonProperty("pageNo")]
        public string pageNo { get; set; }
        [JsonProperty("start")]
        public string start { get; set; }
        /// <summary>
        /// total is a string, so callers must parse it before computing page counts.
        /// </summary>
        [JsonProperty("total")]
        public string total { get; set; }

    }
}
