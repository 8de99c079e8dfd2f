/*
 * Holds one entry of the tiered complaint configuration. Each entry ties an office and a station
 * to a staff member, their head and a delivery department, along with a complaint type, a version
 * number and a state. Properties are plain field-backed get/set pairs, and the nullable ones keep
 * "not set" apart from 0.
 */
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 分级配置表
    /// </summary>
    public class UpgradeOrderConfigInfo : BaseCreateInfo
    {
        /// <summary>
        /// Id is a string here, unlike the int Id in StatisticsStaffConfigInfo.
        /// </summary>
        private string m_id;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }


        /// <summary>
        /// OfficeCode and OfficeName, like StationCode and StationName, are set independently; this
        /// class does not keep a code consistent with its name.
        /// </summary>
        private string m_officeCode;
        /// <summary>
        /// 部门编码
        /// </summary>
        public string OfficeCode
        {
            get { return m_officeCode; }
            set { m_officeCode = value; }
        }

        private string m_officeName;
        /// <summary>
        /// 部门名称
        /// </summary>
        public string OfficeName
        {
            get { return m_officeName; }
            set { m_officeName = value; }
        }



        private string m_stationCode;
        /// <summary>
        /// 站点编码
        /// </summary>
        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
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

        /// <summary>
        /// The head user fields name the responsible person as text only, and they are not linked
        /// to UserCode by any check.
        /// </summary>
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



        private string m_deptCode;
        /// <summary>
        /// 派送部门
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
        /// Nullable int where 0 means default business and 1 means an upgraded customer. Null means
        /// no type was set, and other values pass through unchecked.
        /// </summary>
        private int? m_complaintType;
        /// <summary>
        /// 投诉类型：0默认业务，1升级客户
        /// </summary>
        public int? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }

        /// <summary>
        /// Nullable long, so an unset version stays null here, whereas
        /// StatisticsStaffConfigInfo.VersionNo becomes 0.
        /// </summary>
        private long? m_versionNo;
        /// <summary>
        /// 版本号
        /// </summary>
        public long? VersionNo
        {
            get { return m_versionNo; }
            set { m_versionNo = value; }
        }

        private string m_stationName;
        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName
        {
            get { return m_stationName; }
            set { m_stationName = value; }
        }

        /// <summary>
        /// 0 marks the entry as valid and 1 as invalid. Because the field is nullable, a null state
        /// is neither, and how to treat it is left to callers.
        /// </summary>
        private int? m_stateId;
        /// <summary>
        /// 状态：0有效，1无效
        /// </summary>
        public int? StateId
        {
            get { return m_stateId; }
            set { m_stateId = value; }
        }

    }

}
