/*
 * Holds one complaint's Id with its accept and assist station codes; data only.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 转单记录的投诉单
    /// </summary>
    public class TurnRecordComplaintProblemInfo
    {
        public string AcceptStationCode { get; set; }
        public string AssistStationCode { get; set; }
        public string Id { get; set; }
    }
}
