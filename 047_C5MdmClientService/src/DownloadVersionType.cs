using NORRAREL.Framework.Utility;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 版本条件
    /// </summary>
    public enum DownloadVersionType
    {
        /// <summary>
        /// 在版本号上减1
        /// </summary>
        ReduceOne,

        /// <summary>
        /// 全部
        /// </summary>
        All,

        /// <summary>
        /// 根据下载表格中的值
        /// </summary>
        Normal
    }
}
