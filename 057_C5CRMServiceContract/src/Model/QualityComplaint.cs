/*
 * One record tying a quality check to a complaint: its own id, the complaint id, a group number, a
 * validity flag and comments. It inherits CrmExtendInfo, and every property simply stores and
 * returns its value.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 问题件caseid
    /// </summary>
    public class QualityComplaint : CrmExtendInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        private string m_id;
        /// <summary>
        /// Both ids are strings, so null and an empty string are distinct and neither is required.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 100问题件Id
        /// </summary>
        private string m_compliantId;
        public string CompliantId
        {
            get { return m_compliantId; }
            set { m_compliantId = value; }
        }

        /// <summary>
        /// 组号(区别cheakType)
        /// </summary>
        private Nullable<short> m_groupCode;
        /// <summary>
        /// Nullable&lt;short&gt; is the same type as short?, so null means no group was given.
        /// </summary>
        public Nullable<short> GroupCode
        {
            get { return m_groupCode; }
            set { m_groupCode = value; }
        }

        /// <summary>
        /// 是否有效（1，是，0，否）
        /// </summary>
        private byte? m_validFlag;
        /// <summary>
        /// A byte, so values other than 0 and 1 are stored as given. Null is a third state.
        /// </summary>
        public byte? ValidFlag
        {
            get { return m_validFlag; }
            set { m_validFlag = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string m_comments;
        public string Comments
        {
            get { return m_comments; }
            set { m_comments = value; }
        }
    }
}
