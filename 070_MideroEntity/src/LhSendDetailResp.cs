using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// Paged result for send details. Fields, not properties, but Json.NET binds public fields by
    /// default.
    /// </summary>
    public class LhSendDetailResp
    {
        /// <summary>
        /// 结果集
        /// </summary>
        public List<LhSendDetailInfo> objLst;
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
        /// Private, so it is not populated from JSON under default settings.
        /// </summary>
        private int pageSize { get; set; }
     
    }
}
