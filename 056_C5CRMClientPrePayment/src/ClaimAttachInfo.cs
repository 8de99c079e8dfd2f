using System;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// Attachment of a claim as returned by the service; it carries both an old and a new address
    /// and URL.
    /// </summary>
    public class ClaimAttachInfo
    {
        /// <summary>
        /// id号 	
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 理赔件ID 	
        /// </summary>
        public string ClaimId { get; set; }
        /// <summary>
        /// 附件类型	
        /// </summary>
        public int AttachmentType { get; set; }
        /// <summary>
        /// 新附件地址(完整路径)	
        /// </summary>
        public string NewAttachmentAddress { get; set; }
        /// <summary>
        /// 新附件URL
        /// </summary>
        public string NewAttachmentUrl { get; set; }
        /// <summary>
        /// 附件URL
        /// </summary>
        public string AttachmentUrl { get; set; }
        /// <summary>
        /// 附件大小	
        /// </summary>
        public int AttachmentSize { get; set; }
        /// <summary>
        /// 附件格式	
        /// </summary>
        public string AttachmentFormat { get; set; }
        /// <summary>
        /// 附件状态	
        /// </summary>
        public string AttachmentState { get; set; }
        /// <summary>
        /// 理赔附件编码
        /// </summary>
        public string ClaimAttachmentCode { get; set; }
        /// <summary>
        /// 新增时间	
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 附件名称
        /// </summary>
        public string AttachmentName { get; set; }
    }
}
