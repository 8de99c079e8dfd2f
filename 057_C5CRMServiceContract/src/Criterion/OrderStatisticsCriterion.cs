/*
 * Holds a start time, an end time, a station code and a ContaintDownStation setting for an order
 * statistics query, each stored in its own private field.
 */
using C5.CRM.Service.Contract.Model;
using System;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// Inherits the Extend6–Extend8 lists from CrmExtendCriterion.
    /// </summary>
    public class OrderStatisticsCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime orderStatisticsStarttime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime OrderStatisticsStartTime
        {
            // The times are non-nullable DateTime, so an unset bound is DateTime.MinValue rather
            // than null.
            get { return orderStatisticsStarttime; }
            set { orderStatisticsStarttime = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime orderStatisticsEndtime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime OrderStatisticsEndTime
        {
            get { return orderStatisticsEndtime; }
            set { orderStatisticsEndtime = value; }
        }

        /// <summary>
        /// 查询登录网点code
        /// </summary>
        private string stationcode;
        /// <summary>
        /// 查询登录网点code
        /// </summary>
        public string StationCode
        {
            get { return stationcode; }
            set { stationcode = value; }
        }

        /// <summary>
        /// 网点归属层级
        /// </summary>
        private string containtdownstation;
        /// <summary>
        /// 网点归属层级
        /// </summary>
        public string ContaintDownStation
        {
            // ContaintDownStation is a free string, and this class does not restrict which values
            // it accepts.
            get { return containtdownstation; }
            set { containtdownstation = value; }
        }
    }
}
