/*
 * Paging and sorting fields for list requests. All values are strings, serialized under the
 * camel-case JSON names in the attributes.
 */
using System;
using Newtonsoft.Json;

namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// 分页查询请求基类
    /// </summary>
    [Serializable]
    public class PageInfo
    {
        [JsonProperty("pageNo")]
        public string PageNo { get; set; }

        /// <summary>
        /// Start and PageNo are sent independently; nothing here keeps them consistent.
        /// </summary>
        [JsonProperty("start")]
        public string Start { get; set; }

        [JsonProperty("limit")]
        public string Limit { get; set; }

        [JsonProperty("orderBySort")]
        public string OrderBySort { get; set; }

        [JsonProperty("orderByField")]
        public string OrderByField { get; set; }
    }
}
