/*
 * Defines a bill-details lookup: a request carrying one aoId field, and a result row of
 * organization, payment status, payment times, amount and message fields.
 */
using System;
using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class BillDetialsInfo
    {
        /// <summary>
        /// There are no JsonProperty attributes, so the JSON keys must match these property names
        /// exactly. Nullable members stay null when the payload leaves them out.
        /// </summary>
        public string szOrgCode { get; set; }
        public string szOrgName { get; set; }
        public int? payStatus { get; set; }
        public string payStatusName { get; set; }
        public DateTime? launchPayTime { get; set; }
        public DateTime? actualPayTime { get; set; }
        public string szTypeName { get; set; }
        public string settleOrgName { get; set; }
        public string collectBranchObject { get; set; }
        public double? amount { get; set; }
        public string launchPayMsg { get; set; }
        public string payObjTypeName { get; set; }
    }

    public class BillDetialsRequest
    {
        public string aoId;
    }
}
