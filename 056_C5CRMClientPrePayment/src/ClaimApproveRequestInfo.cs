/*
 * Request form of ClaimApprovInfo, with the same approver, comment and audit fields, but
 * CreateTime and UpdateTime are nullable and RevokeType is absent. None of the properties carry
 * JsonProperty, so their JSON names follow the serializer's settings.
 */
using System;

namespace C5.CRM.Client.PrePayment
{
    public class ClaimApproveRequestInfo
    {
        public string Id { get; set; }
        public string ClaimId { get; set; }
        public string ApproverCode { get; set; }
        public string ApproverName { get; set; }
        public string ApproverStationCode { get; set; }
        public string ApproverStationName { get; set; }
        public string ApproverStationLevel { get; set; }
        public string ApproverContent { get; set; }
        /// <summary>
        /// DeleteTag stays a plain int, so it holds 0 rather than null when unset.
        /// </summary>
        public int DeleteTag { get; set; }
        public string Remark { get; set; }
        public DateTime? CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        public string UpdateStationName { get; set; }
        public string UpdateUserCode { get; set; }
        public string UpdateUserName { get; set; }
        public string UpdateStationCode { get; set; }
        public DateTime? UpdateTime { get; set; }

        public int? ApproveType { get; set; }
    }

}
