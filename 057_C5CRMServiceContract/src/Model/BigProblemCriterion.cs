/*
 * Extends BaseBasicDataInfo with four string properties, each a plain pass-through to its own
 * private field with no trimming, validation or defaulting. A new instance reads all four as null,
 * so any code that consumes it has to treat null as "not given".
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class BigProblemCriterion : BaseBasicDataInfo
    {
        /// <summary>
        /// ProblemName, DeptCode, DeptName and TypeCode are set independently, so nothing here
        /// keeps DeptName consistent with DeptCode.
        /// </summary>
        private string m_problemName;
        private string m_deptCode;
        private string m_deptName;
        private string m_typeCode;

        #region 属性

        public string ProblemName
        {
            get
            {
                return m_problemName;
            }
            set
            {
                m_problemName = value;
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
        public string DeptName
        {
            get
            {
                return m_deptName;
            }
            set
            {
                m_deptName = value;
            }
        }
        public string TypeCode
        {
            get
            {
                return m_typeCode;
            }
            set
            {
                m_typeCode = value;
            }
        }

        #endregion
    }
}
