/*
 * Holds an international lowest-level complaint problem. It points to both its top-level and its
 * middle-level problem through string ids and carries the same name, type code, complaint type,
 * version and priority fields as the other levels, each a direct accessor.
 */
namespace C5.CRM.Service.Contract.Model.BasicData
{
    using System;

    /// <summary>
    /// 国际投诉小类问题件
    /// </summary>
    public class InternationalSmallProblemInfo : BaseBasicDataInfo
    {

        #region
        private long m_id = 0;
        private string m_problemName;
        /// <summary>
        /// Both parent references are strings, while the parent classes expose long ids, so
        /// matching against them needs a conversion.
        /// </summary>
        private string m_bigProblemId;
        /// <summary>
        /// Nothing here checks that this middle-level id belongs to the top-level id stored beside
        /// it; the two are set independently.
        /// </summary>
        private string m_midProblemId;
        private string m_typeCode;
        private string m_complaintType;
        private long m_versionNo = 0;
        /// <summary>
        /// An int with no initialiser, so the priority reads 0 when unset.
        /// </summary>
        private int serialNo;

        /// <summary>
        /// Reads 0 until assigned.
        /// </summary>
        public long Id {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 问题件名称
        /// </summary>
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
        /// <summary>
        /// 关联大类问题件
        /// </summary>
        public string BigProblemId
        {
            get { return m_bigProblemId; }
            set { m_bigProblemId = value; }
        }

        /// <summary>
        /// 关联中类问题件
        /// </summary>
        public string MidProblemId
        {
            get { return m_midProblemId; }
            set { m_midProblemId = value; }
        }

        /// <summary>
        /// 问题编码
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
        #endregion
    }
}
