/*
 * Extends CrmExtendCriterion with configuration values held as plain get/set pass-throughs over
 * private fields, with no checks and no derived values. The string codes and the nullable numbers
 * start as null. DeleteTag starts at 0, and the begin and end order date-times start at
 * DateTime.MinValue because they cannot be null.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class OrderTailConfigCriterion : CrmExtendCriterion
    {
        private string m_id;
        private string m_userCode;
        private string m_headUserCode;
        /// <summary>
        /// StartJobNo, EndJobNo and JobNo are three independent nullable ints. Nothing here keeps
        /// JobNo between the other two or StartJobNo at or below EndJobNo; for example, a start of
        /// 20 with an end of 10 is stored as given.
        /// </summary>
        private Nullable<int> m_startJobNo;
        private Nullable<int> m_endJobNo;
        private Nullable<int> m_JobNo;
        private string m_deptCode;
        /// <summary>
        /// Kept as raw text, with no parsing or validation in this class.
        /// </summary>
        private string m_regularstring;
        private Nullable<int> m_complaintType;
        private string m_createStationCode;
        /// <summary>
        /// This field lacks the m_ prefix, but as a private field it is read and written only
        /// through DeleteTag.
        /// </summary>
        private int deleteTag;
        /// <summary>
        /// StateId here is a nullable float, while the other criteria in these files declare
        /// StateId as a nullable int. Copying a value from this class into one of those needs an
        /// explicit cast, which truncates: 1.5f becomes 1.
        /// </summary>
        private Nullable<float> m_stateId;
        //投诉开始时间
        private DateTime m_beginorderdatetime;
        //投诉结束时间
        private DateTime m_endorderdatetime;

        public string Id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }
        public string UserCode
        {
            get
            {
                return m_userCode;
            }
            set
            {
                m_userCode = value;
            }
        }
        public string HeadUserCode
        {
            get
            {
                return m_headUserCode;
            }
            set
            {
                m_headUserCode = value;
            }
        }
        public Nullable<int> StartJobNo
        {
            get
            {
                return m_startJobNo;
            }
            set
            {
                m_startJobNo = value;
            }
        }
        public Nullable<int> EndJobNo
        {
            get
            {
                return m_endJobNo;
            }
            set
            {
                m_endJobNo = value;
            }
        }

        public Nullable<int> JobNo
        {
            get
            {
                return m_JobNo;
            }
            set
            {
                m_JobNo = value;
            }
        }
        public string DeptCode
        {
            get
            {
                return m_deptCode;
            }
            set
            {
                m_deptCode = value;
            }
        }
        public string RegularString
        {
            get
            {
                return m_regularstring;
            }
            set
            {
                m_regularstring = value;
            }
        }
        public Nullable<int> ComplaintType
        {
            get
            {
                return m_complaintType;
            }
            set
            {
                m_complaintType = value;
            }
        }
        public string CreateStationCode
        {
            get
            {
                return m_createStationCode;
            }
            set
            {
                m_createStationCode = value;
            }
        }
        public int DeleteTag
        {
            get
            {
                return deleteTag;
            }
            set
            {
                deleteTag = value;
            }
        }
        public Nullable<float> StateId
        {
            get
            {
                return m_stateId;
            }
            set
            {
                m_stateId = value;
            }
        }
        public DateTime BeginOrderDateTime
        {
            get
            {
                return m_beginorderdatetime;
            }
            set
            {
                m_beginorderdatetime = value;
            }
        }
        public DateTime EndOrderDateTime
        {
            get
            {
                return m_endorderdatetime;
            }
            set
            {
                m_endorderdatetime = value;
            }
        }
    }
}
