using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// QQ客流量统计
    /// </summary>
    public class QQTrafficCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        ///  结束时间
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }
    }
}
