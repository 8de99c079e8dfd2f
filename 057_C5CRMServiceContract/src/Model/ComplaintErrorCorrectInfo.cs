/*
 * One correction entry for a problem item, recording the complaint and waybill, the kind of
 * correction, when it was made, by whom and from which station.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 问题件纠错记录
    /// </summary>
    public class ComplaintErrorCorrectInfo
    {
        public string ComplaintId { get; set; }
        public string WaybillNo { get; set; }

        /// <summary>
        /// 纠错类型（CorrectErrorType的值）
        /// </summary>
        public int? CorrectType { get; set; }

        /// <summary>
        /// Nullable, so an unset correction time stays null rather than becoming the minimum date.
        /// </summary>
        public DateTime? CorrectTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        public string Remark { get; set; }
    }
}
