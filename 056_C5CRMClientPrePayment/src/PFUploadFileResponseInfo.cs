namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 分拣图片上传返回信息
    /// </summary>
    public class PFUploadFileResponseInfo
    {
        /// <summary>
        /// 图片ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// URL of the uploaded picture.
        /// </summary>
        public string AttachmentUrl { get; set; }
    }

}
