/*
 * Holds one stock phrase entry: an id, the phrase text, a reference count, the publishing
 * department's name and code, a version number, a publish flag and a sort number. Every property
 * is a plain get/set over a private field with no checks or counting, and the class inherits from
 * BaseCreateInfo.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 常用语
    /// </summary>
    public class OftenLanguageConfigInfo : BaseCreateInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        private long? m_id;
        /// <summary>
        /// Null until assigned, which marks an entry that has no stored id yet.
        /// </summary>
        public long? Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 常用语句描述
        /// </summary>
        private string m_oftenLanguageName;
        public string OftenLanguageName
        {
            get { return m_oftenLanguageName; }
            set { m_oftenLanguageName = value; }
        }

        /// <summary>
        /// 引用次数 
        ///（创建时默认为0，每被引用一次则加+，修改不影响）
        /// </summary>
        private string m_referred;
        /// <summary>
        /// Held as a string, so counting a use means parsing it, adding one and writing it back.
        /// This class never changes it on its own.
        /// </summary>
        public string Referred
        {
            get { return m_referred; }
            set { m_referred = value; }
        }

        /// <summary>
        /// 发布部门名称
        /// </summary>
        private string m_deptName;
        public string DeptName
        {
            get { return m_deptName; }
            set { m_deptName = value; }
        }

        /// <summary>
        /// 发布部门Code
        /// </summary>
        private string m_deptCode;
        /// <summary>
        /// DeptCode and DeptName are stored independently, with no lookup between them.
        /// </summary>
        public string DeptCode
        {
            get { return m_deptCode; }
            set { m_deptCode = value; }
        }

        /// <summary>
        /// 版本控制字段 001徐州锚点，000244-椒江，001223（呼和浩特），当前版本号取自主机时间的Tick自4.28之后方案发布都是使用这种机制
        /// </summary>
        private long m_versionNo;
        /// <summary>
        /// Not nullable, so it reads 0 when never set. The class does not generate or compare
        /// versions.
        /// </summary>
        public long VersionNo
        {
            get { return m_versionNo; }
            set { m_versionNo = value; }
        }

        /// <summary>
        /// 是否发布（0-未发布，1-发布）
        /// </summary>
        private decimal? m_isPublish;
        /// <summary>
        /// A decimal?, so besides 0 and 1 it can hold null or any other number. The setter does not
        /// restrict it.
        /// </summary>
        public decimal? IsPublish
        {
            get { return m_isPublish; }
            set { m_isPublish = value; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        private int serialNo;
        /// <summary>
        /// Defaults to 0, so entries with no explicit number all share the same position value.
        /// </summary>
        public int SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }
    }
}
