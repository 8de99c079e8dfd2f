/*
 * Holds one result row of per-staff order settings; every number and OrderConfigTime are nullable,
 * so a missing value stays null rather than 0.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 员工分单均值配置（查询结果行）
    /// </summary>
    public class StaffAverageConfigInfo
    {
        public int? ComplaintType { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public int? OrderLimit { get; set; }
        public int? SurplusOrderCount { get; set; }
        public int? OrderCount { get; set; }
        public DateTime? OrderConfigTime { get; set; }
        public int? CompleteCount { get; set; }
    }
}
