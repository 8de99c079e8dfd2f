using System;

namespace Midero.Entity
{
    /// <summary>
    /// Record of a shipment's pickup and destination arrival kept for trend tracking.
    /// </summary>
    public class MonitorInTrendMongo
    {
        public string waybillNo { get; set; }
        /// <summary>
        /// 揽件网点编码
        /// </summary>
        public string takingOrgCode { get; set; }
        /// <summary>
        /// 揽件网点名称
        /// </summary>
        public string takingOrgName { get; set; }
        /// <summary>
        /// 揽件时间
        /// </summary>
        public string takingTime { get; set; }
        /// <summary>
        /// 有限任务天数
        /// </summary>
        public int effectiveDays { get; set; }
        /// <summary>
        /// 目的地到达时间
        /// </summary>
        public string arrivalTime { get; set; }
        /// <summary>
        /// 目的地网点编码
        /// </summary>
        public string arrivalOrgCode { get; set; }
        /// <summary>
        /// 目的地网点名称
        /// </summary>
        public string arrivalOrgName { get; set; }
        /// <summary>
        /// 目的地分部编码
        /// </summary>
        public string arrivalBranchCode { get; set; }
        /// <summary>
        /// 目的地分部名称
        /// </summary>
        public string arrivalBranchName { get; set; }
        public string city { get; set; }
        public string province { get; set; }
        public string provinceName { get; set; }
        /// <summary>
        /// Unlike the other times, this one is a DateTime.
        /// </summary>
        public DateTime saveTime { get; set; }

    }
}
