/*
 * Holds one international top-level complaint problem and adds to BaseBasicDataInfo a name, type
 * code, complaint type, owning department, version, priority and creating station name. Each
 * property reads and writes its private field directly, with no checks.
 */
namespace C5.CRM.Service.Contract.Model.BasicData
{
    using System;

    /// <summary>
    /// 国际大类问题件
    /// </summary>
    public class InternationalBigProblemInfo : BaseBasicDataInfo
    {

        #region
        /// <summary>
        /// The explicit 0 matches the default for long, so an unsaved instance reports Id 0.
        /// </summary>
        private long m_id = 0;
        private string m_problemName;
        private string m_typeCode;
        private string m_complaintType;
        /// <summary>
        /// Numeric version, unlike the string VersionNo on the knowledge library classes.
        /// </summary>
        private long m_versionNo = 0;
        private string m_deptCode;
        private string m_deptName;
        /// <summary>
        /// A non-nullable int, so an unset priority reads 0 and cannot be told apart from an
        /// explicit priority of 0.
        /// </summary>
        private int serialNo;
        /// <summary>
        /// Of the three international problem levels here, only this top level carries a creating
        /// station name.
        /// </summary>
        private string createStationName;
        /// <summary>
        /// ID
        /// </summary>
        public long Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 问题名称
        /// </summary>
        public string ProblemName
        {
            get { return m_problemName; }
            set { m_problemName = value; }
        }
        /// <summary>
        /// 问题属类型编码
        /// </summary>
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
        /// <summary>
        /// 投诉类型
        /// </summary>
        public string ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public long VersionNo
        {
            get { return m_versionNo; }
            set { m_versionNo = value; }
        }
        /// <summary>
        /// 业务部门编码
        /// </summary>
        public string DeptCode
        {
            get { return m_deptCode; }
            set { m_deptCode = value; }
        }
        /// <summary>
        /// 业务部门名称
        /// </summary>
        public string DeptName
        {
            get { return m_deptName; }
            set { m_deptName = value; }
        }

        /// <summary>
        /// 优先级
        /// </summary>
        public int SerialNo {
            get {
                return serialNo;
            }
            set {
                serialNo = value;
            }
        }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string CreateStationName {
            get {
                return createStationName;
            }
            set {
                createStationName = value;
            }
        }
        #endregion
    }
}
