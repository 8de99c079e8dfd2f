/*
 * Extends BaseCreateInfo with a problem record's values, each property a direct pass-through to a
 * private field with no validation. Id is a plain int that starts at 0, while the remaining
 * numeric values are nullable and start as null.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// SmallProblemCriterion
    /// </summary>
    public class SmallProblemCriterion : BaseCreateInfo
    {
        private int m_id;
        private string m_problemName;
        /// <summary>
        /// Holds only a nullable int id; no related object is loaded or checked here.
        /// </summary>
        private Nullable<int> m_businessBigProblemId;
        private string m_complaintLevel;
        /// <summary>
        /// A nullable long, so it can hold values beyond the int range, such as 3000000000, and it
        /// stays null until set.
        /// </summary>
        private Nullable<long> m_versionNo;
        /// <summary>
        /// IsFine and Fines are set independently, so a caller can store a Fines amount while
        /// IsFine is null or 0. Nothing here ties the two together.
        /// </summary>
        private Nullable<int> m_isFine;
        private Nullable<double> m_fines;

        #region 属性

        public int Id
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
        public Nullable<int> BusinessBigProblemId
        {
            get
            {
                return m_businessBigProblemId;
            }
            set
            {
                m_businessBigProblemId = value;
            }
        }
        public string ComplaintLevel
        {
            get
            {
                return m_complaintLevel;
            }
            set
            {
                m_complaintLevel = value;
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
        public Nullable<int> IsFine
        {
            get
            {
                return m_isFine;
            }
            set
            {
                m_isFine = value;
            }
        }
        public Nullable<double> Fines
        {
            get
            {
                return m_fines;
            }
            set
            {
                m_fines = value;
            }
        }
        #endregion
    }
}
