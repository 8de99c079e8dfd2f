/*
 * Models one small problem type, extending CrmExtendInfo with audit fields, a serial number, a
 * version number and optional fine settings; it holds data only.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 问题小类
    /// </summary>
    public class SmallProblemInfo : CrmExtendInfo
    {
        /// <summary>
        /// Nullable, so a row can exist with no BusinessBigProblemId.
        /// </summary>
        public int? BusinessBigProblemId { get; set; }
        public string ComplaintLevel { get; set; }
        public string CreateStationCode { get; set; }
        public DateTime CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        /// <summary>
        /// DeleteTag is a plain int, so an unset value reads as 0.
        /// </summary>
        public int DeleteTag { get; set; }
        /// <summary>
        /// Fines and IsFine are both nullable, so null stays distinct from a value of 0.
        /// </summary>
        public double? Fines { get; set; }
        public long Id { get; set; }
        public int? IsFine { get; set; }
        public string ProblemName { get; set; }
        public string Remark { get; set; }
        public int SerialNo { get; set; }
        public string UpdateStationCode { get; set; }
        public DateTime UpdateTime { get; set; }
        public string UpdateUserCode { get; set; }
        public string UpdateUserName { get; set; }
        public long VersionNo { get; set; }
    }
}
