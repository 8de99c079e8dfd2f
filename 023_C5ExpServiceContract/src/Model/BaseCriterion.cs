/*
 * Holds record metadata as plain properties, each backed by a private field, with no validation or
 * logic of its own. BaseCriterionCreateInfo carries who created and last updated a record, when
 * and at which station, plus a delete flag, remark and complaint type. BaseBasicDataInfo adds an
 * identifier and a version number on top of BaseCreateInfo. Values set on an instance are returned
 * unchanged by the matching getter.
 */
using System;
using C5.Common;


namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// Declares no base class, so it is not related by inheritance to BaseBasicDataInfo below.
    /// </summary>
    public class BaseCriterionCreateInfo
    {
        #region 创建时间

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// Stays null until assigned, so readers of CreateTime must handle a missing creation time;
        /// UpdateTime behaves the same way.
        /// </summary>
        private DateTime? m_createTime;

        #endregion

        #region 创建人

        /// <summary>
        /// 创建人(存Emp_code)
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        private string m_createUserCode;

        #endregion

        #region 创建人姓名

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        private string m_createUserName;

        #endregion

        #region 创建人所属网点

        /// <summary>
        /// 创建人所属网点
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        private string m_createStationCode;

        #endregion

        #region 更新人

        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        private string m_updateUserCode;

        #endregion

        #region 更新人姓名

        /// <summary>
        /// 更新人姓名
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        private string m_updateUserName;

        #endregion

        #region 更新人所属网点

        /// <summary>
        /// 更新人所属网点
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        private string m_updateStationCode;

        #endregion

        #region 更新时间

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }

        private DateTime? m_updateTime;
        #endregion

        #region 删除标记

        /// <summary>
        /// 删除标记：0否1是
        /// </summary>
        public int DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        /// <summary>
        /// Defaults to 0, meaning not deleted by the documented convention; the setter does not
        /// restrict values, so assigning 2 stores 2.
        /// </summary>
        private int m_deleteTag;

        #endregion

        #region 备注

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        private string m_remark;
        #endregion

        #region 投诉类型

        /// <summary>
        /// 投诉类型
        /// </summary>
        public string ComplaintType
        {
            get { return complaintType; }
            set { complaintType = value; }
        }
        private string complaintType;

        #endregion
    }

    /// <summary>
    /// 基础数据合同实体信息抽象类
    /// </summary>
    public class BaseBasicDataInfo : BaseCreateInfo
    {
        #region ID

        /// <summary>
        /// ID
        /// </summary>
        public long Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// Non-nullable, so a new instance reports Id 0 until a value is set.
        /// </summary>
        private long m_id;

        #endregion

        #region 版本号

        /// <summary>
        /// 乐观版本号
        /// </summary>
        public long VersionNo
        {
            get { return m_versionNo; }
            set { m_versionNo = value; }
        }
        /// <summary>
        /// Only stored and returned here; nothing in this class compares or increments the version,
        /// so any optimistic check happens where it is read.
        /// </summary>
        private long m_versionNo;

        #endregion
    }
}
