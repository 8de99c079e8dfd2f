/*
 * Combines a user, a complaint type and cut-off times with count and rate fields for a work-order
 * closing statistic. Each property only reads and writes its private field, and no value is
 * computed from another.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 工单结单量查询对象
    /// </summary>
    public class EndQuantityCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// Unlike the other numbers here, Id is a plain int, so it is 0 on a new instance rather
        /// than null.
        /// </summary>
        private  int m_id;
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private string m_userCode;
        public string UserCode
        {
            get { return m_userCode; }
            set { m_userCode = value; }
        }
        private string m_userName;
        public string UserName
        {
            get { return m_userName; }
            set { m_userName = value; }
        }
        /// <summary>
        /// TotalThroughput, OrderCount, DayEndQuantity and RetentionQuantity are nullable ints,
        /// where null means not set and differs from an explicit 0.
        /// </summary>
        private Nullable<int> m_totalThroughput;
        public Nullable<int> TotalThroughput
        {
            get { return m_totalThroughput; }
            set { m_totalThroughput = value; }
        }
        private Nullable<int> m_orderCount;
        public Nullable<int> OrderCount
        {
            get { return m_orderCount; }
            set { m_orderCount = value; }
        }
        private Nullable<int> m_dayEndQuantity;
        public Nullable<int> DayEndQuantity
        {
            get { return m_dayEndQuantity; }
            set { m_dayEndQuantity = value; }
        }
        /// <summary>
        /// DayEndRate and RetentionRate are nullable floats set by the caller; nothing here derives
        /// them from the matching quantity fields.
        /// </summary>
        private Nullable<float> m_dayEndRate;
        public Nullable<float> DayEndRate
        {
            get { return m_dayEndRate; }
            set { m_dayEndRate = value; }
        }
        private Nullable<int> m_retentionQuantity;
        public Nullable<int> RetentionQuantity
        {
            get { return m_retentionQuantity; }
            set { m_retentionQuantity = value; }
        }
        private Nullable<float> m_retentionRate;
        public Nullable<float> RetentionRate
        {
            get { return m_retentionRate; }
            set { m_retentionRate = value; }
        }
        /// <summary>
        /// CompleteTimeEnd, ComplaintTimeEnd and CurrentTime are three separate nullable instants,
        /// and none has a start bound in this class.
        /// </summary>
        private Nullable<DateTime> m_completeTimeEnd;
        public Nullable<DateTime> CompleteTimeEnd
        {
            get { return m_completeTimeEnd; }
            set { m_completeTimeEnd = value; }
        }
        private Nullable<DateTime> m_complaintTimeEnd;
        public Nullable<DateTime> ComplaintTimeEnd
        {
            get { return m_complaintTimeEnd; }
            set { m_complaintTimeEnd = value; }
        }
        private Nullable<DateTime> m_currentTime;
        public Nullable<DateTime> CurrentTime
        {
            get { return m_currentTime; }
            set { m_currentTime = value; }
        }
        /// <summary>
        /// ComplaintType is a nullable int, so null leaves the type unset.
        /// </summary>
        private Nullable<int> m_complaintType;
        public Nullable<int> ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }
    }
}
