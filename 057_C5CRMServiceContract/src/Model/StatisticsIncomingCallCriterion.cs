/*
 * Carries the filters for an incoming call statistics query.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 来电统计查询条件
    /// </summary>
    public class StatisticsIncomingCallCriterion
    {
        public string AcceptStationCode { get; set; }
        public string CustomerTelephone { get; set; }
        /// <summary>
        /// The time bounds and both type codes are non-nullable, so unset values arrive as
        /// DateTime.MinValue and 0 rather than null.
        /// </summary>
        public DateTime IncomingCallEndTime { get; set; }
        public DateTime IncomingCallStartTime { get; set; }
        public int IncomingCallType { get; set; }
        public int TypeCode { get; set; }
        public string WaybillNo { get; set; }
    }
}
