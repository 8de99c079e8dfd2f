/*
 * Holds one penalty record with most of the fields of DutyList. It lacks appealRemainingTime and
 * the two confirm times, and it adds levelType and dutyProportion. DutyPenaltyList wraps a list of
 * these records. prm and sp are plain strings here instead of nested objects, and appealCount is a
 * non-nullable int, so an unset count reads as 0 rather than null. Money and proportion values
 * stay strings and are never parsed here.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.Penalty
{
    public class DutyPenalty
    {
        public DutyAppeal al { get; set; }
        /// <summary>
        /// Because this is a plain int, an unassigned count is 0, which looks the same as zero
        /// appeals.
        /// </summary>
        public int appealCount { get; set; }
        public string appealType { get; set; }
        public string areaLiableAppealType { get; set; }
        public string areaLiableCode { get; set; }
        public string areaLiableName { get; set; }

        /// <summary>
        /// 单编号（无匹配条件的）
        /// </summary>
        public string billNo { get; set; }

        public string complaintId { get; set; }

        /// <summary>
        /// 认责时间
        /// </summary>
        public string completeTime { get; set; }

        public string createStationCode { get; set; }
        public string createStationName { get; set; }

        /// <summary>
        /// 判责时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 判责人员工号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 判责人名
        /// </summary>
        public string createUserName { get; set; }

        public string deleteTag { get; set; }
        public string dutyBigProblemId { get; set; }
        /// <summary>
        /// The big-problem id and name are separate strings, and nothing here checks that they
        /// match.
        /// </summary>
        public string dutyBigProblemName { get; set; }

        /// <summary>
        ///责任金额
        /// </summary>
        public string dutyMoney { get; set; }

        public string dutySmallProblemId { get; set; }
        public string dutySmallProblemName { get; set; }
        public string dutyType { get; set; }
        public string id { get; set; }
        public string isAreaLiable { get; set; }
        public string isStationLiable { get; set; }
        public string lastReplyTime { get; set; }
        public string levelType { get; set; }
        public string originalDutyMoney { get; set; }
        public string personLiableCode { get; set; }
        public string personLiableName { get; set; }
        /// <summary>
        /// This is a string, not the ComplaintProblemResp object that DutyList.prm holds, and
        /// nothing here parses its content.
        /// </summary>
        public string prm { get; set; }
        public string processContent { get; set; }
        public string processStationCode { get; set; }
        public string processTime { get; set; }
        public string processUserCode { get; set; }
        public string processUserName { get; set; }
        public string punishCreateTime { get; set; }
        public string registerTime { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// This is a string, not the typed object that DutyList.sp holds.
        /// </summary>
        public string sp { get; set; }
        public string stateId { get; set; }
        public string stationCode { get; set; }

        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string stationName { get; set; }

        public string updateStationCode { get; set; }
        public string updateStationName { get; set; }
        public string updateTime { get; set; }
        public string updateUserCode { get; set; }
        public string updateUserName { get; set; }
        public string waybillOrOrderNo { get; set; }
        public string dutyAppealStationCode { get; set; }
        public string dutyAppealStationName { get; set; }
        /// <summary>
        /// The value is kept as text like dutyMoney, and nothing here checks its range or format.
        /// </summary>
        public string dutyProportion { get; set; }
    }

    /// <summary>
    /// A wrapper whose only member is the list of penalty records.
    /// </summary>
    public class DutyPenaltyList
    {
        /// <summary>
        /// The class does not create the list, so it stays null until assigned.
        /// </summary>
        public IList<DutyPenalty> list { get; set; }
    }
}
