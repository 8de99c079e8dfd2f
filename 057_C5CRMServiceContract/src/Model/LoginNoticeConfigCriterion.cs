/*
 * Holds the values used to look up or save a login-notice configuration: an id, notice name,
 * system type and version number, added to what BaseCreateInfo supplies. Each property only stores
 * and returns its backing field with no checks, so nulls and empty strings pass through unchanged.
 */
namespace C5.CRM.Service.Contract.Model
{
    public  class LoginNoticeConfigCriterion : BaseCreateInfo
    {
        /// <summary>
        /// 编号
        /// </summary>
        private string m_id;

        /// <summary>
        /// 编号
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 提醒类型名称
        /// </summary>
        private string m_noticeName;

        public string NoticeName
        {
            get { return m_noticeName; }
            set { m_noticeName = value; }
        }

        /// <summary>
        /// 系统类型
        /// </summary>
        private string m_systemType;

        public string SystemType
        {
            get { return m_systemType; }
            set { m_systemType = value; }
        }

        /// <summary>
        /// 乐观锁
        /// </summary>
        private long? m_versionNo;

        /// <summary>
        /// 乐观锁
        /// </summary>
        public long? VersionNo
        {
            // Nullable, so a criterion can leave the version unset; the getter then returns null
            // rather than 0.
            get { return m_versionNo; }
            set { m_versionNo = value; }
        }

    }
}
