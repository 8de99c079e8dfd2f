using System;
using Midero.Entity.Criterion;

namespace Midero.Entity.Export
{
    /// <summary>
    ///     导出进度实体
    /// </summary>
    /// <typeparam name="T">导出条件实体类型</typeparam>
    public class DownloadRecord<T>
    {
        #region 属性

        /// <summary>
        ///     主键
        /// </summary>
        public string key { get; set; }

        /// <summary>
        ///     备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        ///     进度
        /// </summary>
        public int srcPercent { get; set; }

        /// <summary>
        ///     开始日期
        /// </summary>
        public DateTime startTime { get; set; }

        /// <summary>
        ///     结束日期
        /// </summary>
        public DateTime finishTime { get; set; }

        /// <summary>
        ///     文件下载路径
        /// </summary>
        public string downloadUrl { get; set; }

        /// <summary>
        ///     导出条件
        /// </summary>
        public T criterion { get; set; }

        /// <summary>
        ///     状态
        /// </summary>
        public int status { get; set; }

        /// <summary>
        ///     队列等待数
        /// </summary>
        public int waitCount { get; set; }

        /// <summary>
        ///     文件类型（0=excel 1=Html）
        /// </summary>
        public int type { get; set; } = 0;

        /// <summary>
        /// 是否列下载（0 行情 。 1=列情）
        /// </summary>
        public int downLoadType { get; set; } = 0;

        #endregion
    }
}
