using Newtonsoft.Json;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 集中管理中心Resp类（返回码）
    /// </summary>
    [System.Serializable]
    public class CentralizedRespCriterion
    {
        /// <summary>
        /// 每页个数
        /// </summary>
        [JsonProperty("limit")]
        public string Limit { get; set; }

        /// <summary>
        /// Mapped from the JSON key "morePage". Like every member here it is a string, so callers
        /// must parse it themselves.
        /// </summary>
        [JsonProperty("morePage")]
        public string MorePage { get; set; }

        /// <summary>
        /// 第几页
        /// </summary>
        [JsonProperty("pageNo")]
        public string PageNo { get; set; }

        /// <summary>
        /// JSON "start". Kept as text like the other paging values; Limit, PageNo and Total need
        /// parsing before any arithmetic.
        /// </summary>
        [JsonProperty("start")]
        public string Start { get; set; }

        /// <summary>
        /// 总件数
        /// </summary>
        [JsonProperty("total")]
        public string Total { get; set; }

        /// <summary>
        /// 子区域编码
        /// </summary>
        [JsonProperty("areacode")]
        public string Areacode { get; set; }

        /// <summary>
        /// 子区域编码
        /// </summary>
        [JsonProperty("subAreaCode")]
        public string Code { get; set; }

        /// <summary>
        /// 省编码
        /// </summary>
        [JsonProperty("prov")]
        public string prov { get; set; }

        /// <summary>
        /// 1是龙华 2是中心
        /// </summary>
        [JsonProperty("scene")]
        public string scene { get; set; }
    }
}
