using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// 响应分页记录详情类
    /// </summary>
    /// <typeparam name="T">为分页数据类别,泛型比如（Property）</typeparam>
    public class RewardPageResponse<T>
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public long total { get; set; }
        /// <summary>
        /// 结果集
        /// </summary>
        public List<T> items { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int? pageNo { get; set; }
        /// <summary>
        /// 每页显示值
        /// </summary>
        public int? limit { get; set; }
        /// <summary>
        /// 是否有下一页
        /// </summary>
        public bool? morePage { get; set; }
        /// <summary>
        /// 开始位置
        /// </summary>
        public int? start { get; set; }

        /// <summary>
        /// items starts as an empty list, so a response without records still has a list to
        /// enumerate. total is a long, while the paging fields are nullable so an absent value
        /// stays null.
        /// </summary>
        public RewardPageResponse()
        {
            // Json.NET fills this existing list when deserializing instead of replacing it, so
            // items are never null after construction unless set to null explicitly.
            this.items = new List<T>();
        }
    }
}
