/*
 * Carries the values of one station-assist record, or of a filter over such records, as plain
 * settable properties. Each wrapped property reads and writes a single private field, and each
 * auto-property stores its own value, with no validation, conversion or link between fields. Most
 * numeric fields are nullable, so null can stand for not set, while AppealStatus is a plain int
 * that always has a value. Time ranges come as separate start and end properties beside the single
 * time of the same prefix, and nothing keeps them ordered or consistent.
 */
using System;
using NORRAREL.Framework.Data.Query;

namespace C5.CRM.Service.Contract.Model
{
    //问题件责任网点协同处理信息表 队列
    public class ComplaintStationAssistCriterion : CrmExtendInfo
    {
        #region Model
        /// <summary>
        /// Backing fields for the wrapped properties below; each private field is touched only by
        /// its own property, so renaming a field only needs that accessor pair changed.
        /// </summary>
        private string m_id;
        private string m_complaintId;
        /// <summary>
        /// Nullable, so a record that never had the flag assigned reads null rather than any code;
        /// the setter accepts any int, including values outside the codes in its summary.
        /// </summary>
        private int? m_complaintFlag;
        private int? m_sendStationFlag;
        private string m_complaintStationCode;
        private string m_complaintStationName;
        private string m_liablityStationCode;
        private string m_liablityStationName;
        private string m_liablityProvinceCode;
        private string m_liablityManageCode;
        private DateTime? m_complaintTime;
        private string m_processUserCode;
        private string m_processUserName;
        private DateTime? m_processTime;
        private string m_processStationCode;
        private string m_processStationName;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private string m_updateStationName;
        private DateTime? m_updateTime;
        /// <summary>
        /// Unlike the fields around it this is a plain int, so a new instance reports 0 and a
        /// caller cannot tell an unset appeal status from an explicit 0.
        /// </summary>
        private int appealStatus;//申诉状态
        /// <summary>
        /// Nullable, in contrast to appealStatus just above, so here null marks a value never
        /// assigned.
        /// </summary>
        private int? activedAssistState;//主动协同状态
        private int? m_activeAssistReason;

        private string m_remark;
        private int? m_deleteTag;

        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// 投诉ID
        /// </summary>
        public string ComplaintId
        {
            set { m_complaintId = value; }
            get { return m_complaintId; }
        }

        /// <summary>
        /// 投诉标识1是投诉门户;2投诉员工;*3基础平台运单;
        /// </summary>
        public int? ComplaintFlag
        {
            set { m_complaintFlag = value; }
            get { return m_complaintFlag; }
        }
        /// <summary>
        /// 派送或报亭标识1派送件；2报亭件；3其他
        /// </summary>
        public int? SendStationFlag
        {
            set { m_sendStationFlag = value; }
            get { return m_sendStationFlag; }
        }
        /// <summary>
        /// 投诉网点
        /// </summary>
        public string ComplaintStationCode
        {
            set { m_complaintStationCode = value; }
            get { return m_complaintStationCode; }
        }
        /// <summary>
        /// 投诉网点名称
        /// </summary>
        public string ComplaintStationName
        {
            set { m_complaintStationName = value; }
            get { return m_complaintStationName; }
        }
        /// <summary>
        /// 责任网点
        /// </summary>
        public string LiablityStationCode
        {
            set { m_liablityStationCode = value; }
            get { return m_liablityStationCode; }
        }
        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string LiablityStationName
        {
            set { m_liablityStationName = value; }
            get { return m_liablityStationName; }
        }
        /// <summary>
        /// 责任网点所在分公司
        /// </summary>
        public string LiablityProvinceCode
        {
            set { m_liablityProvinceCode = value; }
            get { return m_liablityProvinceCode; }
        }
        /// <summary>
        /// 责任网点所在部
        /// </summary>
        public string LiablityManageCode
        {
            set { m_liablityManageCode = value; }
            get { return m_liablityManageCode; }
        }
        /// <summary>
        /// 投诉时间
        /// </summary>
        public DateTime? ComplaintTime
        {
            set { m_complaintTime = value; }
            get { return m_complaintTime; }
        }

