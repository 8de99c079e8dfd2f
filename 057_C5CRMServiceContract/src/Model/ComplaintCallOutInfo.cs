/*
 * Result of one complaint outbound call: IVR key, call result and its type, and the SMS sent with
 * its numeric state.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉外呼记录
    /// </summary>
    public class ComplaintCallOutInfo
    {
        public string IvrKey { get; set; }
        public string OutCallResult { get; set; }
        public string OutCallResultType { get; set; }
        public string SmsContent { get; set; }
        public int SmsState { get; set; }
    }
}
