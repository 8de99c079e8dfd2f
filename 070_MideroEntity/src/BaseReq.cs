using Midero.Entity;
using System;

/// <summary>
/// 描    述：根方法对入参进行基础封装
/// </summary>
namespace Midero.Entity
{
    /// <summary>
    /// Incremental pull request. pageSize starts at 500 unless the caller sets it. startTime is a
    /// non-nullable DateTime, so omitting it sends DateTime.MinValue rather than failing.
    /// </summary>
    public class BaseReq : BaseRequestModel
    {
        /// <summary>
        /// 必传 运单所属公司ID
        /// </summary>
        public string createOrgCode { get; set; }
        /// <summary>
        /// 必传 查询时间
        /// </summary>
        public DateTime startTime { get; set; }
        /// <summary>
        /// 必传 当前数据块大小
        /// </summary>
        public int pageSize { get; set; } = 500;
        /// <summary>
        /// 推送的版本号
        /// </summary>
        public long versionNo { get; set; }

        /// <summary>
        /// 页数
        /// </summary>
        public int pageIndex { get; set; }
    }
}
