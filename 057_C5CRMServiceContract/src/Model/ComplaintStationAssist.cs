/*
 * One station assist record on a complaint. It holds the complaining and responsible stations, the
 * assist type, percentage and states, and who processed it and when.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉网点协办
    /// </summary>
    public class ComplaintStationAssist
    {
        public int ActiveAssistReason { get; set; }
        /// <summary>
        /// ActivedAssistState and AppealStatus are nullable, so null means not set. The plain int
        /// fields such as AssistType and ComplaintType default to 0 instead.
        /// </summary>
        public int? ActivedAssistState { get; set; }
        public int? AppealStatus { get; set; }
        public int AssistPercent { get; set; }
        public int AssistType { get; set; }
        public string ComplaintId { get; set; }
        public string ComplaintStationCode { get; set; }
        public string ComplaintStationName { get; set; }
        public string ComplaintStationType { get; set; }
        public DateTime? ComplaintTime { get; set; }
        public int ComplaintType { get; set; }
        /// <summary>
        /// DeleteTag is an int here but a string in ComplaintApplyFileInfo.
        /// </summary>
        public int DeleteTag { get; set; }
        public string Id { get; set; }
        public string LiablityStationCode { get; set; }
        public string LiablityStationName { get; set; }
        public int PlatformComplaintType { get; set; }
        public string ProcessStationCode { get; set; }
        public DateTime? ProcessTime { get; set; }
        public string ProcessUserCode { get; set; }
        public string ProcessUserName { get; set; }
        public string Remark { get; set; }
    }
}
