/*
 * Carries a waybill number with its sending station id, name and date, all as strings.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class CostStationRequest
    {
        public String WaybillNo { get; set; }
        public String SendStationId { get; set; }
        public String SendStationName { get; set; }
        public String SendDate { get; set; }
    }
}
