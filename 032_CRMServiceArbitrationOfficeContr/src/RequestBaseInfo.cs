/*
 * Carries paging values, page size and page number, which both default to zero.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    [Serializable]
    public class RequestBaseInfo
    {
        /// <summary>
        /// 每页数量
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// 当前页数
        /// </summary>
        public int pageNo { get; set; }
    }
}
