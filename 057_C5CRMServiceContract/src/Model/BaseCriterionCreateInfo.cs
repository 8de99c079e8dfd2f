using System;
using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 基础实体
    /// </summary>
    public class BaseCriterionCreateInfo : BaseContractExtendInfo
    {
        /// <summary>
        /// 创建时间
        /// </summary>
        private Nullable<DateTime> m_createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime
        {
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
        /// 创建人所属网点
        /// </summary>
        private string m_createStationCode;
        /// <summary>
        /// 创建人所属网点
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
        /// 修改人所属网点
        /// </summary>
        private string m_updateStationCode;
        /// <summary>
        /// 修改人所属网点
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
        /// 删除标记 1:已删除，0:未删除/正常
        /// </summary>
        private int m_deleteTag;
        /// <summary>
        /// 删除标记
        /// </summary>
        public int DeleteTag
        {
            // DeleteTag is a non-nullable int, so an unset value is 0, which the field comment
            // defines as not deleted.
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

        private string complaintType;

        /// <summary>
        /// ComplaintType is a string here, while most criteria hold it as a nullable int.
        /// </summary>
        public string ComplaintType
        {
            get { return complaintType; }
            set { complaintType = value; }
        }
    }
}
