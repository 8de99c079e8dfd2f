/*
 * Carries one complaint record as a flat set of read/write properties. Each property passes
 * straight through to its own private field, with no validation, conversion or cross-field checks.
 * Members are grouped by the stage of the complaint they describe: registration, office and
 * customer contact, replies and completion, count and score, acceptance and processing,
 * rectification, status, recording, arbitration, latest reply, complained-about and parent
 * stations, and follow-up. Nullable value types let a value be absent, while plain int and bool
 * members read 0 or false until set. The class has no methods, so keeping related members
 * consistent rests with the code that fills it.
 */
using System;
namespace C5.CRM.Service.Contract.Model
{
    #region 服务质量管理模块
    /// <summary>
    /// 投诉信息
    /// </summary>
    public class Info
    {
        /// <summary>
        /// Every field is private and is read and written only through the one property that
        /// returns it below. A check added to that property's setter therefore covers every write
        /// made through the public surface.
        /// </summary>
        private string m_id;
        private string m_orderNo;
        private string m_waybillNo;
        private string m_registerCode;
        /// <summary>
        /// Nullable, so an unassigned type reads null. BigProblemInfo.TypeCode is a string, so
        /// passing a value between the two requires converting int to text and back.
        /// </summary>
        private int? m_typeCode;
        /// <summary>
        /// Unlike most numeric members, the two problem keys are plain ints. A record whose keys
        /// were never assigned reads 0 for both, and readers cannot tell that from an assigned 0.
        /// </summary>
        private int m_bigProblemId;
        private int m_smallProblemId;
        private int? m_complaintSourceId;
        private string m_complaintSourceName;
        /// <summary>
        /// RegisterUserCode has its own field, separate from m_registerCode behind RegisterCode,
        /// even though both carry the same summary. Setting one leaves the other unchanged.
        /// </summary>
        private string m_registerUserCode;
        private string m_registerUserName;
        private string m_registerStationCode;
        /// <summary>
        /// Every DateTime? member, including this one and the completion, reply, transfer,
        /// processing and rectification times, stays null until assigned. Readers must check
        /// HasValue before using Value, or the read throws.
        /// </summary>
        private DateTime? m_complaintTime;
        /// <summary>
        /// Stored as int? here but as a string on BigProblemInfo; the class attaches no meaning to
        /// particular numbers, so any int or null is accepted.
        /// </summary>
        private int? m_complaintType;
        private string m_complaintContent;
        private string m_officeCode;
        private string m_officeName;
        private string m_customerName;
        /// <summary>
        /// Customer contact fields are free strings with no format rules, so a telephone number is
        /// kept exactly as given, spaces and all.
        /// </summary>
        private string m_customerTel;
        /// <summary>
        /// m_customerSex is an int? with no codes defined in this class; null means no value was
        /// supplied.
        /// </summary>
        private int? m_customerSex;
        private string m_sendAddress;
        private string m_sendCompany;
        private string m_receiveCompany;
        private string m_receiveAddress;
        private int? m_priorLevel;
        private string m_receiveUserName;
        private string m_receiveUserTel;
        private DateTime? m_completeTime;
        private DateTime? m_lastReplyTime;
        /// <summary>
        /// LastReplyStation is an int? kept apart from the string code and name in
        /// m_lastReplyStationCode and m_lastReplyStationName. The class keeps no link between them,
        /// so whoever sets one must set the others to match.
        /// </summary>
        private int? m_lastReplyStation;
        /// <summary>
        /// The count is nullable while the score in m_complaintScalar is a plain int. An unset
        /// count reads null, but an unset score reads 0.
        /// </summary>
        private int? m_complaintCount;
        private int m_complaintScalar;
        private string m_acceptUserCode;
        private string m_acceptUserName;
        private string m_acceptStationCode;
        private string m_processUserCode;
        /// <summary>
        /// The transfer time and m_processTime are independent fields; neither is derived from the
        /// other, so both must be written where both apply.
        /// </summary>
        private DateTime? m_pointOrderTime;
        private string m_rejectReason;
        private string m_completeReason;
        private string m_repealReason;
        private string m_processStationCode;
        /// <summary>
        /// Backs ProcessUserName like every other field despite its different casing; callers only
        /// ever see the property name.
        /// </summary>
        private string m_ProcessUserName;
        private DateTime? m_processTime;
        private DateTime? m_dutyRpocessDate;
        private string m_dutyProcessUserCode;
        private string m_dutyProcessUserName;
        private string m_dutyProcessStationCode;
        /// <summary>
        /// m_dutyState, m_qualityState, m_stateId and m_arbitrationFlag hold bare integers. No
        /// allowed range is enforced here, so any int, or null, is stored as given.
        /// </summary>
        private int? m_dutyState;
        private int? m_qualityState;
        private int? m_stateId;
        /// <summary>
        /// The recording id is a string, so ids with leading zeros or letters survive unchanged.
        /// </summary>
        private string m_telRecordId;
        private int? m_arbitrationFlag;
        private string m_remark;
        /// <summary>
        /// m_timeOut is a non-nullable bool, so a record reads as not timed out (false) until
        /// something sets it to true.
        /// </summary>
        private bool m_timeOut;
        private string m_monitorStationCode;
        /// <summary>
        /// Exposed as ComplaintLevel and held as a string, unlike the numeric ComplaintType, so
        /// level values are compared as text.
        /// </summary>
        private string m_complaintlevel;
        /// <summary>
        /// m_sendStationCode is a field of its own and is never filled from m_sendAddress or
        /// m_sendCompany.
        /// </summary>
        private string m_sendStationCode;
        private string m_lastReplyStationName;
        private string m_lastReplyStationCode;
        private string m_lastReplyUserCode;
        private string m_lastReplyUserName;
        private string m_beComplaintStationCode;
        private string m_beComplaintStationName;
        /// <summary>
        /// The parent station code and name are stored separately with nothing pairing them, so a
        /// changed code keeps the old name until that is set too.
        /// </summary>
        private string m_parentStationCode;
        private string m_parentStationName;
        /// <summary>
        /// The last four fields have no m_ prefix. reminders and appealStatus are plain ints that
        /// read 0 when unset, while the last two are nullable and read null.
        /// </summary>
        private int reminders;
        private int appealStatus;
        private DateTime? upgradeToNorrarelTime;
        private int? serviceAttitudeCount;

        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get { return m_id; } set { m_id = value; } }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get { return m_orderNo; } set { m_orderNo = value; } }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get { return m_waybillNo; } set { m_waybillNo = value; } }
        /// <summary>
        /// 投诉人工号
        /// </summary>
        public string RegisterCode { get { return m_registerCode; } set { m_registerCode = value; } }
        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? TypeCode { get { return m_typeCode; } set { m_typeCode = value; } }
        /// <summary>
        /// 大类问题FK
        /// </summary>
        public int BigProblemId { get { return m_bigProblemId; } set { m_bigProblemId = value; } }
        /// <summary>
        /// 小类问题FK
        /// </summary>
        public int SmallProblemId { get { return m_smallProblemId; } set { m_smallProblemId = value; } }
        /// <summary>
        /// 投诉来源
        /// </summary>
        public int? ComplaintSourceId { get { return m_complaintSourceId; } set { m_complaintSourceId = value; } }
        /// <summary>
        /// 投诉来源名称
        /// </summary>
        public string ComplaintSourceName { get { return m_complaintSourceName; } set { m_complaintSourceName = value; } }
        /// <summary>
        /// 投诉人工号
        /// </summary>
        public string RegisterUserCode { get { return m_registerUserCode; } set { m_registerUserCode = value; } }
        /// <summary>
        /// 投诉人姓名
        /// </summary>
        public string RegisterUserName { get { return m_registerUserName; } set { m_registerUserName = value; } }
        /// <summary>
        /// 投诉人网点
        /// </summary>
        public string RegisterStationCode { get { return m_registerStationCode; } set { m_registerStationCode = value; } }
        /// <summary>
        /// 投诉时间
        /// </summary>
        public DateTime? ComplaintTime { get { return m_complaintTime; } set { m_complaintTime = value; } }
        /// <summary>
        /// 是否直投
        /// </summary>
        public int? ComplaintType { get { return m_complaintType; } set { m_complaintType = value; } }
        /// <summary>
        /// 投诉内容
        /// </summary>
        public string ComplaintContent { get { return m_complaintContent; } set { m_complaintContent = value; } }
        #region 所属区域
        /// <summary>
        /// 所属网点
        /// </summary>
        public string OfficeCode { get { return m_officeCode; } set { m_officeCode = value; } }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string OfficeName { get { return m_officeName; } set { m_officeName = value; } }
        #endregion

        #region 客户端联系信息
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName { get { return m_customerName; } set { m_customerName = value; } }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerTel { get { return m_customerTel; } set { m_customerTel = value; } }
        /// <summary>
        /// 客户性别
        /// </summary>
        public int? CustomerSex { get { return m_customerSex; } set { m_customerSex = value; } }
        /// <summary>
        /// 寄件人地址
        /// </summary>
        public string SendAddress { get { return m_sendAddress; } set { m_sendAddress = value; } }
        /// <summary>
        /// 寄件人单位
        /// </summary>
        public string SendCompany { get { return m_sendCompany; } set { m_sendCompany = value; } }
        /// <summary>
        /// 收件人单位
        /// </summary>
        public string ReceiveCompany { get { return m_receiveCompany; } set { m_receiveCompany = value; } }
        /// <summary>
        /// 收件人地址
        /// </summary>
        public string ReceiveAddress { get { return m_receiveAddress; } set { m_receiveAddress = value; } }
        /// <summary>
        /// 优先级
        /// </summary>
        public int? PriorLevel { get { return m_priorLevel; } set { m_priorLevel = value; } }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiveUserName { get { return m_receiveUserName; } set { m_receiveUserName = value; } }
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiveUserTel { get { return m_receiveUserTel; } set { m_receiveUserTel = value; } }
        #endregion

        #region 回复问题完成处理完成处理过程中需要插入的实体
        /// <summary>
        /// 完成时间
        /// </summary>
        public DateTime? CompleteTime { get { return m_completeTime; } set { m_completeTime = value; } }
        /// <summary>
        /// 最新回复时间
        /// </summary>
        public DateTime? LastReplyTime { get { return m_lastReplyTime; } set { m_lastReplyTime = value; } }
        /// <summary>
        /// 最新回复方
        /// </summary>
        public int? LastReplyStation { get { return m_lastReplyStation; } set { m_lastReplyStation = value; } }
        #endregion

        #region 投诉次数与积分
        /// <summary>
        /// 投诉次数
        /// </summary>
        public int? ComplaintCount { get { return m_complaintCount; } set { m_complaintCount = value; } }
        /// <summary>
        /// 积分
        /// </summary>
        public int ComplaintScalar { get { return m_complaintScalar; } set { m_complaintScalar = value; } }
        #endregion

        #region 问题被受理，拒受，完成，处理的processCode和名称
        /// <summary>
        /// 受理人工号
        /// </summary>
        public string AcceptUserCode { get { return m_acceptUserCode; } set { m_acceptUserCode = value; } }
        /// <summary>
        /// 受理人姓名
        /// </summary>
        public string AcceptUserName { get { return m_acceptUserName; } set { m_acceptUserName = value; } }
        /// <summary>
        /// 受理人网点
        /// </summary>
        public string AcceptStationCode { get { return m_acceptStationCode; } set { m_acceptStationCode = value; } }
        /// <summary>
        /// 问题处理人工号
        /// </summary>
        public string ProcessUserCode { get { return m_processUserCode; } set { m_processUserCode = value; } }
        /// <summary>
        /// 问题转交时间
        /// </summary>
        public DateTime? PointOrderTime { get { return m_pointOrderTime; } set { m_pointOrderTime = value; } }
        /// <summary>
        /// 拒绝理由
        /// </summary>
        public string RejectReason { get { return m_rejectReason; } set { m_rejectReason = value; } }
        /// <summary>
        /// 完成理由
        /// </summary>
        public string CompleteReason { get { return m_completeReason; } set { m_completeReason = value; } }
        /// <summary>
        /// 作废理由
        /// </summary>
        public string RepealReason { get { return m_repealReason; } set { m_repealReason = value; } }
        /// <summary>
        /// 问题处理人部门
        /// </summary>
        public string ProcessStationCode { get { return m_processStationCode; } set { m_processStationCode = value; } }
        /// <summary>
        /// 处理人姓名
        /// </summary>
        public string ProcessUserName { get { return m_ProcessUserName; } set { m_ProcessUserName = value; } }
        /// <summary>
        /// 问题处理时间
        /// </summary>
        public DateTime? ProcessTime { get { return m_processTime; } set { m_processTime = value; } }
        #endregion

        #region 升级到整改通知单信息
        /// <summary>
        /// 要求整改完成日期
        /// </summary>
        public DateTime? DutyRpocessDate { get { return m_dutyRpocessDate; } set { m_dutyRpocessDate = value; } }
        /// <summary>
        /// 受理责任部门人工号
        /// </summary>
        public string DutyProcessUserCode { get { return m_dutyProcessUserCode; } set { m_dutyProcessUserCode = value; } }
        /// <summary>
        /// 受理责任部门人姓名
        /// </summary>
        public string DutyProcessUserName { get { return m_dutyProcessUserName; } set { m_dutyProcessUserName = value; } }
        /// <summary>
        /// 受理责任部门
        /// </summary>
        public string DutyProcessStationCode { get { return m_dutyProcessStationCode; } set { m_dutyProcessStationCode = value; } }
        /// <summary>
        /// 整改状态
        /// </summary>
        public int? DutyState { get { return m_dutyState; } set { m_dutyState = value; } }
        /// <summary>
        /// 完成确认标志
        /// </summary>
        public int? QualityState { get { return m_qualityState; } set { m_qualityState = value; } }
        #endregion

        #region 问题状态
        /// <summary>
        /// 状态标志
        /// </summary>
        public int? StateId { get { return m_stateId; } set { m_stateId = value; } }
        #endregion

        #region 受理录音话单数据
        /// <summary>
        /// 录音话单ID
        /// </summary>
        public string TelRecordId { get { return m_telRecordId; } set { m_telRecordId = value; } }
        #endregion

        #region 仲裁标志与备注
        /// <summary>
        /// 仲裁标志
        /// </summary>
        public int? ArbitrationFlag { get { return m_arbitrationFlag; } set { m_arbitrationFlag = value; } }

        /// <summary>
        /// 受理备注
        /// </summary>
        public string Remark { get { return m_remark; } set { m_remark = value; } }

        /// <summary>
        /// 是否超时
        /// </summary>
        public bool TimeOut { get { return m_timeOut; } set { m_timeOut = value; } }

        /// <summary>
        /// 上级局
        /// </summary>
        public string MonitorStationCode { get { return m_monitorStationCode; } set { m_monitorStationCode = value; } }

        /// <summary>
        /// 投诉级别
        /// </summary>
        public string ComplaintLevel { get { return m_complaintlevel; } set { m_complaintlevel = value; } }

        /// <summary>
        /// 寄件网点代码
        /// </summary>
        public string SendStationCode { get { return m_sendStationCode; } set { m_sendStationCode = value; } }
        #endregion

        #region 最近回复情况
        /// <summary>
        /// 最新回复部门
        /// </summary>
        public string LastReplyStationName { get { return m_lastReplyStationName; } set { m_lastReplyStationName = value; } }

        /// <summary>
        /// 最新回复部门代码
        /// </summary>
        public string LastReplyStationCode { get { return m_lastReplyStationCode; } set { m_lastReplyStationCode = value; } }

        /// <summary>
        /// 最新回复人
        /// </summary>
        public string LastReplyUserCode { get { return m_lastReplyUserCode; } set { m_lastReplyUserCode = value; } }

        /// <summary>
        /// 最新回复人姓名
        /// </summary>
        public string LastReplyUserName { get { return m_lastReplyUserName; } set { m_lastReplyUserName = value; } }
        #endregion

        #region 被投诉部门和名称
        /// <summary>
        /// 被投诉部门
        /// </summary>
        public string BeComplaintStationCode { get { return m_beComplaintStationCode; } set { m_beComplaintStationCode = value; } }

        /// <summary>
        /// 被投诉部门名称
        /// </summary>
        public string BeComplaintStationName { get { return m_beComplaintStationName; } set { m_beComplaintStationName = value; } }
        #endregion
        #region 上级网点

        /// <summary>
        /// 上级网点
        /// </summary>
        public string ParentStationCode { get { return m_parentStationCode; } set { m_parentStationCode = value; } }

        /// <summary>
        /// 上级网点名称
        /// </summary>
        public string ParentStationName { get { return m_parentStationName; } set { m_parentStationName = value; } }

        /// <summary>
        /// 投诉升级标识
        /// </summary>
        public int AppealStatus
        {
            // Stores whatever int it is given. 0 is both the default and an ordinary value, so an
            // untouched record cannot be told from one set to 0.
            get { return appealStatus; }
            set { appealStatus = value; }
        }

        /// <summary>
        /// 催促次数
        /// </summary>
        public int Reminders
        {
            // Holds a count exactly as written, and the setter does no incrementing. Bumping it
            // means reading, adding one and writing back: read 2, write 3.
            get { return reminders; }
            set { reminders = value; }
        }

        #endregion

        #region 【投诉跟踪】问题反馈对接页面

        /// <summary>
        /// A nullable time with no summary; it stays null until a caller records one, and nothing
        /// else in the class sets it.
        /// </summary>
        public DateTime? UpgradeToNorrarelTime
        {
            get { return upgradeToNorrarelTime; }
            set { upgradeToNorrarelTime = value; }
        }

        /// <summary>
        /// Nullable count: null means no value was supplied, which is distinct from an explicit 0.
        /// </summary>
        public int? ServiceAttitudeCount
        {
            get { return serviceAttitudeCount; }
            set { serviceAttitudeCount = value; }
        }
        #endregion
    }
    #endregion
}
