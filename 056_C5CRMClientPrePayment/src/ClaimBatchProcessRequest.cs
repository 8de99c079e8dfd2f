/*
 * Batch request: a list of string ids with one optional claim state and two optional approval
 * times.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Client.PrePayment
{
    public class ClaimBatchProcessRequest
    {
        public List<string> List { get; set; }
        public int? ClaimState { get; set; }
        //省公司领导审批时间
        public DateTime? ApproveProvTime { get; set; }
        //总公司领导审批时间
        public DateTime? ApproveHeadTime { get; set; }
    }
}
