/*
 * Holds one assist-station row of a complaint as a settable data object with no logic of its own.
 * The region of backing fields and the region of auto-properties behave the same way: each setter
 * stores the value as given, and nothing is checked or derived. Lists of these objects are what
 * ComplaintStationAssistCommon exposes through ActiveAssistList.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉下级协助站点定义
    /// </summary>
    public class ComplaintStationAssistInfo : CrmExtendInfo
    {
        #region Model
        /// <summary>
        /// Backing fields for the properties below. Reference and nullable fields start as null, so
        /// an unassigned Id, ProcessTime or DeleteTag reads back as null rather than as an empty
        /// string or zero.
        /// </summary>
        private string m_id;
        private string m_complaintId;
        private string m_stationId;
        private string m_liablityStationCode;
        private string m_complaintStationCode;
        private string m_processUserCode;
        private string m_processUserName;
        private DateTime? m_processTime;
        private string m_processStationCode;
        private string m_remark;
        private int? m_deleteTag;
        private DateTime? m_complaintTime;
        /// <summary>
        /// Nullable, so a row without a recorded reason can be told apart from one whose reason is
        /// stored as 0.
        /// </summary>
        private int? m_activeAssistReason;
        /// <summary>
        /// 获取或设置 ID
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
        /// 获取或设置 站点ID
        /// </summary>
        public string StationId
        {
            get { return m_stationId; }
            set { m_stationId = value; }
        }
        /// <summary>
        /// 获取或设置 责任站点
        /// </summary>
        public string LiablityStationCode
        {
            get { return m_liablityStationCode; }
            set { m_liablityStationCode = value; }
        }
        /// <summary>
        /// 获取或设置 投诉站点
        /// </summary>
        public string ComplaintStationCode
        {
            get { return m_complaintStationCode; }
            set { m_complaintStationCode = value; }
        }
        /// <summary>
        /// 获取或设置 操作人代码
        /// </summary>
        public string ProcessUserCode
        {
            get { return m_processUserCode; }
            set { m_processUserCode = value; }
        }
        /// <summary>
        /// 获取或设置 操作人
        /// </summary>
        public string ProcessUserName
        {
            get { return m_processUserName; }
            set { m_processUserName = value; }
        }
        /// <summary>
        /// 获取或设置 操作时间
        /// </summary>
        public DateTime? ProcessTime
        {
            get { return m_processTime; }
            set { m_processTime = value; }
        }
        /// <summary>
        /// 获取或设置 操作站点代码
        /// </summary>
        public string ProcessStationCode
        {
            get { return m_processStationCode; }
            set { m_processStationCode = value; }
        }
        /// <summary>
        /// 获取或设置 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        /// <summary>
        /// 获取或设置 删除标记
        /// </summary>
        public int? DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        /// <summary>
        /// 获取或设置 投诉时间
        /// </summary>
        public DateTime? ComplaintTime
        {
            get { return m_complaintTime; }
            set { m_complaintTime = value; }
        }
        /// <summary>
        /// 获取或设置 主动协助原因
        /// </summary>
        public int? ActiveAssistReason
        {
            get { return m_activeAssistReason; }
            set { m_activeAssistReason = value; }
        }
        #endregion

        #region 原有扩展字段
        /// <summary>
        /// Extra values kept as auto-properties without explicit backing fields. They are
        /// independent of the fields above; for example, UpdateTime here and ProcessTime above are
        /// set separately, and neither is filled from the other.
        /// </summary>
        public string WaybillNo{ get; set; }
        public int? AssistType { get; set; }
        public int? ComplaintType { get; set; }
        public int? ComplaintSubType { get; set; }
        public string ProcessUserMark { get; set; }
        public string ProcessUserRemark { get; set; }
        /// <summary>
        /// The update stamp is set by the caller in full: setting UpdateUserCode does not fill
        /// UpdateUserName, UpdateStationCode or UpdateTime.
        /// </summary>
        public string UpdateUserCode { get; set; }        
        public string UpdateUserName { get; set; }        
        public string UpdateStationCode { get; set; }
        public DateTime? UpdateTime { get; set; }

        #endregion
    }
}
