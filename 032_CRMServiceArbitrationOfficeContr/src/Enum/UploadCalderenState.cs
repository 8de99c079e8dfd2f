/*
 * Upload states numbered 1 to 3, each with an EnumDescription; zero is not named, so an unset
 * field of this type matches none of them.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract.Enum
{
    public enum UploadCalderenState
    {
        /// <summary>
        ///  等待上传
        /// </summary>
        [EnumDescription("等待上传")]
        WaitingUploading = 1,

        /// <summary>
        /// 上传成功
        /// </summary>
        [EnumDescription("上传成功")]
        UploadSuccess = 2,

        /// <summary>
        /// 重新上传
        /// </summary>
        [EnumDescription("重新上传")]
        ReUpload = 3
    }
}
