/*
 * Holds one work summary written against a complaint: the complaint and waybill it belongs to,
 * when and what was summarised, who created it, who last changed it, and a delete tag. Each
 * property reads and writes its private field directly, with no validation and no derived value.
 * The class adds only stored values to its CrmExtendInfo base.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// ComplaintWorkCollection
    /// </summary>
    public class ComplaintWorkCollection: CrmExtendInfo
    {
        #region Model
        /// <summary>
        /// Backing fields. Strings and nullable values start as null, so a new summary has no
        /// times, type or delete tag until they are assigned.
        /// </summary>
        private string m_id;
        private string m_complaintId;
        private string m_waybillNo;
        private int? m_complaintType;
        /// <summary>
        /// Nullable, like m_updateTime, so a summary can exist without a collection time.
        /// ComplaintUpdateHistory, by contrast, stores its update time as a non-nullable DateTime.
        /// </summary>
        private DateTime? m_collectionTime;
        private string m_collectionContent;
        /// <summary>
        /// Creator and updater are separate groups: setting the Update* values does not overwrite
        /// the Create* ones, so the creator stays recorded after later edits.
        /// </summary>
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private DateTime? m_updateTime;
        /// <summary>
        /// Nullable int: null means no tag was set, which is distinct from any number stored here.
        /// This class does not interpret the value.
        /// </summary>
        private int? m_deleteTag;
        /// <summary>
        /// 获取或设置 工作汇总ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 获取或设置 投诉ID
        /// </summary>
        public string ComplaintId
        {
            get { return m_complaintId; }
            set { m_complaintId = value; }
        }
        /// <summary>
        /// 获取或设置 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }
        /// <summary>
        /// 获取或设置 投诉类型
        /// </summary>
        public int? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }
        /// <summary>
        /// 获取或设置 汇总时间
        /// </summary>
        public DateTime? CollectionTime
        {
            get { return m_collectionTime; }
            set { m_collectionTime = value; }
        }
        /// <summary>
        /// 获取或设置 汇总内容
        /// </summary>
        public string CollectionContent
        {
            get { return m_collectionContent; }
            set { m_collectionContent = value; }
        }
        /// <summary>
        /// 获取或设置 创建人代码
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        /// <summary>
        /// 获取或设置 创建人
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        /// <summary>
        /// 获取或设置 创建站点
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        /// <summary>
        /// 获取或设置 修改人代码
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        /// <summary>
        /// 获取或设置 修改人
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        /// <summary>
        /// 获取或设置 修改站点
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        /// <summary>
        /// 获取或设置 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        /// <summary>
        /// 获取或设置 删除标记
        /// </summary>
        public int? DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        #endregion
    }
}
