/*
 * Holds one push-message log record, plus a small ExtraInfo shape. Every property is a string,
 * including counts, flags and times such as retries, isDeleted, sendSuccess and createTime, so any
 * numeric, boolean or date use needs parsing by the caller.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class PushLogList
    {
        public string appKey { get; set; }
        public string clickClose { get; set; }
        public string clickContent { get; set; }
        public string content { get; set; }
        public string counter { get; set; }
        public string createTime { get; set; }
        /// <summary>
        /// Kept as raw text; nothing in this class converts it into the ExtraInfo type below.
        /// </summary>
        public string extraInfo { get; set; }
        public string forwardType { get; set; }
        public string forwardValue { get; set; }
        public string id { get; set; }
        public string isDeleted { get; set; }
        public string msgType { get; set; }
        public string msgTypeDesc { get; set; }
        public string offDelay { get; set; }
        public string offMode { get; set; }
        public string priority { get; set; }
        public string readReceipts { get; set; }
        public string readReceiptsURL { get; set; }
        public string remarks { get; set; }
        public string retries { get; set; }
        public string schedule { get; set; }
        public string sendSuccess { get; set; }
        public string title { get; set; }
        public string toAccids { get; set; }
        public string toRoles { get; set; }
        public string toStationCodes { get; set; }
        public string type { get; set; }
        public string updateTime { get; set; }
        public string waybillNo { get; set; }
    }

    /// <summary>
    /// Two-field record holding an issue creation time and a type, both as strings.
    /// </summary>
    public class ExtraInfo
    {
        public string issueCreateTime { get; set; }
        public string type { get; set; }
    }
}
