/*
 * Holds one row of incoming call statistics: waybill, phone, call and complaint times, type codes,
 * and the accepting user, station, province and area codes.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 来电统计
    /// </summary>
    public class StatisticsIncomingCallInfo
    {
        public string WaybillNo { get; set; }
        public string CustomerTelephone { get; set; }
        /// <summary>
        /// Unlike the query criterion, times and type codes here are nullable, so a row may lack
        /// them.
        /// </summary>
        public DateTime? IncomingCallTime { get; set; }

        /// <summary>
        /// 来电类型
        /// </summary>
        public int? IncomingCallType { get; set; }

        /// <summary>
        /// 业务类型（BusinessType）
        /// </summary>
        public int? TypeCode { get; set; }

        /// <summary>
        /// IsC5Acceptance is a string, not a bool, so this type does not limit its values.
        /// </summary>
        public string IsC5Acceptance { get; set; }
        public string StatictisTypeName { get; set; }
        public DateTime? ComplaintTime { get; set; }
        public string AcceptUserName { get; set; }
        public string AcceptStationCode { get; set; }
        public string AcceptStationName { get; set; }
        public string ProvinceCode { get; set; }
        public string ManageAreaCode { get; set; }
    }
}
