namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// File upload; the whole file travels inline as Base64 in one JSON string, so its size grows
    /// by about a third.
    /// </summary>
    public class PFUploadFileRequestInfo
    {
        /// <summary>
        /// 文件Base64转码后的字符串
        /// </summary>
        public string FileBase64 { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 文件来源（1.约快递PDA签收，2.官网上传，3.天网上传，4.获取rlck运单图片接口）
        /// </summary>
        public string SourceType { get; set; }
    }
}
