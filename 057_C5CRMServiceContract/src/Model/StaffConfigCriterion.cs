/*
 * Extends CrmExtendCriterion with staff configuration values. Each property is either a plain
 * pass-through to one private field or, for StationCodeList, an auto-property, and none validates
 * its value. Nullable numbers and times let a caller leave a value unset as null.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class StaffConfigCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// CreateUserCode, CreateStationCode, UserCode and HeadUserCode are stored as given, with
        /// no trimming or format check, and nothing relates one to another.
        /// </summary>
        private string m_createUserCode;
        private string m_createStationCode;
        /// <summary>
        /// Non-nullable, so a new instance reports 0, which looks the same as an explicitly
        /// assigned 0.
        /// </summary>
        private int m_deleteTag;
        private Nullable<int> m_id;
        private string m_userCode;
        private string m_headUserCode;
        private Nullable<int> m_complaintType;
        /// <summary>
        /// OrderLimit and BeforeOrBack are nullable ints stored as given. No range or allowed-value
        /// check is made, so a negative OrderLimit such as -5 is kept unchanged.
        /// </summary>
        private Nullable<int> m_orderLimit;
        private Nullable<int> m_beforeOrBack;
        //网点编码
        private string m_deptCode;
        //创建时间 开始
        private Nullable<DateTime> m_createTimeStart;
        //创建时间 结束
        private Nullable<DateTime> m_createTimeEnd;
        //版本号
        private Nullable<long> m_versionNo;
        //标杆员工标记
        private Nullable<int> m_stateId;
        #region 属性
        public string CreateUserCode
        {
            get
            {
                return m_createUserCode;
            }
            set
            {
                m_createUserCode = value;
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
                return m_deleteTag;
            }
            set
            {
                m_deleteTag = value;
            }
        }
        public Nullable<int> Id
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
        public Nullable<int> OrderLimit
        {
            get
            {
                return m_orderLimit;
            }
            set
            {
                m_orderLimit = value;
            }
        }
        public Nullable<int> BeforeOrBack
        {
            get
            {
                return m_beforeOrBack;
            }
            set
            {
                m_beforeOrBack = value;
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
        public Nullable<DateTime> CreateTimeStart
        {
            get
            {
                return m_createTimeStart;
            }
            set
            {
                m_createTimeStart = value;
            }
        }
        public Nullable<DateTime> CreateTimeEnd
        {
            get
            {
                return m_createTimeEnd;
            }
            set
            {
                m_createTimeEnd = value;
            }
        }
        public Nullable<long> VersionNo
        {
            get
            {
                return m_versionNo;
            }
            set
            {
                m_versionNo = value;
            }
        }
        public Nullable<int> StateId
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

        /// <summary>
        /// 营业部编码
        /// </summary>
        public List<string> StationCodeList
        {
            // A list of station codes, distinct from the single CreateStationCode and DeptCode
            // strings, that starts as null. The getter returns the same list instance that was
            // set, so changes the caller makes to it after assignment show through.
            get;
            set;
        }

        #endregion
    }
}
