using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    public class CrmDetailCriterion
    {
        /// <summary>
        /// The list is created up front so callers can add types without a null check. It stays
        /// empty until something is added.
        /// </summary>
        public CrmDetailCriterion()
        {
            dataType = new List<int>();
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? startDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? endDate { get; set; }
        /// <summary>
        /// 站点
        /// </summary>
        public string orgCode { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public List<int> dataType { get; set; }
        /// <summary>
        /// 申请异常节点类型
        /// </summary>
        public int applyType { get; set; }
    }
}
