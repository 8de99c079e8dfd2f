namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Attachment of an internal news item.
    /// </summary>
    public class OAAttachmentInfo
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string url { get; set; }
    }
}
