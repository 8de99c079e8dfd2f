using Newtonsoft.Json;
using System;

namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// 大件查询条件
    /// </summary>
    [Serializable]
    public class BigProSearchReqsInfo : PageInfo
    {
        /// <summary>
        /// 问题名称
        /// </summary>
        [JsonProperty("problemName")]
        public string ProblemName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty("valid")]
        public string Valid { get; set; }
    }
}
