namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 服务器获取文件状态
    /// </summary>
    public enum ServiceUploadStatusType
    {
        /// <summary>
        /// 等待上传
        /// </summary>
        Wait = 1,
        /// <summary>
        /// 上传失败
        /// </summary>
        UploadFial =3,
        /// <summary>
        /// 重新上传失败
        /// </summary>
        ReUploadFail=5,
        /// <summary>
        /// 上传成功
        /// </summary>
        Success = 6,
        /// <summary>
        /// 上传失败只能与3、5结合使用
        /// </summary>
        Fialed = 7,
        /// <summary>
        /// 不需要上传
        /// </summary>
        NoUpload = 8,

    }
}
