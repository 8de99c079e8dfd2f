using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 网点业务配置信息查询条件
    /// </summary>
    public class BusinessConfigCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 主键
        /// </summary>
        private Nullable<int> m_id;
        /// <summary>
        /// 主键
        /// </summary>
        public Nullable<int> Id
        {
            // Nullable so a query can omit the key; null means no Id filter rather than Id zero.
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 所属网点编码
        /// </summary>
        private string m_stationCode;
        /// <summary>
        /// 所属网点编码
        /// </summary>
        public string StationCode
        {
            // StationCode is the station the business belongs to, distinct from CreateStationCode
            // and UpdateStationCode, which record the station of the editing user.
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }

        /// <summary>
        /// 业务名称
        /// </summary>
        private string m_name;
        /// <summary>
        /// 业务名称
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private Nullable<DateTime> m_createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime
        {
            // Create and update audit fields here duplicate those in BaseCriterionCreateInfo,
            // because this class derives from CrmExtendCriterion and does not inherit them.
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        /// <summary>
        /// 创建账号
        /// </summary>
        private string m_createUserCode;
        /// <summary>
        /// 创建账号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        private string m_createUserName;
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }

        /// <summary>
        /// 创建人所属网点编码
        /// </summary>
        private string m_createStationCode;
        /// <summary>
        /// 创建人所属网点编码
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }

        /// <summary>
        /// 修改人账号
        /// </summary>
        private string m_updateUserCode;
        /// <summary>
        /// 修改人账号
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        private string m_updateUserName;
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }

        /// <summary>
        /// 修改人所属网点编码
        /// </summary>
        private string m_updateStationCode;
        /// <summary>
        /// 修改人所属网点编码
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private Nullable<DateTime> m_updateTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public Nullable<DateTime> UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }

        /// <summary>
        /// 删除标记
        /// </summary>
        private Nullable<int> m_deleteTag;
        /// <summary>
        /// 删除标记
        /// </summary>
        public Nullable<int> DeleteTag
        {
            // Nullable int, so null means the delete state is not filtered on.
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
    }
}
