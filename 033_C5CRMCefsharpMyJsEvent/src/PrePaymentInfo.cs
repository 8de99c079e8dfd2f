/*
 * Carries one record of claim data as a flat property bag with no logic: scalar fields, nested
 * problem details, and lists of approvals and attachments. With default Json.NET settings, members
 * without a JsonProperty attribute are read and written under their own C# names. That leaves the
 * four renamed members ("pro", "listApprove", "listCca", "bi") as the only ones whose JSON keys
 * differ from the property names.
 */
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    [Serializable]

    public class PrePaymentInfo
    {
        public string ClaimId { get; set; }

        public string AssociatorTel { get; set; }


        public string OpenId { get; set; }

        /// <summary>
        /// Nullable, so a missing or null timestamp stays null instead of becoming
        /// DateTime.MinValue; the same holds for every DateTime? and int? member of this type.
        /// </summary>
        public DateTime? ApproveInfoTime { get; set; }

        public DateTime? ApproveProvTime { get; set; }

        public DateTime? ApproveHeadTime { get; set; }

        public DateTime? ReportInfoTime { get; set; }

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

        public string Id { get; set; }

        public string RegisterName { get; set; }

        public string RegisterCode { get; set; }

        public int? BigProblemId { get; set; }

        public int? ClaimState { get; set; }

        public string ComplaintId { get; set; }

        /// <summary>
        /// Kept as text, unlike ClaimAmount, so no numeric parsing, format check or rounding
        /// happens on it.
        /// </summary>
        public string PaymentAmount { get; set; }

        public DateTime? PaymentTime { get; set; }

        public string PaymentResult { get; set; }

        public string WaybillNo { get; set; }

        public string CustomerType { get; set; }

        public string CustomerName { get; set; }

        public string CustomerTel { get; set; }

        /// <summary>
        /// Non-nullable: if the key is absent it stays 0, and with default Json.NET settings a JSON
        /// null here makes deserialization throw; ClaimAmountBefore behaves the same way.
        /// </summary>
        public decimal ClaimAmount { get; set; }

        public string ReceivableAccountsType { get; set; }

        public string OpeningBank { get; set; }

        public string AccountName { get; set; }

        public string AccountCode { get; set; }

        public string ReportChannelType { get; set; }

        public string ReportVipMobile { get; set; }

       
        public string CustomerRemark { get; set; }

        public int? FilesId { get; set; }

        public int? DeleteTag { get; set; }

        public string ProvinceName { get; set; }

        public string BigProblemName { get; set; }

        /// <summary>
        /// Lower-camel C# name, so with default settings its JSON key is exactly registerProvCode,
        /// unlike the Pascal-case keys around it.
        /// </summary>
        public string registerProvCode { get; set; }

        public string registerProvName { get; set; }

        public string ApproveProvCode { get; set; }

        public string ApproveProvName { get; set; }

        public string ApproveHeadCode { get; set; }

        public string ApproveHeadName { get; set; }

        public string ApproveCode { get; set; }

        public string ApproveName { get; set; }

        public int? YsBillState { get; set; }

        public int? YfBillState { get; set; }

        public decimal ClaimAmountBefore { get; set; }

        public string ApproverContent { get; set; }

        [JsonProperty(PropertyName = "pro")]
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

       

        /// <summary>
        /// Stays null when the key is absent from the JSON, so code iterating it needs a null
        /// check; the same applies to ClaimAttachInfos.
        /// </summary>
        [JsonProperty(PropertyName = "listApprove")]
        public List<ClaimApprovInfo> ClaimApprovInfos { get; set; }

        [JsonProperty(PropertyName = "listCca")]
        public List<ClaimAttachInfo> ClaimAttachInfos { get; set; }

        [JsonProperty(PropertyName = "bi")]
        public ProblemInfo ProblemInfo { get; set; }

        public string AcceptUserMark { get; set; }

        public string AcceptUserCode { get; set; }

        
        public string AcceptUserName { get; set; }
       
        public string AcceptStationCode { get; set; }
       
        public string AcceptStationName { get; set; }

        public int? RevokeType { get; set; }
       
        public string RevokeReason { get; set; }
    }
}
