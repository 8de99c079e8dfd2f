using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{
    /// <summary>
    /// 上传状态
    /// </summary>
    public enum UploadState
    {
        /// <summary>
        /// 未上传
        /// </summary>
        [EnumDescription("未上传")]
        Noupload = 0,
        /// <summary>
        /// 已上传
        /// </summary>
        [EnumDescription("已上传")]
        Uploaded = 1,
        /// <summary>
        /// 上传失败
        /// </summary>
        [EnumDescription("上传失败")]
        UploadFailed =2
    }
}
