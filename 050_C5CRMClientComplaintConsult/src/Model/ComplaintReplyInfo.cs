using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// 投诉保存回复信息
    /// </summary>
    public class ComplaintReplyInfo
    {
        /// <summary>
        /// Complaint this reply is saved against.
        /// </summary>
        public string complaintId { get; set; }
        /// <summary>
        /// 获取或设置投诉短信回复信息
        /// </summary>
        public string replyMsgContent { get; set; }

        /// <summary>
        /// 获取或设置投诉邮件回复信息
        /// </summary>
        public string replyContent { get; set; }

        /// <summary>
        /// 获取或设置菜鸟
        /// </summary>
        public int? cbbCainiao { get; set; }

        /// <summary>
        /// 获取或设置投诉人手机号码
        /// </summary>
        public string phoneNo { get; set; }

        /// <summary>
        /// 获取或设置申请完结
        /// </summary>
        public bool chkApplyComplete { get; set; }

        /// <summary>
        /// 获取或设置投诉申诉
        /// </summary>
        public bool chkComplaintAppeal { get; set; }

        /// <summary>
        /// 获取或设置取消申请完结
        /// </summary>
        public bool chkCancelApplyComplete { get; set; }

        /// <summary>
        /// 获取或设置赔偿金额
        /// </summary>
        public decimal? claimValue { get; set; }

        /// <summary>
        /// 获取或设置是否有责任人
        /// </summary>
        public int? isHaveDuty { get; set; }

        /// <summary>
        /// Attachments uploaded with the reply. This may be null when nothing was uploaded.
        /// </summary>
        public List<UploadFileResponseInfo> files { get; set; }

    }
}
