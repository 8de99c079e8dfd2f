/*
 * Holds one customer-service reply to a complaint as plain properties, with its times kept as
 * strings rather than parsed dates.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    public class CustomerReplyListRespInfo
    {
        public string complaintId { get; set; }           // 客诉外键
        public string id { get; set; }                    // 主键
        public string replyContent { get; set; }    // 客服回复内容
        public string replyStationCode { get; set; }// 客服回复问题点网点编码
        public string replyStationName { get; set; }    // 客服回复问题点网点名称
        public string replyTime { get; set; }           // 回复时间
        public string replyUserCode { get; set; }     // 客服回复人编码
        public string replyUserName { get; set; }       // 客服回复人名称
        /// <summary>
        /// Only 0 (failed) and 1 (succeeded) are named, and an unset int is 0, so a record that was
        /// never filled reads as failed.
        /// </summary>
        public int syncStatus { get; set; }            // 推送状态 0-失败 1-成功
        public string syncTime { get; set; }      // 同步时间
    }
}
