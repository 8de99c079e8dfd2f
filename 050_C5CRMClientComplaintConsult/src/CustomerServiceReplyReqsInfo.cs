/*
 * Groups a complaint key, the reply text and the replier's name into one request object.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    public class CustomerServiceReplyReqsInfo
    {
        public string complaintId { get; set; }// 外键ID
        public string replyContent { get; set; }// 内容
        public string replyUserName { get; set; }// 回复人
    }
}
