/*
 * Extends CrmExtendCriterion with configuration values stored as plain property pass-throughs,
 * none of which validates or transforms its value. The codes are strings that start as null, and
 * ComplaintType and StateId are nullable ints that can stay unset as null.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class OrderAreaConfigCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// ProvinceCode, DeptCode and StationCode are three separate string codes, and nothing here
        /// derives one from another or checks that they agree.
        /// </summary>
        private string m_provinceCode;
        //工号
        private string m_userCode;
        //主管工号
        private string m_headUserCode;
        //网点编码
        private string m_deptCode;
        //投诉等级
        private Nullable<int> m_complaintType;
        //标杆
        private Nullable<int> m_stateId;
        /// <summary>
        /// This is a plain int with no unset state. A new instance reads 0, so readers cannot tell
        /// a default from an explicitly assigned 0.
        /// </summary>
        private int m_deleteTag;
        //投诉开始时间
        private DateTime m_beginorderdatetime;
        //投诉结束时间
        private DateTime m_endorderdatetime;
        private string m_stationCode; //营业部编码

        public string ProvinceCode
        {
            get
            {
                return m_provinceCode;
            }
            set
            {
                m_provinceCode = value;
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

        /// <summary>
        /// 营业部编码
        /// </summary>
        public string StationCode
        {
            get
            {
                return m_stationCode;
            }
            set
            {
                m_stationCode = value;
            }
        }
    }
}
