/*
 * Wraps one page of T items together with paging values. limit, morePage, pageNo, start and total
 * are all strings, so any arithmetic on them needs parsing first.
 */
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 待处理分页列表
    /// </summary>
    public class MutiResponse<T>
    {
        /// <summary>
        /// 数据信息
        /// </summary>
        public IList<T> items { get; set; }

        public string limit { get; set; }

        public string morePage { get; set; }

        public string pageNo { get; set; }

        public string start { get; set; }

        public string total { get; set; }
    }
}
