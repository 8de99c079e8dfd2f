/*
 * Holds one change made to a logistics feedback record: who made it and for which organisation,
 * when, what changed, and an integer result code.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    /// 物流反馈变更记录实体类
    /// </summary>
    public class LhOpinionModify : BaseRequestModel
    {
        public string id { get; set; }
        public string opinionId { get; set; }
        public string modifyOrgCode { get; set; }
        public string modifyOrgName { get; set; }
        public string modifyCode { get; set; }
        public string modifyName { get; set; }
        public DateTime modifyTime { get; set; }
        public string modifyInfo { get; set; }
        public int modifyResult { get; set; }
        /// <summary>
        /// The same field appears on LhOpinionReport, whose modifyList holds these records.
        /// </summary>
        public string reportCode { get; set; }
    }
}
