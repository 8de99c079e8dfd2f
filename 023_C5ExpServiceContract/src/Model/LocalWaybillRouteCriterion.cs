/*
 * Carries one set of waybill route values as a WCF data contract. Each public property wraps a
 * private field, and DataContractSerializer writes only the DataMember properties, under the
 * attribute names. The four time fields are nullable DateTime, so a missing time travels as null
 * rather than as DateTime.MinValue. Nothing here checks that one time falls before another.
 */
using System;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Model
{
    [DataContract]
    public class LocalWaybillRouteCriterion
    {
        [DataMember(Name = "Id")]
        public string Id
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        private string m_ID;
        [DataMember(Name = "Waybill")]
        public string Waybill
        {
            get { return m_WAYBILL; }
            set { m_WAYBILL = value; }
        }
        private string m_WAYBILL;
        /// <summary>
        /// Effective is a string rather than a bool, so no fixed set of values is enforced here.
        /// </summary>
        [DataMember(Name = "Effective")]
        public string Effective
        {
            get { return m_EFFECTIVE; }
            set { m_EFFECTIVE = value; }
        }
        private string m_EFFECTIVE;
        /// <summary>
        /// ArrvTime and DeptTime are set independently, so a DeptTime earlier than ArrvTime is
        /// stored as given.
        /// </summary>
        [DataMember(Name = "ArrvTime")]
        public Nullable<DateTime> ArrvTime
        {
            get { return m_ARRV_TIME; }
            set { m_ARRV_TIME = value; }
        }
        private Nullable<DateTime> m_ARRV_TIME;
        [DataMember(Name = "DeptTime")]
        public Nullable<DateTime> DeptTime
        {
            get { return m_DEPT_TIME; }
            set { m_DEPT_TIME = value; }
        }
        private Nullable<DateTime> m_DEPT_TIME;
        [DataMember(Name = "DeptLine")]
        public string DeptLine
        {
            get { return m_DEPT_LINE; }
            set { m_DEPT_LINE = value; }
        }
        private string m_DEPT_LINE;
        [DataMember(Name = "DeptFreq")]
        public string DeptFreq
        {
            get { return m_DEPT_FREQ; }
            set { m_DEPT_FREQ = value; }
        }
        private string m_DEPT_FREQ;
        [DataMember(Name = "FollowFacilities")]
        public string FollowFacilities
        {
            get { return m_FOLLOW_FACILITIES; }
            set { m_FOLLOW_FACILITIES = value; }
        }
        private string m_FOLLOW_FACILITIES;
        [DataMember(Name = "IssueTime")]
        public Nullable<DateTime> IssueTime
        {
            get { return m_ISSUE_TIME; }
            set { m_ISSUE_TIME = value; }
        }
        private Nullable<DateTime> m_ISSUE_TIME;
        /// <summary>
        /// DeadTime and IssueTime are likewise unrelated in this class, so a DeadTime before
        /// IssueTime is accepted.
        /// </summary>
        [DataMember(Name = "DeadTime")]
        public Nullable<DateTime> DeadTime
        {
            get { return m_DEAD_TIME; }
            set { m_DEAD_TIME = value; }
        }
        private Nullable<DateTime> m_DEAD_TIME;
    }

}
