/*
 * Holds one duty record for display: the liable station, area and person, big and small duty
 * problem ids and names, money as strings, appeal data, string timestamps, and three nested
 * objects: the appeal (al), the complaint (prm) and sp. Unlike DutyPenalty, which shares most of
 * these names, prm and sp here are typed objects and dutyType is a Nullable<int>, not a string.
 */
using System;

namespace C5.CRM.Client.Penalty
{
    public class DutyList
    {
        /// <summary>
        /// The appeal tied to this duty, or null when none was supplied.
        /// </summary>
        public DutyAppeal al { get; set; }
        public string appealCount { get; set; }
        public string appealRemainingTime { get; set; }
        public string appealType { get; set; }
        public string areaLiableAppealType { get; set; }
        public string areaLiableCode { get; set; }
        public string areaLiableName { get; set; }
        public string billNo { get; set; }
        public string complaintId { get; set; }
        public string completeTime { get; set; }
        public string createStationCode { get; set; }
        public string createStationName { get; set; }
        public string createTime { get; set; }
        public string createUserCode { get; set; }
        public string createUserName { get; set; }
        public string deleteTag { get; set; }
        public string dutyBigProblemId { get; set; }
        public string dutyBigProblemName { get; set; }
        /// <summary>
        /// Money is stored as a string, as is originalDutyMoney, so both must be parsed before they
        /// are compared.
        /// </summary>
        public string dutyMoney { get; set; }
        public string dutySmallProblemName { get; set; }
        public string dutySmallProblemmId { get; set; }
        /// <summary>
        /// The type is null when it was never assigned, while DutyPenalty.dutyType is a string.
        /// </summary>
        public Nullable<int> dutyType { get; set; }
        public string id { get; set; }
        public string isAreaLiable { get; set; }
        public string isStationLiable { get; set; }
        public string lastReplyTime { get; set; }
        public string originalDutyMoney { get; set; }
        public string personLiableCode { get; set; }
        public string personLiableName { get; set; }
        /// <summary>
        /// The full complaint this duty belongs to, carrying its own nested problem, claim and
        /// station objects.
        /// </summary>
        public ComplaintProblemResp prm { get; set; }
        public string processContent { get; set; }
        public string processStationCode { get; set; }
        public string processTime { get; set; }
        public string processUserCode { get; set; }
        public string processUserName { get; set; }
        public string punishCreateTime { get; set; }
        public string registerTime { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// sp is a typed DutySmallProblem object here, while DutyPenalty.sp is a plain string.
        /// </summary>
        public DutySmallProblem sp { get; set; }
        public string stateId { get; set; }
        public string stationCode { get; set; }
        public string stationName { get; set; }
        public string updateStationCode { get; set; }
        public string updateStationName { get; set; }
        public string updateTime { get; set; }
        public string updateUserCode { get; set; }
        public string updateUserName { get; set; }
        public string waybillOrOrderNo { get; set; }
        public string dutyAppealStationCode { get; set; }
        public string dutyAppealStationName { get; set; }
        public string stationConfirmTime { get; set; }
        public string areaLiableConfirmTime { get; set; }
    }
}
