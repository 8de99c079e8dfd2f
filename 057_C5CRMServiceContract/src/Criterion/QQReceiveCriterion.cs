using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// QQ舆情统计
    /// </summary>
    public class QQReceiveCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// QQ帐号
        /// </summary>
        public string QQCode { get; set; }

        /// <summary>
        /// 接待开始时间
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        /// 接待结束时间
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }
    }
}
