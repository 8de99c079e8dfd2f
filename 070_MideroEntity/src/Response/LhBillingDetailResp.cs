using Midero.Entity;
using System.Collections.Generic;

namespace Midero.Entity.Response
{
    /// <summary>
    /// 账单明细查询结果集
    /// </summary>
    public class LhBillingDetailResp
    {
        /// <summary>
        /// 账单明细结果集
        /// </summary>
        public List<LhBillingDetails> lhBillingDetailsMap;

        /// <summary>
        /// 总数量
        /// </summary>
        public int totalRecords;
        /// <summary>
        /// 总页码
        /// </summary>
        public int totalPageCount;
        /// <summary>
        /// 当前页码
        /// </summary>
        public int pageIndex;
        /// <summary>
        /// 每页显示条数
        /// </summary>
        public int pageSize;

    }
}
