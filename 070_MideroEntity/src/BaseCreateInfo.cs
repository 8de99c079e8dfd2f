/*
 * Holds the bookkeeping fields shared by entities that derive from it: a deletion tag, a remark,
 * and who created and last updated a record, from which station and when. Each property reads and
 * writes its own private field directly, with no validation and no link between the create group
 * and the update group.
 */
using System;

namespace Midero.Entity
{
    public class BaseCreateInfo
    {
        /// <summary>
        /// Defaults to 0 when never set, and the class itself gives no meaning to any value.
        /// </summary>
        public int DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }

        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// An unassigned DateTime holds DateTime.MinValue, so an object that was never filled
        /// reports that value rather than null.
        /// </summary>
        public DateTime CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }

        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }

        /// <summary>
        /// Nothing here updates these fields when the create fields change, so callers must set
        /// each update field themselves.
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }

        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }

        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }

        public DateTime UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }

        private DateTime m_createTime;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;

        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private DateTime m_updateTime;
        private int m_deleteTag;
        private string m_remark;
    }
}
