using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// Paged result whose list holds MatStockOut records, despite the product name of the class.
    /// </summary>
    public class MatProductResp
    {
        /// <summary>
        /// 结果集
        /// </summary>
        public List<MatStockOut> objLst;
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
        /// Private, so Json.NET's default settings leave it out of serialization.
        /// </summary>
        private int pageSize { get; set; }
                
    }
}
