/*
 * Describes one call record: caller and callee numbers, a platform call ID, and start, end and
 * agent timing fields. All are held as strings, with no parsing or validation here.
 */
namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class OutCallTelResponse
    {
        public string Caller_number { get; set; }

        public string Callee_number { get; set; }

        /// <summary>
        /// 平台生成的全局唯一的通话ID
        /// </summary>
        public string Call_id { get; set; }

        public string Start_stamp { get; set; }

        public string End_stamp { get; set; }

        public string Agent_sec { get; set; }

        public string Agent_answer_stamp { get; set; }

        /// <summary>
        /// '座席挂机时间'.
        /// </summary>
        public string Agent_end_stamp { get; set; }

    }
}
