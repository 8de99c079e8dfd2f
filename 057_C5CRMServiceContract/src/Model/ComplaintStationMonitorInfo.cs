/*
 * Carries one station-monitoring record for complaints: its key, district and organization codes,
 * and who created or last changed it and when. Each property only passes its value to or from its
 * own private field, so no rules are applied on read or write. The audit fields are declared here
 * rather than inherited from BaseCreateInfo. Unlike there, the times and the delete flag are
 * nullable, so an unset value reads as null instead of a default.
 */
using NORRAREL.Framework.Client;
using NORRAREL.Framework.Wcf;
using C5.Common;
using C5.CRM.Common;
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class ComplaintStationMonitorInfo : CrmExtendInfo
    {
        /// <summary>
        /// 主键ID
        /// </summary>
		private System.String m_id;

        /// <summary>
        /// 片区代码
        /// </summary>
        private string m_districtCode;

        /// <summary>
        /// 部门代码
        /// </summary>
        private string m_organizationCode;

        /// <summary>
        /// 员工工号
        /// </summary>
        private string m_createUserCode;

        /// <summary>
        /// 员工
        /// </summary>
        private string m_createUserName;

        /// <summary>
        /// 站点代码
        /// </summary>
        private string m_createStationCode;

        /// <summary>
        /// 添加时间
        /// </summary>
        private System.DateTime? m_createTime;

        /// <summary>
        /// 修改人员工号
        /// </summary>
        private string m_updateUserCode;

        /// <summary>
        /// 修改人员工
        /// </summary>
        private string m_updateUserName;

        /// <summary>
        /// 修改人站点代码
        /// </summary>
        private string m_updateStationCode;

        /// <summary>
        /// 修改时间
        /// </summary>
        private System.DateTime? m_updateTime;

        /// <summary>
        /// 删除标志
        /// </summary>
        private System.Int32? m_deleteTag;

        /// <summary>
        /// 主键ID
        /// </summary>
		public System.String Id
        {
            // A string key with nothing here to generate or check it; a new object starts with
            // null.
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 片区代码
        /// </summary>
        public string DistrictCode
        {
            get { return m_districtCode; }
            set { m_districtCode = value; }
        }

        /// <summary>
        /// 部门代码
        /// </summary>
        public string OrganizationCode
        {
            get { return m_organizationCode; }
            set { m_organizationCode = value; }
        }

        /// <summary>
        /// 员工工号
        /// </summary>
        public string CreateUserCode
        {
            // Creator fields are separate strings; setting the code does not fill in the name or
            // the station.
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }

        /// <summary>
        /// 员工
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }

        /// <summary>
        /// 站点代码
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        public System.DateTime? CreateTime
        {
            // Null until assigned, whereas BaseCreateInfo.CreateTime would read as
            // DateTime.MinValue in the same case.
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        /// <summary>
        /// 修改人员工号
        /// </summary>
        public string UpdateUserCode
        {
            // Update fields are independent of the creation fields; writing them leaves
            // CreateUserCode, CreateTime and the rest unchanged.
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }

        /// <summary>
        /// 修改人员工
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }

        /// <summary>
        /// 修改人站点代码
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime? UpdateTime
        {
            // Also nullable, so a record that was never changed can keep this as null.
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }

        /// <summary>
        /// 删除标志
        /// </summary>
        public System.Int32? DeleteTag
        {
            // Nullable int, so it can be null, zero or another number; callers comparing it must
            // handle the null case as well.
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }

    }
}
