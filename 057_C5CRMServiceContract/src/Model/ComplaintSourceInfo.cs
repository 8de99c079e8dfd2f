/*
 * Holds one complaint-source configuration entry: an id, a display name, the creating department's
 * code and name, a version number, a sort position and a complaint type. Every property is a plain
 * get/set over a private field with no checks, and the class inherits from BaseCreateInfo.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 申诉来源配置
    /// </summary>
    public class ComplaintSourceInfo : BaseCreateInfo
    {
        /// <summary>
        ///ID
        /// </summary>
        private decimal? m_id;
        /// <summary>
        /// Null until assigned, so a new entry that has not been stored yet can be told apart from
        /// one with an id.
        /// </summary>
        public decimal? Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        ///申诉来源名称
        /// </summary>
        private string m_complaintSourceName;
        public string ComplaintSourceName
        {
            get { return m_complaintSourceName; }
            set { m_complaintSourceName = value; }
        }

        /// <summary>
        ///记录创建的部门Code
        /// </summary>
        private string m_deptCode;
        public string DeptCode
        {
            get { return m_deptCode; }
            set { m_deptCode = value; }
        }
        /// <summary>
        ///记录创建的部门Name
        /// </summary>
        private string m_deptName;
        public string DeptName
        {
            get { return m_deptName; }
            set { m_deptName = value; }
        }

        /// <summary>
        ///001徐州锚点，000244-椒江，001223（呼和浩特），当前版本号取自主机时间的Tick自4.28之后方案发布都是使用这种机制
        /// </summary>
        private long m_versionNo;
        /// <summary>
        /// Not nullable, so an object that never had it assigned reports 0. The class does not
        /// generate or compare version numbers.
        /// </summary>
        public long VersionNo
        {
            get { return m_versionNo; }
            set { m_versionNo = value; }
        }

        /// <summary>
        ///排序
        /// </summary>
        private int serialNo;
        /// <summary>
        /// An int that defaults to 0, so entries never given a position all share 0 and their order
        /// among themselves is not fixed by this value.
        /// </summary>
        public int SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }
        /// <summary>
        /// 申诉类型
        /// </summary>
        private int complaintType;
        /// <summary>
        /// Not nullable, so an unset type reads as 0. Any int is accepted.
        /// </summary>
        public int ComplaintType
        {
            get { return complaintType; }
            set { complaintType = value; }
        }

    }
}
