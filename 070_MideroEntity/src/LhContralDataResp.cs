using System.Collections.Generic;

namespace Midero.Entity

{
    /// <summary>
    /// Paged result for control data, with the same paging fields as the other Lh responses.
    /// </summary>
    public class LhContralDataResp
    {
        /// <summary>
        /// 结果集
        /// </summary>
        public List<LhContralDataInfo> objLst;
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
        /// Private without a JsonProperty attribute, so Json.NET's default settings do not
        /// serialize it.
        /// </summary>
        private int pageSize { get; set; }
     
    }
}
