/*
 * Holds an international middle-level complaint problem. It links up to a top-level problem
 * through BigProblemId and otherwise repeats the top level's name, type code, complaint type,
 * version and priority fields, each as a direct field accessor.
 */
namespace C5.CRM.Service.Contract.Model.BasicData
{
    using System;

    /// <summary>
    /// 国际投诉中类问题件
    /// </summary>
    public class InternationalMidProblemInfo : BaseBasicDataInfo
    {
        #region
        private long m_id = 0;
        private string m_problemName;
        /// <summary>
        /// Stored as a string even though InternationalBigProblemInfo.Id is a long, so code that
        /// links the two must convert between text and number.
        /// </summary>
        private string m_bigProblemId;
        private string m_typeCode;//新增属性问题类型编码
        private string m_complaintType;
        private long m_versionNo = 0;
        private int serialNo;

        /// <summary>
        /// Reads 0 until assigned, because of the explicit initialiser on m_id.
        /// </summary>
        public long Id
        {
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
        /// 问题类型编码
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
        /// 类型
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
