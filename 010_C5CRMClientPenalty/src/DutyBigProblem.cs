/*
 * Describes a duty big-problem type with audit fields and a string count of linked mappings.
 * dutyMappingName turns that count into a yes/no display string.
 */
using System;
using Newtonsoft.Json;

namespace C5.CRM.Client.Penalty
{
    public class DutyBigProblem
    {
        public string createStationCode { get; set; }
        public string createStationName { get; set; }
        public string createTime { get; set; }
        public string createUserCode { get; set; }
        public string createUserName { get; set; }
        public string deleteTag { get; set; }
        public string id { get; set; }

        /// <summary>
        /// 问题类型:1客服投诉、2老问题登记
        /// </summary>
        public string problemType { get; set; }

        public string remark { get; set; }
        public string updateStationCode { get; set; }
        public string updateStationName { get; set; }
        public string updateTime { get; set; }
        public string updateUserCode { get; set; }
        public string updateUserName { get; set; }
        public string valid { get; set; }
        public string versionNo { get; set; }
        /// <summary>
        /// 关联的责任大问题数量，若为0则（签单异常）打款时不做处理
        /// </summary>
                [Obsolete] 
        public string dutyMappingCount { get; set; }

               /// <summary>
               /// JsonIgnore keeps Json.NET from reading or writing this derived value, so only
               /// dutyMappingCount travels in JSON.
               /// </summary>
               [JsonIgnore]
        public string dutyMappingName
        {
            get {
                // A null, empty or exactly "0" count yields 否. Any other text, even "00" or " 0",
                // yields 是.
                if (string.IsNullOrEmpty(dutyMappingCount) || dutyMappingCount.Equals("0"))
                {
                    return "否";
                }
                else
                    return "是";
            }
            // Any assignment, whatever its value, resets dutyMappingCount to "0", so the getter
            // then returns 否.
            set {
                dutyMappingCount = "0";
            }
        }
    }
}
