using Midero.Entity;
using System.Collections.Generic;

namespace Midero.Entity.Response
{
    /// <summary>
    /// 账单推送实体类
    /// </summary>
   public class LhBillingListResp
    {
        /// <summary>
        /// 接收的数据集
        /// </summary>
        public List<LhBillingList> lhBillingListMap;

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
        private int pageSize;
    }
}
