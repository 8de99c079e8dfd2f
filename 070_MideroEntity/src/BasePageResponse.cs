using Midero.Entity;
using System.Collections.Generic;

/// <summary>
/// 描    述：返回分页数据
/// </summary>
namespace Midero.Entity
{
    /// <summary>
    /// Page result. haveNextPage, nextTime and waybillNO tell the caller where the next request
    /// should resume. errorMessage reports a failure inside an otherwise normal response. objLst
    /// has no initializer and stays null until assigned, so callers should check it before
    /// iterating.
    /// </summary>
    public class BasePageResponse<T>
    {
        /// <summary>
        /// 要显示的数据
        /// </summary>
        public List<T> objLst { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int totalRecords { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int totalPageCount { get; set; }

        /// <summary>
        /// 当前页面
        /// </summary>
        public int pageIndex { get; set; }

        /// <summary>
        /// 每页显示记录
        /// </summary>
        public int pageCount { get; set; }

        /// <summary>
        /// 是否有下一页
        /// </summary>
        public bool haveNextPage { get; set; }

        /// <summary>
        /// 下一页切换时间
        /// </summary>
        public System.DateTime nextTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public System.DateTime endTime { get; set; }

        /// <summary>
        /// 错误提示信息
        /// </summary>
        public string errorMessage { get; set; }

        /// <summary>
        /// 当页最后一个运单号
        /// </summary>
        public string waybillNO { get; set; }

        /// <summary>
        /// 均重标识
        /// </summary>
        public int averageFlag { get; set; }
    }
}
