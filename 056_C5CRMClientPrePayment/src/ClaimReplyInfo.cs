using System;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// One reply left on a claim, with the replier's code, role, phone and station.
    /// </summary>
    public class ClaimReplyInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 理赔件ID
        /// </summary>
        public string ClaimId { get; set; }
        /// <summary>
        /// 留言信息
        /// </summary>
        public string ReplyContent { get; set; }
        /// <summary>
        /// 留言人code
        /// </summary>
        public string ReplyUserCode { get; set; }
        /// <summary>
        /// 留言人
        /// </summary>
        public string ReplyUserName { get; set; }
        /// <summary>
        /// 留言人手机号码
        /// </summary>
        public string ReplyUserMobile { get; set; }
        /// <summary>
        /// 留言人角色
        /// </summary>
        public string ReplyUserRole { get; set; }
        /// <summary>
        /// 留言时间
        /// </summary>
        public DateTime? ReplyTime { get; set; }
        /// <summary>
        /// 处理中心ID
        /// </summary>
        public string ComplaintId { get; set; }
        /// <summary>
        /// 留言网点
        /// </summary>
        public string ReplyStationCode { get; set; }
    }
}
