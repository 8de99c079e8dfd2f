using System.Collections.Generic;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 上传请求
    /// </summary>
    public class UploadRequest<T>
    {
        /// <summary>需要上传的记录</summary>
        public List<T> UploadRecords { get; set; }
    }

    /// <summary>
    /// 上传响应
    /// </summary>
    public class UploadResponse<T>
    {
        /// <summary>每条记录的上传结果</summary>
        public List<T> ResponseRecords { get; set; }
    }
}
