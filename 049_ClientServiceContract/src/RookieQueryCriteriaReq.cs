/*
 * Serializable request that adds a start and end time window and a next query time to the
 * inherited codes.
 */
using System;

namespace Client.Service.Contract
{
    [Serializable]
    public class RookieQueryCriteriaReq : BasicRookieMaterielReq
    {
        /// 条件查询开始时间
        public DateTime StartTime { set; get; }
        /// 条件查询结束时间
        public DateTime EndTime { set; get; }
        /// 下次查询时间
        public DateTime NextTime { set; get; }
    }
}
