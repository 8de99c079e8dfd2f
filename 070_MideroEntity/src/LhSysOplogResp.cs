using System.Collections.Generic;


namespace Midero.Entity
{
    /// <summary>
    /// Unlike the other Lh responses, pageSize here is public, so it is both read from and written
    /// to JSON.
    /// </summary>
    public class LhSysOplogResp
    {
        /// <summary>
        /// 结果集
        /// </summary>
        public List<LhSysOplog> objLst;
        /// <summary>
        /// 总记录数
        /// </summary>
        public int totalRecords;
        /// <summary>
        /// 总页数
        /// </summary>
        public int totalPageCount;
        /// <summary>
        /// 当前页码
        /// </summary>
        public int pageIndex;
        /// <summary>
        /// 当前页大小
        /// </summary>
        public int pageSize;
    }
}
