/*
 * Extends CrmExtendCriterion with staff configuration values. Each property is a plain
 * pass-through over a private field except StationCodeList, which is an auto-property. String
 * codes and the three nullable time values start as null, and no setter checks or converts what it
 * receives.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class StaffAverageConfigCriterion : CrmExtendCriterion
    {
        private string m_id;
        private string m_userCode;
        private Nullable<int> m_complaintType;
        private string m_deptCode;
        /// <summary>
        /// OrderConfigTime is a single instant kept apart from the Start/End pair below. Setting
        /// the pair leaves this value unchanged, and no setter requires Start to be before End.
        /// </summary>
        private Nullable<DateTime> m_orderConfigTime;
        private Nullable<DateTime> m_orderConfigTimeStart;
        private Nullable<DateTime> m_orderConfigTimeEnd;

        /// <summary>
        /// CreateStationCode and DeptCode are separate strings, and nothing here copies one into
        /// the other or compares them.
        /// </summary>
        private string m_createstationcode;
        /// <summary>
        /// id
        /// </summary>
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

        /// <summary>
        /// 员工工号代码
        /// </summary>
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

        /// <summary>
        /// 投诉类型
        /// </summary>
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

        /// <summary>
        /// 所属网点代码
        /// </summary>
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

        //员工获分时间
        public Nullable<DateTime> OrderConfigTime
        {
            get
            {
                return m_orderConfigTime;
            }
            set
            {
                m_orderConfigTime = value;
            }
        }

        public Nullable<DateTime> OrderConfigTimeStart
        {
            get
            {
                return m_orderConfigTimeStart;
            }
            set
            {
                m_orderConfigTimeStart = value;
            }
        }
        public Nullable<DateTime> OrderConfigTimeEnd
        {
            get
            {
                return m_orderConfigTimeEnd;
            }
            set
            {
                m_orderConfigTimeEnd = value;
            }
        }
        /// <summary>
        /// 网点编码
        /// </summary>
        public string CreateStationCode
        {
            get
            {
                return m_createstationcode;
            }
            set
            {
                m_createstationcode = value;
            }
        }

        /// <summary>
        /// 营业部编码
        /// </summary>
        public List<string> StationCodeList
        {
            // Starts as null, not as an empty list, so readers may need to handle null and empty
            // as different cases. The getter returns the same list instance that was assigned, so
            // later edits by the caller to that list show through.
            get;
            set;
        }
    }
}
