/*
 * Holds the filters and per-station figures for a daily station complaint statistic: an Id, a
 * station, a single complaint time, a start and end time, a complaint type, a quantity, a ranking
 * and a business type. Every property reads and writes only its own field.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 网点业投诉量争取率日统计查询条件
    /// </summary>
    public class StationDayStatisticsCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// Id is a string here, unlike the numeric Id in BaseBasicDataInfo.
        /// </summary>
        private string m_id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string m_stationCode;
        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }

        /// <summary>
        /// ComplaintTime is a single instant kept beside the ComplaintStartTime and
        /// ComplaintEndTime range; the class requires neither form and does not check that the
        /// start precedes the end.
        /// </summary>
        private Nullable<DateTime> m_complaintTime;
        /// <summary>
        /// 投诉时间
        /// </summary>
        public Nullable<DateTime> ComplaintTime
        {
            get { return m_complaintTime; }
            set { m_complaintTime = value; }
        }

        private Nullable<DateTime> m_complaintStartTime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> ComplaintStartTime
        {
            get { return m_complaintStartTime; }
            set { m_complaintStartTime = value; }
        }

        private Nullable<DateTime> m_complaintEndTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public Nullable<DateTime> ComplaintEndTime
        {
            get { return m_complaintEndTime; }
            set { m_complaintEndTime = value; }
        }

        private Nullable<int> m_complaintType;
        /// <summary>
        /// 投诉类型
        /// </summary>
        public Nullable<int> ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }
        /// <summary>
        /// ComplaintQuantity is a nullable double, so it can hold fractional values as well as
        /// null.
        /// </summary>
        private Nullable<double> m_complaintQuantity;
        /// <summary>
        /// 投诉量
        /// </summary>
        public Nullable<double> ComplaintQuantity
        {
            get { return m_complaintQuantity; }
            set { m_complaintQuantity = value; }
        }
        /// <summary>
        /// ComplaintRankings and BussinessType are plain ints, so both read 0 on a new instance
        /// rather than null.
        /// </summary>
        private int complaintRankings;
        /// <summary>
        /// 排名
        /// </summary>
        public int ComplaintRankings
        {
            get { return complaintRankings; }
            set { complaintRankings = value; }
        }
        private int bussinessType;
        /// <summary>
        /// 业务类型
        /// </summary>
        public int BussinessType
        {
            get { return bussinessType; }
            set { bussinessType = value; }
        }
    }
}
