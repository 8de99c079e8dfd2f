using System.Collections.Generic;


namespace Midero.Entity
{
    /// <summary>
    /// Paged result for opinion reports. objLst stays null if the payload has no list.
    /// </summary>
    public class LhOpinionReportRespcs
    {
        /// <summary>
        /// 结果集
        /// </summary>
        public List<LhOpinionReport> objLst;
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
        /// Private, so default Json.NET serialization skips it and only the four public fields take
        /// part.
        /// </summary>
        private int pageSize { get; set; }
    }
}
