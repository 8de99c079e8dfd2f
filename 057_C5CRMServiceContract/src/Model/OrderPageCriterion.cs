/*
 * Carries the filters and paging values for an order page query; it holds data only and sets no
 * range on PageIndex or PageSize.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 订单分页查询条件
    /// </summary>
    public class OrderPageCriterion
    {
        /// <summary>
        /// The creation time bounds are strings, not DateTime, so their format is not checked here.
        /// </summary>
        public string CreateEndTime { get; set; }
        public string CreateStartTime { get; set; }
        public int IsUpload { get; set; }
        public string KeyWord { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public string SearchCondition { get; set; }
        public int TotalRecord { get; set; }
        public string ZeroKeyWord { get; set; }
    }
}
