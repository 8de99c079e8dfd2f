/*
 * Holds query criteria for SMS send records rather than a result: the caller's token, filters, a
 * creation time range, the sort field and direction, and PageNo with Limit for paging.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 短信发送记录
    /// </summary>
    public class CrmSendMessageResponse
    {
        public AuthUserToken AuthUserToken { get; set; }
        public string ContentReply { get; set; }
        /// <summary>
        /// The time range is non-nullable, so an unset bound is sent as DateTime.MinValue.
        /// </summary>
        public DateTime CreateTimeEnd { get; set; }
        public DateTime CreateTimeStart { get; set; }
        public string InterType { get; set; }
        public int Limit { get; set; }
        public string OrderByField { get; set; }
        public string OrderBySort { get; set; }
        public int PageNo { get; set; }
        public string SendStationCode { get; set; }
        public string SendUserName { get; set; }
    }
}
