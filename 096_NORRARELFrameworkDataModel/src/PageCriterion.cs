using System;

namespace NORRAREL.Framework.Data.Model
{
    ///<summary>
    /// 分页查询条件
    ///</summary>
    [Serializable]
    public class PageCriterion<T>
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public T Criterion { get; set; }

        /// <summary>
        /// 页索引，从0开始
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string OrderField { get; set; }

        /// <summary>
        /// 排序方式
        /// </summary>
        public OrderType OrderType { get; set; }

        /// <summary>
        /// 完整排序语句
        /// </summary>
        public string OrderbyString { get; set; }

        /// <summary>
        /// 起始行（从0开始）
        /// </summary>
        public int BeginIndex
        {
            get { return PageIndex * PageSize; }
        }

        /// <summary>
        /// 排序方式的SQL写法
        /// </summary>
        public string OrderTypeString
        {
            get { return OrderType == OrderType.Desc ? "DESC" : "ASC"; }
        }
    }
}
