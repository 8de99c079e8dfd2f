/*
 * Holds one international stock phrase: its text, short spelling, publish flag, owning department,
 * version, priority and a level value. Every property is a direct accessor over its private field.
 */
namespace C5.CRM.Service.Contract.Model.BasicData
{
    /// <summary>
    /// 国际常用语
    /// </summary>
    public class InternationalOftenLanguageInfo : BaseBasicDataInfo
    {
        #region
        private long m_id = 0;
        private string m_name;
        private string m_referred;
        /// <summary>
        /// Besides the 0 and 1 listed on IsPublish, this nullable decimal can be null for an unset
        /// flag, and the setter also accepts any other number.
        /// </summary>
        private decimal? m_isPublish;
        private string m_deptCode;
        private string m_deptName;
        private long m_versionNo = 0;
        /// <summary>
        /// Version and serial number both start at 0 explicitly. m_oftenLevel has no initialiser,
        /// but as an int it also starts at 0.
        /// </summary>
        private int m_serialNo = 0;

        private int m_oftenLevel;

        public long Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 常用语名称
        /// </summary>
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }
        /// <summary>
        /// 常用语简拼
        /// </summary>
        public string Referred
        {
            get { return m_referred; }
            set { m_referred = value; }
        }

        /// <summary>
        /// 是否发布（0-不是，1-是）
        /// </summary>
        public decimal? IsPublish
        {
            // The getter returns the raw nullable value, so a caller that tests for "published"
            // has to handle null separately.
            get { return m_isPublish; }
            set { m_isPublish = value; }
        }
        /// <summary>
        /// 工作部门编码
        /// </summary>
        public string DeptCode
        {
            get { return m_deptCode; }
            set { m_deptCode = value; }
        }
        /// <summary>
        /// 工作部门名称
        /// </summary>
        public string DeptName
        {
            get { return m_deptName; }
            set { m_deptName = value; }
        }

        public long VersionNo
        {
            get { return m_versionNo; }
            set { m_versionNo = value; }
        }

        /// <summary>
        /// 优先级
        /// </summary>
        public int SerialNo
        {
            get { return m_serialNo; }
            set { m_serialNo = value; }
        }

        /// <summary>
        /// The level is stored exactly as given; the class sets no range on it.
        /// </summary>
        public int OftenLevel
        {
            get
            {
                return m_oftenLevel;
            }
            set
            {
                m_oftenLevel = value;
            }
        }
        #endregion
    }
}
