/*
 * Holds the data for a station's reply to a complaint as plain settable properties, with no
 * validation or behavior of its own.
 */
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 网点回复请求实体
    /// </summary>
    public class CrmComplaintAReplyInsertRequest
    {
        public string ComplaintId { get; set; }
        public string ReplyMsgContent { get; set; }
        public string ReplyContent { get; set; }
        public int CbbCainiao { get; set; }
        public string PhoneNo { get; set; }
        public string ReplyUserCode { get; set; }
        public string ReplyUserName { get; set; }
        public string ReplyStationCode { get; set; }
        public string ReplyStationName { get; set; }
        public string ReplyStationType { get; set; }
        /// <summary>
        /// Unset value-typed properties keep their defaults: false for these flags, 0 for
        /// ClaimValue, CbbCainiao and isHaveDuty, and DateTime.MinValue for ReplyTime.
        /// </summary>
        public bool ChkApplyComplete { get; set; }
        public bool ChkComplaintAppeal { get; set; }
        public bool ChkCancelApplyComplete { get; set; }
        public bool ChkReplyCaiNiao { get; set; }
        public decimal ClaimValue { get; set; }
        public int isHaveDuty { get; set; }
        /// <summary>
        /// Starts as null, not an empty list, until a caller assigns it; the element type comes
        /// from the service contract model namespace.
        /// </summary>
        public IList<C5.CRM.Service.Contract.Model.CrmComplaintApplyFileIdResponse> Files { get; set; }
        public System.DateTime ReplyTime { get; set; }
        //网点备注
        public string Remark { get; set; }
        /// <summary>
        /// 申请完成确认临时信息
        /// </summary>
        public string ComplaintApplyConfirmInfo { get; set; }
    }
}
