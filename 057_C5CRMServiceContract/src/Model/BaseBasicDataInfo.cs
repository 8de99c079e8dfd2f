/*
 * Adds a long Id and a long VersionNo to the members inherited from BaseCreateInfo; both are plain
 * pass-through properties that default to 0.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class BaseBasicDataInfo : BaseCreateInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        private long m_id;
        /// <summary>
        /// 主键
        /// </summary>
        public long Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private long m_versionNo;
        public long VersionNo
        {
            get { return m_versionNo; }
            set { m_versionNo = value; }
        }
    }
}
