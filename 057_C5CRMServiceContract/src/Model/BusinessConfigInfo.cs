/*
 * Holds one business-configuration row for the CRM contract. It has an int? key, a station code
 * and name, create and update audit fields, a delete flag, a remark and a CreationInfo object,
 * each exposed as a property that stores and returns its field unchanged. No property validates,
 * trims or derives anything, and nullable types let every value, the key included, be left unset.
 * The flat Create* fields and the Creation object are stored separately, so a caller that fills
 * one does not fill the other.
 */
using System;
using Newtonsoft.Json;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 实体类BusinessConfigInfo (属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class BusinessConfigInfo : CrmExtendInfo
    {
        #region Model
        /// <summary>
        /// Nullable key, unlike the int Id in CallQuantityInfo, so a new unsaved record can carry
        /// null instead of 0.
        /// </summary>
        private int? m_id;
        private string m_stationCode;
        private string m_name;
        private DateTime? m_createTime;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private DateTime? m_updateTime;
        private int? m_deleteTag;
        private string m_remark;
        /// <summary>
        /// Reference held as given: the setter stores the same CreationInfo instance, so later
        /// changes made through either reference are seen by both.
        /// </summary>
        private CreationInfo m_creation;
        public int? Id
        {
            set { m_id = value; }
            get { return m_id; }
        }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode
        {
            set { m_stationCode = value; }
            get { return m_stationCode; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            set { m_name = value; }
            get { return m_name; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { m_createTime = value; }
            get { return m_createTime; }
        }
        /// <summary>
        /// 创建人工号
        /// </summary>
        public string CreateUserCode
        {
            set { m_createUserCode = value; }
            get { return m_createUserCode; }
        }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreateUserName
        {
            set { m_createUserName = value; }
            get { return m_createUserName; }
        }
        /// <summary>
        /// The Update* properties from here through UpdateTime are independent of the Create* ones;
        /// nothing sets UpdateTime when another property changes.
        /// </summary>
        public string CreateStationCode
        {
            set { m_createStationCode = value; }
            get { return m_createStationCode; }
        }
        public string UpdateUserCode
        {
            set { m_updateUserCode = value; }
            get { return m_updateUserCode; }
        }
        public string UpdateUserName
        {
            set { m_updateUserName = value; }
            get { return m_updateUserName; }
        }
        public string UpdateStationCode
        {
            set { m_updateStationCode = value; }
            get { return m_updateStationCode; }
        }
        public DateTime? UpdateTime
        {
            set { m_updateTime = value; }
            get { return m_updateTime; }
        }
        public int? DeleteTag
        {
            set { m_deleteTag = value; }
            get { return m_deleteTag; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { m_remark = value; }
            get { return m_remark; }
        }
        /// <summary>
        /// 创建信息
        /// </summary>
        public CreationInfo Creation
        {
            get { return m_creation; }
            set { m_creation = value; }
        }

        #endregion Model

    }
}
