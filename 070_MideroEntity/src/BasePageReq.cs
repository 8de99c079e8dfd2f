using Midero.Entity;

namespace Midero.Entity
{
    /// <summary>
    /// Paged query wrapper whose filter type is T. critertion is a public field, not a property, so
    /// serializers or binders that only handle properties may skip it. The caller supplies maxId or
    /// maxAutoId from the previous page's largest key so the next page can continue after it.
    /// currentPage is separate from pageIndex and, per its comment, has no default first page.
    /// </summary>
    public class BasePageReq<T> : BaseRequestModel
    {
        /// <summary>
        /// 页数
        /// </summary>
        public int pageIndex { get; set; }

        /// <summary>
        /// 每页数量
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string orderByClause { get; set; }

        /// <summary>
        /// 查询条件
        /// </summary>
        public T critertion;

        /// <summary>
        /// 是否下一页
        /// </summary>
        public bool nextPage { get; set; }

        /// <summary>
        /// 前端需要返回前一页数据的最大主键值
        /// </summary>
        public string maxId { get; set; }

        /// <summary>
        /// 当前查询的页数 常规查询该参数无效
        /// 为了方便取消默认第一页
        /// </summary>
        public int currentPage { get; set; }

        /// <summary>
        /// 排序类型 asc正序 desc倒叙
        /// </summary>
        public string orderByType { get; set; }

        /// <summary>
        /// 如果本页数据包含自增列 需要传入上一页的最大自增ID
        /// </summary>
        public long maxAutoId { get; set; }
    }
}
