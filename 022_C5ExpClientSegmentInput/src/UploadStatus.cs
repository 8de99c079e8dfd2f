using NORRAREL.Framework.Utility;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// 上传状态
    /// </summary>
    public enum UploadStatus
    {
        /// <summary>
        /// 未上传
        /// </summary>
        [EnumDescription("未上传")]
        NoUpload = 1,
        /// <summary>
        /// 已上传
        /// </summary>
        [EnumDescription("已上传")]
        Upload = 6,
        /// <summary>
        /// 上传失败
        /// </summary>
        [EnumDescription("上传失败")]
        UploadFail = 8,
        /// <summary>
        /// 内部服务错误
        /// </summary>
        [EnumDescription("内部服务错误")]
        ServerError = 9,
        /// <summary>
        /// 重复上传
        /// </summary>
        [EnumDescription("重复上传")]
        UploadRepert = 2,
    }
}
