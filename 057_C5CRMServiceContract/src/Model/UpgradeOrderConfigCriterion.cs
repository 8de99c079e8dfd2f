/*
 * Extends CrmExtendCriterion with configuration values as plain pass-through properties over
 * private fields, with no validation. The codes are strings that start as null, and ComplaintType
 * and StateId are nullable ints. DeleteTag is a plain int that reads 0 when unset, so an explicit
 * 0 looks the same as no value.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class UpgradeOrderConfigCriterion : CrmExtendCriterion
    {
        private string m_id;
        private int m_deleteTag;
        /// <summary>
        /// OfficeCode, StationCode and DeptCode are three independent string codes. Nothing here
        /// derives one from another or checks that they agree.
        /// </summary>
        private string m_officeCode;
        private string m_stationCode;
        /// <summary>
        /// UserCode and HeadUserCode are separate strings, and nothing here stops both from holding
        /// the same code.
        /// </summary>
        private string m_userCode;
        private string m_headUserCode;
        private string m_deptCode;
        private Nullable<int> m_complaintType;
        private Nullable<int> m_stateId;
        //投诉开始时间
        private DateTime m_beginorderdatetime;
        //投诉结束时间
        private DateTime m_endorderdatetime;

        #region 属性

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
        public string OfficeCode
        {
            get
            {
                return m_officeCode;
            }
            set
            {
                m_officeCode = value;
            }
        }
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

        #endregion
    }
}
