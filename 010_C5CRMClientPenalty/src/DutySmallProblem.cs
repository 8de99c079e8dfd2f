/*
 * Holds one small-problem record as string properties for Json.NET. Two properties are marked
 * JsonIgnore and derived from other members: the big-problem type is read from bp, and a yes/no
 * label is read from dutyMappingCount.
 */
using System;
using C5.CRM.Client.InformationSearch;

namespace C5.CRM.Client.Penalty
{
    public class DutySmallProblem
    {
        public string createStationCode { get; set; }
        public string createStationName { get; set; }
        public string createTime { get; set; }
        public string createUserCode { get; set; }
        public string createUserName { get; set; }
        public string deleteTag { get; set; }
        public string dutyBigProblemId { get; set; }

        /// <summary>
        /// Yields bp's problemType, or null when bp is null; it is not serialized.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string dutyBigProblemType { get { return bp?.problemType; } }

        public string dutyBigProblemName { get; set; }
        public string id { get; set; }
        public string levelType { get; set; }
        public string paymentStandard { get; set; }
        public string problemType { get; set; }
        public string refinementStandard { get; set; }
        public string updateStationCode { get; set; }
        public string updateStationName { get; set; }
        public string updateTime { get; set; }
        public string updateUserCode { get; set; }
        public string updateUserName { get; set; }
        public string valid { get; set; }
        public string versionNo { get; set; }

        [Obsolete]
        public DutyBigProblem bp { get; set; }
        
        public string remark { get; set; }

        [Obsolete]
        public string dutyMappingCount { get; set; }

        /// <summary>
        /// Returns "否" when dutyMappingCount is null, empty or "0", and "是" otherwise; for example,
        /// "3" gives "是". Assigning any value resets dutyMappingCount to "0", so the assigned value
        /// is discarded.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string dutyMappingName { get => string.IsNullOrEmpty(dutyMappingCount) || dutyMappingCount.Equals("0") ? "否" : "是"; set => dutyMappingCount = "0"; }
    }
}
