namespace C5.ExpImage.Client.Service
{
    /// <summary>
    /// The numeric values are set explicitly; keep them fixed if they are stored or exchanged.
    /// </summary>
    public enum DownloadVersionType
    {
        /// <summary>
        /// 减1版本
        /// </summary>
        ReduceOne = 0,

        /// <summary>
        /// 生成最新的版本数据
        /// </summary>
        All = 1,

        /// <summary>
        /// 用于多线程时使用
        /// </summary>
        Normal = 2
    }
}
