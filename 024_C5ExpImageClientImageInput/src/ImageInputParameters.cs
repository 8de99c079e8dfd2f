namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// 服务公共参数
    /// </summary>
    internal class ImageInputParameters
    {
        /// <summary> 影像单条上传时间间隔300ms</summary>
        internal const int UploadIntervalTime = 300;

        /// <summary> 请求非批量影像单号的时间,目前设置为120s</summary>
        internal const int RequstSingleIntervalTime = 120;

        /// <summary> 上传请求数量 </summary>
        internal const int UploadCount = 5;

        /// <summary> 缓存缓冲数量 </summary>
        internal const int LoadLeftCount = 5;

        /// <summary> 预缓存缓冲数量 </summary>
        internal const int PreLoadCount = 3;
    }
}
