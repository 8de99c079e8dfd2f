namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// 文件上传响应数据实体
    /// </summary>
    public class UploadFileResponseInfo
    {
        public string Id { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        public string Url { get; set; }
    }
}
