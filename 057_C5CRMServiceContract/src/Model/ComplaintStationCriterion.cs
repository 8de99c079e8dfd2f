/*
 * Holds the values of one station-handling record, or a filter over such records, as wrapped
 * properties that each read and write one private field with no checks. The nullable fields can be
 * left null to mean not set. Six numeric fields (AppealStatus, IsHandle, Reminders,
 * TransportReason, IrresistibleReason, UnClearDuty) are plain ints that read 0 until assigned.
 * FatherLevelId is only a string here; nothing in the class resolves or validates it.
 */
using System;
using NORRAREL.Framework.Data.Query;

namespace C5.CRM.Service.Contract.Model
{
    //问题件网点协同处理流程信息表
    public class ComplaintStationCriterion : CrmExtendCriterion
    {
        #region Model
        /// <summary>
        /// Backing fields; only the property of the same stem reads or writes each one.
        /// </summary>
        private string m_id;
        private string m_complaintId;
        /// <summary>
        /// Stored as given; the class does not compare it with Id, so a record could hold its own
        /// Id here.
        /// </summary>
        private string m_fatherLevelId;
        private int? m_complaintFlag;
        private int? m_sendStationFlag;
        private string m_complaintStationCode;
        private string m_processUserCode;
        private string m_processUserName;
        private DateTime? m_processTime;
        private string m_processStationCode;
        /// <summary>
        /// Kept as a string, which preserves leading zeros: "01" stays "01", whereas parsing it
        /// into an int would give 1 and no longer match a two-character code.
        /// </summary>
        private string m_stationType;
        /// <summary>
        /// Nullable int, so null means unassigned; any other int is accepted unchanged.
        /// </summary>
        private int? m_setUpFlag;
        private string m_remark;
        private int? m_deleteTag;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private DateTime? m_updateTime;
        private string m_liablityStationCode;
        /// <summary>
        /// From here down the fields are non-nullable ints, each defaulting to 0, so an unassigned
        /// value cannot be told apart from an explicit 0.
        /// </summary>
        private int appealStatus;
        private int reminders;
        private int transportReason;
        private int irresistibleReason;
        private int unClearDuty;
        private int isHandle;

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
        /// 先一级网点ID
        /// </summary>
        public string FatherLevelId
        {
            set { m_fatherLevelId = value; }
            get { return m_fatherLevelId; }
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
        /// 信息所属网点
        /// </summary>
        public string ComplaintStationCode
        {
            set { m_complaintStationCode = value; }
            get { return m_complaintStationCode; }
        }
        /// <summary>
        /// 处理人工号
        /// </summary>
        public string ProcessUserCode
        {
            set { m_processUserCode = value; }
            get { return m_processUserCode; }
        }
        /// <summary>
        /// 处理人姓名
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
        /// 处理网点
        /// </summary>
        public string ProcessStationCode
        {
            set { m_processStationCode = value; }
            get { return m_processStationCode; }
        }
        /// <summary>
        /// 网点类型 01	转运中心02	快递网点
        /// </summary>
        public string StationType
        {
            set { m_stationType = value; }
            get { return m_stationType; }
        }
        /// <summary>
        /// 回复上级网点判定值
        /// </summary>
        public int? SetUpFlag
        {
            set { m_setUpFlag = value; }
            get { return m_setUpFlag; }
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
        /// Nullable, so null and 0 are different states here, unlike the plain-int fields further
        /// down.
        /// </summary>
        public int? DeleteTag
        {
            set { m_deleteTag = value; }
            get { return m_deleteTag; }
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
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            set { m_updateTime = value; }
            get { return m_updateTime; }
        }
        public string LiablityStationCode
        {
            set { m_liablityStationCode = value; }
            get { return m_liablityStationCode; }
        }
        public int AppealStatus
        {
            set { appealStatus = value; }
            get { return appealStatus; }
        }

        /// <summary>
        /// Typed as int rather than bool, so any int, not just 0 and 1, can be stored.
        /// </summary>
        public int IsHandle
        {
            set { isHandle = value; }
            get { return isHandle; }
        }

        /// <summary>
        /// Defaults to 0 and has no lower bound; a negative value is stored as given.
        /// </summary>
        public int Reminders
        {
            set { reminders = value; }
            get { return reminders; }
        }
        /// <summary>
        /// Like the neighbouring int properties, TransportReason, IrresistibleReason and
        /// UnClearDuty take any int and read 0 until set.
        /// </summary>
        public int TransportReason
        {
            set { transportReason = value; }
            get { return transportReason; }
        }
        public int IrresistibleReason
        {
            set { irresistibleReason = value; }
            get { return irresistibleReason; }
        }
        public int UnClearDuty
        {
            set { unClearDuty = value; }
            get { return unClearDuty; }
        }
        #endregion
    } 
}
