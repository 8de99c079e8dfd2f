/*
 * Holds one child-problem record read from or written to JSON, with nested parent records in B and
 * S and flattened name texts drawn from them. BName and SName are computed from the nested objects
 * on read and ignore writes, so they only matter when serializing. The three mapping texts follow
 * the same count-driven rule as the big-problem record, and their counts are the only state behind
 * them. Most int fields skip JSON null, so a 0 can mean either an explicit zero or an absent
 * value.
 */
using System;
using Newtonsoft.Json;

namespace C5.CRM.Client.ComplaintConsult.Model
{
    [Serializable]
    public class SmallChildSearchRespInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int ApplyCompleteCostTime
        {
            get;
            set;
        }

        /// <summary>
        /// B has no JsonProperty, so it binds under key "B" (matched case-insensitively on read)
        /// and is filled as a full BigProSearchRespInfo, including that record's own mapping
        /// counts.
        /// </summary>
        public BigProSearchRespInfo B
        {
            get;
            set;
        }

        public string BName
        {
            // Returns null whenever B is null, so a record with no nested big problem still yields
            // a value instead of throwing.
            get
            {
                if (B != null)
                {
                    return B.ProblemName;
                }
                else
                    return null;
            }
            // The empty setter lets serializers and binders assign BName without error, but the
            // incoming value is discarded.
            set { }
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int BigProblemId
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int CompanyType
        {
            get;
            set;
        }

        [JsonProperty("complaintLevel")]
        public string ComplaintLevel
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int CompleteCostTime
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

        /// <summary>
        /// A JSON null leaves DateTime.MinValue here, and any text given must parse as a date or
        /// deserialization fails.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime CreateTime
        {
            get;
            set;
        }

        [JsonProperty("createUserCode")]
        public string CreateUserCode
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
        /// JSON null is ignored for this and the following int fields, so each keeps 0, the same
        /// value a real zero gives.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DeleteTag
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Fines
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Id
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int IsFine
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int IsSingle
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

        [JsonProperty("remark")]
        public string Remark
        {
            get;
            set;
        }

        public SmallProSearchRespInfo S
        {
            get;
            set;
        }

        public string SName
        {
            // Same null guard as BName, reading the nested S record's ProblemName.
            get
            {
                if (S != null)
                {
                    return S.ProblemName;
                }
                else
                    return null;
            }
            set { }
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int SerialNo
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int SmallProblemId
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int SteadyTag
        {
            get;
            set;
        }

        [JsonProperty("updateStationName")]
        public string UpdateStationName
        {
            get;
            set;
        }

        /// <summary>
        /// The key here is "UpdateTime" with a capital U, unlike the camelCase keys around it;
        /// Json.NET still binds "updateTime" on read through its case-insensitive fallback, but
        /// writes "UpdateTime".
        /// </summary>
        [JsonProperty("UpdateTime")]
        public string UpdateTime
        {
            get;
            set;
        }

        [JsonProperty("updateUserCode")]
        public string UpdateUserCode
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

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Valid
        {
            get;
            set;
        }

        [JsonProperty("versionNo")]
        public string VersionNo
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
        /// "否" when mappingCategoryCount is null, empty or "0", otherwise "是". An assignment that
        /// differs from that reading, including one read from JSON, resets the count to "0".
        /// </summary>
        [JsonProperty("isMappingCategory")]
        public string isMappingCategory
        {
            get
            {
                // Worked values: null, "" and "0" give 否; "1", "12" and "00" give 是, as only the
                // literal "0" is treated as zero.
                if (string.IsNullOrEmpty(mappingCategoryCount) || mappingCategoryCount.Equals("0"))
                {
                    return "否";
                }
                else
                    return "是";
            }
            // The setter compares against the current getter, so a JSON object carrying
            // mappingCategoryCount "4" then isMappingCategory "否" ends with the count "0"; with
            // the keys swapped, the later count "4" stands.
            set { if (value != isMappingCategory) mappingCategoryCount = "0"; }
        }

        /// <summary>
        /// Yes/No text for delayMappingCount under the same rule. Setting it to the other reading
        /// resets the count to "0".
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
            // Any value other than the current reading, null included, sets delayMappingCount to
            // "0"; nothing here can raise it above zero.
            set { if (value != isDelayMapping) delayMappingCount = "0"; }
        }

        /// <summary>
        /// Yes/No text for dutyMappingCount under the same rule. Setting it to the other reading
        /// resets the count to "0".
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
            // The count in the nested B record is separate; resetting dutyMappingCount here leaves
            // B.dutyMappingCount untouched.
            set { if (value != isDutyMapping) dutyMappingCount = "0"; }
        }
    }
}
