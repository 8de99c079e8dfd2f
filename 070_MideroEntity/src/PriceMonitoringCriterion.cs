using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// 导出条件
    /// </summary>
    public class PriceMonitoringCriterion:BaseRequestModel
    {
        /// <summary>
        /// 承运商code
        /// </summary>
        public List<string> code { get; set; }


        /// <summary>
        /// 创建人机构
        /// </summary>
        public string creatOrgCode { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime endDate { get; set; }
    }
}
