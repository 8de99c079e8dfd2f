/*
 * Holds one reply to a complaint: its content, the replying station and user, the reply time as a
 * string, a nullable type code and a uuid.
 */
using System;

namespace C5.CRM.Client.Penalty
{
    public class CrmComplaintReplyPageResponse
    {
        public string replyContent { get; set; }
        public string replyStationCode { get; set; }
        public string replyStationName { get; set; }
        public string replyTime { get; set; }
        public string replyUserCode { get; set; }
        public string replyUserName { get; set; }
        public Nullable<int> type { get; set; }
        public string uuid { get; set; }
    }
}
