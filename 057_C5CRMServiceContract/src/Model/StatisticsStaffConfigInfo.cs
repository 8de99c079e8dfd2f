/*
 * Configures, for each staff user code, how delivery-type complaint orders are counted and
 * limited. Each record holds the staff member and their head, the complaint type, an optional
 * order limit, the delivery department, a state, a version number and the remaining order count.
 * Every property is a plain field-backed get/set with no validation, so the rules below rest only
 * on the types and the stated meanings.
 */
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 派件类投诉处理量统计考核配置
    /// </summary>
    public class StatisticsStaffConfigInfo : BaseCreateInfo
    {
        private int m_id;
        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string m_userCode;
        /// <summary>
        /// 工号
        /// </summary>
        public string UserCode
        {
            get { return m_userCode; }
            set { m_userCode = value; }
        }

        private string m_userName;
        /// <summary>
        /// 姓名
        /// </summary>
        public string UserName
        {
            get { return m_userName; }
            set { m_userName = value; }
        }

        private string m_headUserCode;
        /// <summary>
        /// 负责人工号
        /// </summary>
        public string HeadUserCode
        {
            get { return m_headUserCode; }
            set { m_headUserCode = value; }
        }

        private string m_headUsesrName;
        /// <summary>
        /// 负责人姓名
        /// </summary>
        public string HeadUserName
        {
            get { return m_headUsesrName; }
            set { m_headUsesrName = value; }
        }

        /// <summary>
        /// ComplaintType is the int code and ComplaintTypeName carries its display text; this class
        /// does not keep the two in step.
        /// </summary>
        private int m_complaintType;
        /// <summary>
        /// 投诉类别
        /// </summary>
        public int ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }

        private string m_complaintTypeName;
        /// <summary>
        /// 投诉类别名称
        /// </summary>
        public string ComplaintTypeName
        {
            get { return m_complaintTypeName; }
            set { m_complaintTypeName = value; }
        }

        /// <summary>
        /// Nullable, so a missing limit stays distinct from a limit of 0.
        /// </summary>
        private int? m_orderLimit;
        /// <summary>
        /// 限制工单数
        /// </summary>
        public int? OrderLimit
        {
            get { return m_orderLimit; }
            set { m_orderLimit = value; }
        }

        /// <summary>
        /// Nullable int, and this class lists no allowed values for it; null leaves the
        /// before-or-after choice unset.
        /// </summary>
        private int? m_beforeOrBack;
        /// <summary>
        /// 告知前或告知后限制
        /// </summary>
        public int? BeforeOrBack
        {
            get { return m_beforeOrBack; }
            set { m_beforeOrBack = value; }
        }
        private string m_deptCode;
        /// <summary>
        /// 派送部门编码
        /// </summary>
        public string DeptCode
        {
            get { return m_deptCode; }
            set { m_deptCode = value; }
        }

        private string m_deptName;
        /// <summary>
        /// 派送部门
        /// </summary>
        public string DeptName
        {
            get { return m_deptName; }
            set { m_deptName = value; }
        }
        /// <summary>
        /// Nullable, so an unset state stays null instead of becoming 0.
        /// </summary>
        private int? m_stateId;
        /// <summary>
        /// 状态
        /// </summary>
        public int? StateId
        {
            get { return m_stateId; }
            set { m_stateId = value; }
        }

        /// <summary>
        /// The long cannot be null, so an empty version arrives as 0. Under the stated rule, any
        /// value below the current version, including 0, triggers full automatic dispatch, and a
        /// higher value triggers incremental dispatch. For example, with a current version of 5, a
        /// VersionNo of 0 or 3 gives full dispatch and 7 gives incremental.
        /// </summary>
        private long m_versionNo;
        /// <summary>
        /// 版本号 小于当前版本号或者为空，全量自动投单，大于当前版本号，增量自动投单
        /// </summary>
        public long VersionNo
        {
            get { return m_versionNo; }
            set { m_versionNo = value; }
        }

        /// <summary>
        /// A plain int that defaults to 0 when unset; nothing in this class keeps it in step with
        /// OrderLimit.
        /// </summary>
        private int m_surplusOrderCount;
        /// <summary>
        /// 帐户剩余工单数
        /// </summary>
        public int SurplusOrderCount
        {
            get { return m_surplusOrderCount; }
            set { m_surplusOrderCount = value; }
        }

        private string seatCode;
        /// <summary>
        /// 添加坐席工号
        /// </summary>
        public string SeatCode
        {
            get { return seatCode; }
            set { seatCode = value; }
        }
    }
}
