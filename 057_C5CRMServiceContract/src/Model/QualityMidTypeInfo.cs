/*
 * Defines three quality-inspection models: a mid-level type row with audit fields, and two classes
 * with no members, QualityErrorInfo and QualityQueryDetailsInfo.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 质检中类
    /// </summary>
    public class QualityMidTypeInfo
    {
        public int MidTypeID { get; set; }
        public int BigTypeID { get; set; }
        public string Name { get; set; }
        public int Score { get; set; }
        public int SelectionType { get; set; }
        public string Flag { get; set; }
        /// <summary>
        /// CreateTime and UpdateTime are non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string CreateSationCode { get; set; }
        public DateTime UpdateTime { get; set; }
        public string UpdateUserCode { get; set; }
        public string UpdateUserName { get; set; }
        public string UpdateStationCode { get; set; }
    }

    /// <summary>
    /// 质检差错统计
    /// </summary>
    public class QualityErrorInfo
    {
    }

    /// <summary>
    /// 质检明细导出
    /// </summary>
    public class QualityQueryDetailsInfo
    {
    }
}
