/*
 * Stores one station's base setting as a DataType and DataValue text pair, with a string Id and
 * create and update audit fields.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 网点基础配置
    /// </summary>
    public class StationBaseConfigInfo
    {
        public string CreateStationCode { get; set; }
        /// <summary>
        /// Audit times are nullable, so null marks a time that was never set.
        /// </summary>
        public DateTime? CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        /// <summary>
        /// Both DataType and DataValue are plain strings, so this type does no conversion or range
        /// check.
        /// </summary>
        public string DataType { get; set; }
        public string DataValue { get; set; }
        public string Id { get; set; }
        public string StationCode { get; set; }
        public string UpdateStationCode { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string UpdateUserCode { get; set; }
        public string UpdateUserName { get; set; }
    }
}
