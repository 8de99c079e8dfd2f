/*
 * Carries the filter for a small-problem search under camelCase keys; problem name, valid flag and
 * parent big-problem id are all strings, and the rest comes from PageInfo.
 */
using System;
using Newtonsoft.Json;

namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// 小问题查询请求模型
    /// </summary>
    [Serializable]
    public class SmallProSearchReqsInfo : PageInfo
    {
        [JsonProperty("problemName")]
        public string ProblemName
        {
            get;
            set;
        }

        [JsonProperty("valid")]
        public string Valid
        {
            get;
            set;
        }

        [JsonProperty("bigProblemId")]
        public string BigProblemId
        {
            get;
            set;
        }
    }
}
