using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// CreateTime is nullable here, unlike the approval record, so an absent value stays null.
    /// </summary>
    public class ClaimAttachInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 认责单Id
        /// </summary>
        public string ClaimId { get; set; }

        /// <summary>
        /// 附件类型编码
        /// </summary>
        public int AttachmentType { get; set; }

        /// <summary>
        /// 附件存储地址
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
        /// 附件编码
        /// </summary>
        public string ClaimAttachmentCode { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
    }
}