        /// <summary>
        /// Start and end of a complaint-time range, kept apart from ComplaintTime; the setters do
        /// not check that start precedes end, so start 10:00 with end 09:00 is stored as given.
        /// </summary>
        public DateTime? ComplaintStartTime { get; set; }
        public DateTime? ComplaintEndTime { get; set; }

        /// <summary>
        /// 处理人工号1标识当前处理人,2标识上一次处理人
        /// </summary>
        public string ProcessUserCode
        {
            set { m_processUserCode = value; }
            get { return m_processUserCode; }
        }
        /// <summary>
        /// 处理人名称
        /// </summary>
        public string ProcessUserName
        {
            set { m_processUserName = value; }
            get { return m_processUserName; }
        }
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessTime
        {
            set { m_processTime = value; }
            get { return m_processTime; }
        }
        /// <summary>
        /// Same pattern as the complaint range: two independent nullable bounds beside ProcessTime,
        /// either of which may be left null, with no ordering check between them.
        /// </summary>
        public DateTime? ProcessStartTime { get; set; }
        public DateTime? ProcessEndTime { get; set; }
        /// <summary>
        /// 处理网点
        /// </summary>
        public string ProcessStationCode
        {
            set { m_processStationCode = value; }
            get { return m_processStationCode; }
        }
        /// <summary>
        /// Name counterpart of ProcessStationCode; the two are set separately, so nothing here
        /// keeps the name matching the code.
        /// </summary>
        public string ProcessStationName
        {
            set { m_processStationName = value; }
            get { return m_processStationName; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateUserCode
        {
            set { m_updateUserCode = value; }
            get { return m_updateUserCode; }
        }
        /// <summary>
        /// 修改人名字
        /// </summary>
        public string UpdateUserName
        {
            set { m_updateUserName = value; }
            get { return m_updateUserName; }
        }
        /// <summary>
        /// 修改网点
        /// </summary>
        public string UpdateStationCode
        {
            set { m_updateStationCode = value; }
            get { return m_updateStationCode; }
        }
        public string UpdateStationName
        {
            set { m_updateStationName = value; }
            get { return m_updateStationName; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            set { m_updateTime = value; }
            get { return m_updateTime; }
        }

        /// <summary>
        /// Returns the non-nullable appealStatus field, so reading it on a fresh object gives 0.
        /// </summary>
        public int AppealStatus
        {
            set { appealStatus = value; }
            get { return appealStatus; }
        }
        public int? ActivedAssistState
        {
            set { activedAssistState = value; }
            get { return activedAssistState; }
        }

        /// <summary>
        /// 主动协同原因
        /// </summary>
        public int? ActiveAssistReason
        {
            set { m_activeAssistReason = value; }
            get { return m_activeAssistReason; }
        }
        /// <summary>
        /// Auto-property with no range check: null, negative values and values above 100 are all
        /// stored unchanged.
        /// </summary>
        public int? AssistPercent { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { m_remark = value; }
            get { return m_remark; }
        }
        /// <summary>
        /// Nullable and unchecked; any int or null is stored, and nothing in this class acts on it.
        /// </summary>
        public int? DeleteTag
        {
            set { m_deleteTag = value; }
            get { return m_deleteTag; }
        }

        /// <summary>
        /// 问题件网点类型
        /// </summary>
        public string ComplaintStationType { get; set; }

        /// <summary>
        /// 升级平台类型
        /// </summary>
        public int? PlatformComplaintType { get; set; }
        #endregion
        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? ComplaintType { get; set; }

        /// <summary>
        /// 协助单类型
        /// 0：责任网点协同处理单 1：辅助网点协转单
        /// </summary>
        public int? AssistType { get; set; }

        /// <summary>
        /// Plain string held separately from Id; setting one never changes the other.
        /// </summary>
        public string AssistId { get; set; }
    } 
}
