/*
 * Carries a waybill number, boolean switches for extra data, and machine and station identifiers;
 * the switches default to false.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class WaybillNoRequest
    {
        public String WaybillNo { get; set; }
        public Boolean getMobile;
        public Boolean getFlag;
        public Boolean getImage;
        public Boolean getProblem;
        public Boolean getGoods;
        public string mac;
        public string machineGuid;
        public string stationCode;
    }
}
