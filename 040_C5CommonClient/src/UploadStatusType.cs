namespace C5.Common.Client
{
    /// <summary>
    /// 上传状态
    /// </summary>
    public enum UploadStatusType
    {
        /// <summary>
        /// Values are explicit and non-contiguous; keep them when reordering or adding members.
        /// </summary>
        Wait=1,
        UploadFial=3,
        ReUploadFail=5,
        Success=6,
        Fialed = 7,
        /// <summary>
        /// 不需要上传
        /// </summary>
        NoUpload = 8,
    }
}
