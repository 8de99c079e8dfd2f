using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 国际件上传状态
    /// </summary>
    public enum IExpUploadStatus
    {
        /// <summary>
        /// 等待上传
        /// </summary>
        [EnumDescription("等待上传")]
        Wait = 1,
        /// <summary>
        /// 上传失败
        /// </summary>
        [EnumDescription("上传失败")]
        UploadFial = 2,
        /// <summary>
        /// 修改未上传
        /// </summary>
        [EnumDescription("修改未上传")]
        UpdateNoUpload = 3,
        /// <summary>
        /// 上传成功
        /// </summary>
        [EnumDescription("上传成功")]
        Success = 6
    }
}
