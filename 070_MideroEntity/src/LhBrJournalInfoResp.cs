using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// Paged result for journal records. totalPageCount and pageIndex are as supplied by the
    /// sender; nothing here derives one from the other.
    /// </summary>
    public class LhBrJournalInfoResp
    {
        /// <summary>
        /// 结果集
        /// </summary>
        public List<LhBrJournalInfo> objLst;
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
        /// Private, so Json.NET's default settings neither read nor write it, and callers cannot
        /// see the page size.
        /// </summary>
        private int pageSize { get; set; }
    }
}
