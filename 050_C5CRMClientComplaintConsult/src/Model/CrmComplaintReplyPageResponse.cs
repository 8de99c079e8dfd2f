namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// Property names stay lower camel case so they match the JSON field names of the reply page
    /// payload.
    /// </summary>
    public class CrmComplaintReplyPageResponse
    {
        public string replyContent { get; set; }
        public string replyStationCode { get; set; }
        public string replyStationName { get; set; }
        public string replyTime { get; set; }
        public string replyUserCode { get; set;}
        public string replyUserName { get; set; }
        /// <summary>
        /// Nullable so a missing type stays distinguishable from 0.
        /// </summary>
        public int? type { get; set; }
        public string uuid { get; set; }
    }
}
