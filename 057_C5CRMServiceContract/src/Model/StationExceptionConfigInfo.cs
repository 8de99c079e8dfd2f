/*
 * Records a station exception with its start and end times and the transfer station, taking shared
 * fields from BaseBasicDataInfo.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 网点异常配置
    /// </summary>
    public class StationExceptionConfigInfo : BaseBasicDataInfo
    {
        public string ExceptionStationCode { get; set; }
        public string ExceptionStationName { get; set; }
        public string TransferStationCode { get; set; }
        public string TransferStationName { get; set; }
        /// <summary>
        /// Both bounds are nullable DateTime, so either one may be null.
        /// </summary>
        public DateTime? ExceptionStartTime { get; set; }
        public DateTime? ExceptionEndTime { get; set; }
    }
}
