/*
 * Extends BaseCreateInfo with six plain pass-through properties: a nullable id, user and
 * department codes, a start/end time pair and a nullable version number. None of them validates
 * its value.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class StaffLeaveConfingCriterion : BaseCreateInfo
    {
        private Nullable<int> m_id;
        private string m_userCode;
        /// <summary>
        /// StartTime and EndTime are nullable and stored independently, so a caller may set only
        /// one. Nothing here checks that StartTime is on or before EndTime.
        /// </summary>
        private Nullable<DateTime> m_startTime;
        private Nullable<DateTime> m_endTime;
        private string m_deptCode;
        /// <summary>
        /// A nullable long that stays null until set; no property here changes it.
        /// </summary>
        private Nullable<long> m_versionNo;

        #region 属性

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
        public Nullable<DateTime> StartTime
        {
            get
            {
                return m_startTime;
            }
            set
            {
                m_startTime = value;
            }
        }
        public Nullable<DateTime> EndTime
        {
            get
            {
                return m_endTime;
            }
            set
            {
                m_endTime = value;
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
        #endregion
    }
}
