using DataSvrMsg;

namespace Midero.Entity
{
    /// <summary>
    /// 奖金查询参数-分页基类
    /// </summary>
    public class RewardBasePage
    {
        #region 分页
        /// <summary>
        /// 页码
        /// </summary>
        public int pageNo { get; set; }
        /// <summary>
        /// 每页显示条数
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// 排序字段
        /// </summary>
        public string orderByClause { get; set; }
        /// <summary>
        /// 排序方式 ASC:升序 DESC:降序
        /// </summary>
        public string orderByType { get; set; }

        #endregion
    }
}
