namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 分单明细的下载录入状态（与分单明细Status同一字段）
    /// </summary>
    public enum DistributeSingleDetailStatus
    {
        /// <summary>
        /// 待下载（退回的单也置1）
        /// </summary>
        WAIT_DOWNLOAD = 1,

        /// <summary>
        /// 下载中
        /// </summary>
        DOWNLOADING = 2,

        /// <summary>
        /// 录入成功（客户端录单成功后置4）
        /// </summary>
        INPUT_SUCCESS = 4
    }

    /// <summary>
    /// 领单请求的处理状态（IsProcess）
    /// </summary>
    public enum RequestSingleStatus
    {
        /// <summary>
        /// 未处理
        /// </summary>
        notProcessed = 0
    }
}
