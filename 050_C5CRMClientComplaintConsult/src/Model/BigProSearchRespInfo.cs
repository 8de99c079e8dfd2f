/*
 * Holds one big-problem record exchanged as JSON through Newtonsoft.Json, with plain
 * auto-properties plus three derived Yes/No texts. Each text is computed from its matching count
 * string when read. Assigning a text can only reset that count to "0", so the counts are the only
 * state the texts and setters share. When a count key comes before a disagreeing text key in one
 * JSON object, the text wins and the count becomes "0"; in the opposite order the later count
 * overwrites whatever the setter did.
 */
using System;
using Newtonsoft.Json;

namespace C5.CRM.Client.ComplaintConsult.Model
{
    [Serializable]
    public class BigProSearchRespInfo
    {
        /// <summary>
        /// A JSON null for Id is skipped rather than assigned, so Id keeps 0; with no name given,
        /// the key written under default settings is "Id".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Id
        {
            get;
            set;
        }

        [JsonProperty("problemName")]
        public string ProblemName
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FirstReplyEffective
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CaseDuration
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CheckDuration
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ClosingDuration
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TimeoutDuration
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Valid
        {
            get;
            set;
        }

        [JsonProperty("createStationCode")]
        public string CreateStationCode
        {
            get;
            set;
        }

        [JsonProperty("createStationName")]
        public string CreateStationName
        {
            get;
            set;
        }

        [JsonProperty("createUserName")]
        public string CreateUserName
        {
            get;
            set;
        }

        /// <summary>
        /// CreateTime is parsed into a DateTime while UpdateTime keeps the raw text; a null or
        /// missing createTime leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime CreateTime
        {
            get;
            set;
        }

        [JsonProperty("updateUserName")]
        public string UpdateUserName
        {
            get;
            set;
        }

        [JsonProperty("updateTime")]
        public string UpdateTime
        {
            get;
            set;
        }

        [JsonProperty("remark")]
        public string Remark
        {
            get;
            set;
        }

        //是否映射品类
        [JsonProperty("mappingCategoryCount")]
        public string mappingCategoryCount { get; set; }
        //是否映射延误环节
        [JsonProperty("delayMappingCount")]
        public string delayMappingCount { get; set; }
        //是否映射责任环节
        [JsonProperty("dutyMappingCount")]
        public string dutyMappingCount { get; set; }

        /// <summary>
        /// Display-only Yes/No text derived from mappingCategoryCount: null, empty or "0" gives
        /// "否", any other count gives "是". The setter discards the incoming value and, when it
        /// differs from that reading, resets the count to "0".
        /// </summary>
        [JsonProperty("isMappingCategory")]
        public string isMappingCategory
        {
            get
            {
                // Only null, empty or the exact text "0" counts as 否; "00", " 0" or "-1" all give
                // 是, since no numeric parsing is done.
                if (string.IsNullOrEmpty(mappingCategoryCount) || mappingCategoryCount.Equals("0"))
                {
                    return "否";
                }
                else
                    return "是";
            }
            // String != compares values, so assigning "是" while the count is "2" changes nothing,
            // while "否", null or any other text sets the count to "0"; the setter never makes a
            // count non-zero.
            set { if (value != isMappingCategory) mappingCategoryCount = "0"; }
        }

        /// <summary>
        /// Same rule as isMappingCategory, driven by delayMappingCount. Assigning the other
        /// reading, including during deserialization, resets the count to "0".
        /// </summary>
        [JsonProperty("isDelayMapping")]
        public string isDelayMapping
        {
            get
            {
                if (string.IsNullOrEmpty(delayMappingCount) || delayMappingCount.Equals("0"))
                {
                    return "否";
                }
                else
                    return "是";
            }
            // Round trip example: delayMappingCount "1" is written out with isDelayMapping "是",
            // and reading that back with the count key first leaves "1" intact.
            set { if (value != isDelayMapping) delayMappingCount = "0"; }
        }

        /// <summary>
        /// Same rule as isMappingCategory, driven by dutyMappingCount. Assigning the other reading
        /// resets the count to "0" and the getter then reports "否".
        /// </summary>
        [JsonProperty("isDutyMapping")]
        public string isDutyMapping
        {
            get
            {
                if (string.IsNullOrEmpty(dutyMappingCount) || dutyMappingCount.Equals("0"))
                {
                    return "否";
                }
                else
                    return "是";
            }
            // Because the setter reads the getter, the comparison uses whatever dutyMappingCount
            // holds at that moment; on a freshly built object the getter gives "否".
            set { if (value != isDutyMapping) dutyMappingCount = "0"; }
        }

    }
}
