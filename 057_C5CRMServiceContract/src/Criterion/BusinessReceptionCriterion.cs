using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 网点业务客户接待人数分析
    /// </summary>
    public class BusinessReceptionCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        ///  结束时间
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// 业务名称
        /// </summary>
        public string BusinessName { get; set; }

        /// <summary>
        /// 接待网点
        /// </summary>
        public string StationCode { get; set; }
    }
}
