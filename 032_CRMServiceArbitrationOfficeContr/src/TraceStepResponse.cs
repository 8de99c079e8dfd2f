/*
 * Describes one trace step of a waybill under a liability record, with time bounds, an
 * organization code and customer details. Times are kept as strings, and the numeric and flag
 * fields are nullable, so a missing value arrives as null rather than as zero or false.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class TraceStepResponse
    {
        public string Id { get; set; }
        public string LiabilityId { get; set; }
        public string WaybillNo { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// 只有接收网点时有这两个时间和网点CODE
        /// </summary>
        public string StartTime { get; set; }

        public string EndTime { get; set; }
        public string OrgCode { get; set; }

        public int? ProductMark { get; set; }
        
        public string KeyCodeList { get; set; }
         /// <summary>
         /// 客户等级
         /// </summary>
        public int? customerStarLevel { get; set; }
         /// <summary>
         /// 客户code
         /// </summary>
        public string customerCode { get; set; }
         /// <summary>
         /// 是否为集中揽件
         /// </summary>
        public bool? CentralizedGroupFlag { get; set; }

        /// <summary>
        /// IsDirectCustomer is a nullable int, not a bool like CentralizedGroupFlag, so callers
        /// compare it as a number.
        /// </summary>
        public int? IsDirectCustomer { get; set; }
    }
}
