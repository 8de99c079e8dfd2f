/*
 * Carries one SMS send request: the caller's AuthUserToken, waybill and complaint ids, a
 * MessageModelType with its ParamsList, and the phone number and content.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 短信发送请求
    /// </summary>
    public class SmsMessageRequestInfo
    {
        public AuthUserToken AuthUserToken { get; set; }
        public string ComplaintId { get; set; }
        public string MessageModelType { get; set; }
        /// <summary>
        /// ParamsList is typed as IList, so it stays null unless a list is assigned.
        /// </summary>
        public IList<string> ParamsList { get; set; }
        public string WaybillNo { get; set; }
        public string businessType { get; set; }
        public string contentSend { get; set; }
        public string customerName { get; set; }
        public string interType { get; set; }
        public string phoneNumber { get; set; }
    }
}
