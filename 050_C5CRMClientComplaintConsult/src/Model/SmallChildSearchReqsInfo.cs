/*
 * Carries the filter for a child-problem search under camelCase keys; name, valid flag and both
 * parent ids are sent as strings, and the rest comes from PageInfo.
 */
using System;
using Newtonsoft.Json;

namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// 子问题查询请求模型
    /// </summary>
    [Serializable]
    public class SmallChildSearchReqsInfo : PageInfo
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

        [JsonProperty("smallProblemId")]
        public string SmallProblemId
        {
            get;
            set;
        }
    }
}
