/*
 * One call-recording entry held in two independent sets of string properties. Times and durations
 * are also strings, so callers parse or format them themselves.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 通话录音信息（J_ 开头的字段为录音服务返回的原始字段）
    /// </summary>
    public class RecordInfo
    {
        /// <summary>
        /// Setting these fields does not fill the documented fields below, and the reverse holds
        /// too.
        /// </summary>
        public string J_ID { get; set; }
        public string J_CALLER_NUMBER { get; set; }
        public string J_CALLEE_NUMBER { get; set; }
        public string J_ATTRIBUTION { get; set; }
        public string J_ANSWER_TYPE { get; set; }
        public string J_AGENT_SEC { get; set; }
        public string J_CALL_TYPE { get; set; }
        public string J_AGENT_NUMBER { get; set; }

        /// <summary>流水号</summary>
        public string Serialno { get; set; }
        /// <summary>主叫号码</summary>
        public string CallingNo { get; set; }
        /// <summary>主叫归属地</summary>
        public string CallingArea { get; set; }
        /// <summary>企业号</summary>
        public string Enterno { get; set; }
        /// <summary>被叫坐席</summary>
        public string CalledAgent { get; set; }
        /// <summary>被叫号码</summary>
        public string CalledNo { get; set; }
        /// <summary>开始时间</summary>
        public string Starttime { get; set; }
        /// <summary>通话时长</summary>
        public string Duration { get; set; }
        /// <summary>总时长</summary>
        public string TotalDuration { get; set; }
        /// <summary>呼叫类型</summary>
        public string CallType { get; set; }
        /// <summary>接听状态</summary>
        public string Answer { get; set; }
        /// <summary>录音地址</summary>
        public string Rec { get; set; }
    }
}
