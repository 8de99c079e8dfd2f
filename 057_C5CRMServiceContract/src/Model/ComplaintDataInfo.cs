/*
 * Holds one complaint record as a plain data object, adding waybill, problem classification,
 * complainant, registration, acceptance, processing, duty, assist, goods, station hierarchy and
 * trace details to what CrmExtendInfo already carries. Most members are private fields behind
 * get/set pairs, and the later members are auto-properties. None of them validates, trims or
 * converts, so nulls and out-of-range codes are stored and returned as given, and paired code/name
 * members are never kept in step with each other. Three get-only properties compute display text
 * on each read: TerminalSignTypeName from TerminalSignType, MakingName from CourierTagId and
 * OrderTagName from OrderTag. Newtonsoft.Json attributes shape the JSON form: some members are
 * skipped when null, and the trace members are read and written under snake_case keys instead of
 * their property names.
 */
using System;
using Newtonsoft.Json;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 服务投诉信息
    /// </summary>
    public class ComplaintDataInfo : CrmExtendInfo
    {
        #region 变量定义

        /// <summary>
        /// Id
        /// </summary>
        private string m_id;
        /// <summary>
        /// 对应于单据管理的WaybillNo
        /// </summary>
        private string m_waybillNo;
        /// <summary>
        /// 单据类型编码
        /// </summary>
        private Nullable<int> m_typeCode;
        /// <summary>
        /// 大类问题名称
        /// </summary>
        private string m_bigProblemName;
        /// <summary>
        /// Backing store for SmallProblemName; note the lowercase "n", unlike the property name. It
        /// is set independently of m_smallProblemId, so a name and an ID can disagree if callers
        /// fill only one.
        /// </summary>
        private string m_smallProblemname;
        /// <summary>
        /// 大类问题ID
        /// </summary>
        private int m_bigProblemId;
        /// <summary>
        /// 小类问题ID
        /// </summary>
        private int m_smallProblemId;
        /// <summary>
        /// 投诉来源
        /// </summary>
        private Nullable<int> m_complaintSourceId;
        /// <summary>
        /// 投诉来源名称
        /// </summary>
        private string m_complaintSourceName;
        /// <summary>
        /// 投诉登记人
        /// </summary>
        private string m_registerUserCode;
        /// <summary>
        /// 投诉登记人姓名
        /// </summary>
        private string m_registerUserName;
        /// <summary>
        /// 目前登记站点
        /// </summary>
        private string m_registerStationCode;
        /// <summary>
        /// 登记时间
        /// </summary>
        private Nullable<DateTime> m_complaintTime;
        /// <summary>
        /// 投诉员工类型
        /// </summary>
        private Nullable<int> m_complaintType;

        /// <summary>
        /// 投诉内容
        /// </summary>
        private string m_complaintContent;
        /// <summary>
        /// 投诉者所属网点代码
        /// </summary>
        private string m_officeCode;
        /// <summary>
        /// 投诉者所属网点名称
        /// </summary>
        private string m_officeName;
        /// <summary>
        /// 投诉人姓名
        /// </summary>
        private string m_customerName;
        /// <summary>
        /// 投诉人电话
        /// </summary>
        private string m_customerTel;
        /// <summary>
        /// 投诉人性别
        /// </summary>
        private Nullable<int> m_customerSex;
        /// <summary>
        /// 发件公司地址
        /// </summary>
        private string m_sendAddress;
        /// <summary>
        /// 发件公司
        /// </summary>
        private string m_sendCompany;
        /// <summary>
        /// 收件公司
        /// </summary>
        private string m_receiveCompany;
        /// <summary>
        /// 收件公司地址
        /// </summary>
        private string m_receiveAddress;
        /// <summary>
        /// 投诉优先级
        /// </summary>
        private Nullable<int> m_priorLevel;
        /// <summary>
        /// 收件人姓名
        /// </summary>
        private string m_receiveUserName;
        /// <summary>
        /// 收件人电话
        /// </summary>
        private string m_receiveUserTel;
        /// <summary>
        /// 完成时间
        /// </summary>
        private Nullable<DateTime> m_completeTime;
        /// <summary>
        /// 最后回复时间
        /// </summary>
        private Nullable<DateTime> m_lastReplyTime;
        /// <summary>
        /// 最后回复部门
        /// </summary>
        private Nullable<int> m_lastReplyStation;
        /// <summary>
        /// 投诉次数
        /// </summary>
        private Nullable<int> m_complaintCount;
        /// <summary>
        /// 投诉标量
        /// </summary>
        private int m_complaintScalar = 0;
        /// <summary>
        /// 受理客服工号
        /// </summary>
        private string m_acceptUserCode;
        /// <summary>
        /// 受理客服姓名
        /// </summary>
        private string m_acceptUserName;
        /// <summary>
        /// 受理客服机构编码
        /// </summary>
        private string m_acceptStationCode;

        /// <summary>
        /// 投诉受理人工号
        /// </summary>
        private string m_processUserCode;
        /// <summary>
        /// 投诉提交派单单据的时间
        /// </summary>
        private Nullable<DateTime> m_pointOrderTime;
        /// <summary>
        /// 驳回原因
        /// </summary>
        private string m_rejectReason;
        /// <summary>
        /// 投诉办结理由
        /// </summary>
        private string m_completeReason;
        /// <summary>
        /// 投诉撤销原因。
        /// </summary>
        private string m_repealReason;
        /// <summary>
        /// 投诉处理站点
        /// </summary>
        private string m_processStationCode;
        /// <summary>
        /// Backing store for ProcessUserName, named with a capital P unlike its neighbours;
        /// renaming it means changing both accessors of ProcessUserName. It is not tied to
        /// m_processUserCode, so the code and the name can be set separately.
        /// </summary>
        private string m_ProcessUserName;
        /// <summary>
        /// 投诉处理时间
        /// </summary>
        private Nullable<DateTime> m_processTime;
        /// <summary>
        /// 同受理环节中的DutyResponseDate属性，反馈截止时间
        /// </summary>
        private Nullable<DateTime> m_dutyRpocessDate;
        /// <summary>
        /// 责任件操作人工号
        /// </summary>
        private string m_dutyProcessUserCode;
        /// <summary>
        /// 责任件操作人姓名
        /// </summary>
        private string m_dutyProcessUserName;
        /// <summary>
        /// 责任件操作网点代码
        /// </summary>
        private string m_dutyProcessStationCode;
        /// <summary>
        /// 同受理环节中的DutyState属性，-1无责任件,0:待责任件处理;1生效;2漏处理;3：接受;4驳回;5:自动生效;6:误判;
        /// </summary>
        private Nullable<int> m_dutyState;
        /// <summary>
        /// 同受理环节中的QualityState属性 
        /// </summary>
        private Nullable<int> m_qualityState;
        /// <summary>
        /// 投诉单据状态
        /// </summary>
        private Nullable<int> m_stateId;
        /// <summary>
        /// 电话记录表投诉信息
        /// </summary>
        private string m_telRecordId;
        /// <summary>
        /// 投诉是否仲裁
        /// </summary>
        private Nullable<int> m_arbitrationFlag;
        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;
        /// <summary>
        /// 开单超6小时
        /// </summary>
        private bool m_timeOut;
        /// <summary>
        /// 开单超2天
        /// </summary>
        private bool m_overTime;
        /// <summary>
        /// 开单是否超6小时
        /// </summary>
        private string m_isTimeOut;
        /// <summary>
        /// 开单是否超1工作日
        /// </summary>
        private string m_isOverTime;
        /// <summary>
        /// 开单超出时间
        /// </summary>
        private string m_overTimeValue;
        /// <summary>
        /// 监控站点编码
        /// </summary>
        private string m_monitorStationCode;
        /// <summary>
        /// 投诉环节的级别
        /// </summary>
        private string m_complaintlevel;
        /// <summary>
        /// 发货部门编码
        /// </summary>
        private string m_sendStationCode;
        /// <summary>
        /// 发货部门名称
        /// </summary>
        private string m_sendStationName;
        /// <summary>
        /// 最后处理部门名称
        /// </summary>
        private string m_lastReplyStationName;
        /// <summary>
        /// 最后回复站点
        /// </summary>
        private string m_lastReplyStationCode;
        /// <summary>
        /// 最后回复人
        /// </summary>
        private string m_lastReplyUserCode;
        /// <summary>
        /// 最后回复人
        /// </summary>
        private string m_lastReplyUserName;
        /// <summary>
        /// 被投诉部门编码 
        /// </summary>
        private string m_beComplaintStationCode;
        /// <summary>
        /// Backing store for BeComplaintStationName, the name that goes with
        /// m_beComplaintStationCode above; the two are assigned separately and nothing here checks
        /// that they match.
        /// </summary>
        private string m_beComplaintStationName;
        /// <summary>
        /// Backing store for ParentStationCode; nothing in this class relates it to any other
        /// station code it holds.
        /// </summary>
        private string m_parentStationCode;
        /// <summary>
        /// Backing store for ParentStationName, set independently of m_parentStationCode.
        /// </summary>
        private string m_parentStationName;
        /// <summary>
        /// Backing store for SId; it is a separate value from m_id, and setting one never changes
        /// the other.
        /// </summary>
        private string m_sid;
        /// <summary>
        /// 投诉环节处理省区
        /// </summary>
        private string m_Complaint_Prov_Name;
        /// <summary>
        /// Backing store for ComplaintManagementName, kept beside m_Complaint_Prov_Name; both use
        /// underscore-separated names, while the properties that expose them do not.
        /// </summary>
        private string m_Complaint_Management_Name;
        /// <summary>
        /// 寄件部门所属省区
        /// </summary>
        private string m_Send_Prov_Name;
        /// <summary>
        /// Backing store for SendManagementName, paired with m_Send_Prov_Name and exposed without
        /// the underscores.
        /// </summary>
        private string m_Send_Management_Name;
        /// <summary>
        /// 投诉人类型
        /// </summary>
        private Nullable<int> m_complaintUserType;
        /// <summary>
        /// 投诉是否申请协助 0：否 1：是
        /// </summary>
        private Nullable<int> m_isApplyAssist;
        /// <summary>
        /// 责任件获取日期
        /// </summary>
        private Nullable<DateTime> m_dutyFirstReplyTime;

        /// <summary>
        /// Id
        /// </summary>
        public string Id
        {
            // Returns the stored identifier unchanged, which is null until assigned; the setter
            // accepts any string, including empty, with no format check.
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            // Plain pass-through of the waybill number; no trimming or validation, so whitespace
            // or null is kept as given.
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }

        /// <summary>
        /// 单据类型编码
        /// </summary>
        public Nullable<int> TypeCode
        {
            // Nullable, so null means the type code was never supplied, which is different from an
            // explicit 0.
            get { return m_typeCode; }
            set { m_typeCode = value; }
        }

        /// <summary>
        /// 大类问题名称
        /// </summary>
        public string BigProblemName
        {
            // Set independently of BigProblemId; nothing keeps the name and the ID consistent.
            get { return m_bigProblemName; }
            set { m_bigProblemName = value; }
        }

        /// <summary>
        /// 小类问题名称
        /// </summary>
        public string SmallProblemName
        {
            // Reads m_smallProblemname, whose casing differs from the property name.
            get { return m_smallProblemname; }
            set { m_smallProblemname = value; }
        }

        /// <summary>
        /// 大类问题ID
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int BigProblemId
        {
            // As an int this is never null, so the NullValueHandling.Ignore setting never skips it
            // when writing JSON: it is written as 0 if never assigned. When reading, a JSON null
            // is skipped instead of being converted, leaving the current value, which is 0 on a
            // fresh object.
            get { return m_bigProblemId; }
            set { m_bigProblemId = value; }
        }

        /// <summary>
        /// 小类问题ID
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int SmallProblemId
        {
            // Behaves like BigProblemId: always written to JSON, 0 when unset, and a JSON null
            // leaves the existing value in place.
            get { return m_smallProblemId; }
            set { m_smallProblemId = value; }
        }

        /// <summary>
        /// 投诉来源
        /// </summary>
        public Nullable<int> ComplaintSourceId
        {
            // Nullable source code; ComplaintSourceName is a separate string and is not looked up
            // or updated from this value.
            get { return m_complaintSourceId; }
            set { m_complaintSourceId = value; }
        }

        /// <summary>
        /// 投诉来源名称
        /// </summary>
        public string ComplaintSourceName
        {
            // Free text, set separately from ComplaintSourceId.
            get { return m_complaintSourceName; }
            set { m_complaintSourceName = value; }
        }

        /// <summary>
        /// 投诉登记人
        /// </summary>
        public string RegisterUserCode
        {
            // The registering user's code is stored as given; RegisterUserName is not derived from
            // it.
            get { return m_registerUserCode; }
            set { m_registerUserCode = value; }
        }

        /// <summary>
        /// 投诉登记人姓名
        /// </summary>
        public string RegisterUserName
        {
            // Set separately from RegisterUserCode, so the two can disagree if only one is filled.
            get { return m_registerUserName; }
            set { m_registerUserName = value; }
        }

        /// <summary>
        /// 目前登记站点
        /// </summary>
        public string RegisterStationCode
        {
            // Station code string with no validation; RegisterStationName further down is its
            // independent counterpart.
            get { return m_registerStationCode; }
            set { m_registerStationCode = value; }
        }

        /// <summary>
        /// 登记时间
        /// </summary>
        public Nullable<DateTime> ComplaintTime
        {
            // Stores the DateTime? exactly as set, with no time-zone or Kind conversion; null
            // means no registration time was supplied.
            get { return m_complaintTime; }
            set { m_complaintTime = value; }
        }

        /// <summary>
        /// 投诉员工类型
        /// </summary>
        public Nullable<int> ComplaintType
        {
            // This property differs only by letter case from the complaintType auto-property at
            // the end of the class. The two have separate storage, so setting one leaves the other
            // unchanged, and Json.NET writes both under their own names.
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }

        /// <summary>
        /// 投诉内容
        /// </summary>
        public string ComplaintContent
        {
            // Complaint text is stored as given, with no length limit or trimming.
            get { return m_complaintContent; }
            set { m_complaintContent = value; }
        }

        /// <summary>
        /// 投诉者所属网点代码
        /// </summary>
        public string OfficeCode
        {
            // Office code string, independent of OfficeName.
            get { return m_officeCode; }
            set { m_officeCode = value; }
        }

        /// <summary>
        /// 投诉者所属网点名称
        /// </summary>
        public string OfficeName
        {
            get { return m_officeName; }
            set { m_officeName = value; }
        }

        /// <summary>
        /// 投诉人姓名
        /// </summary>
        public string CustomerName
        {
            // Complainant name stored verbatim; null until set.
            get { return m_customerName; }
            set { m_customerName = value; }
        }

        /// <summary>
        /// 投诉人电话
        /// </summary>
        public string CustomerTel
        {
            // Phone number kept as a string, so leading zeros and separators are preserved exactly
            // as supplied.
            get { return m_customerTel; }
            set { m_customerTel = value; }
        }

        /// <summary>
        /// 投诉人性别
        /// </summary>
        public Nullable<int> CustomerSex
        {
            // Nullable code; the class does not interpret the integer values, and null means not
            // supplied.
            get { return m_customerSex; }
            set { m_customerSex = value; }
        }

        /// <summary>
        /// 发件公司地址
        /// </summary>
        public string SendAddress
        {
            get { return m_sendAddress; }
            set { m_sendAddress = value; }
        }

        /// <summary>
        /// 发件公司
        /// </summary>
        public string SendCompany
        {
            get { return m_sendCompany; }
            set { m_sendCompany = value; }
        }

        /// <summary>
        /// 收件公司
        /// </summary>
        public string ReceiveCompany
        {
            get { return m_receiveCompany; }
            set { m_receiveCompany = value; }
        }

        /// <summary>
        /// 收件公司地址
        /// </summary>
        public string ReceiveAddress
        {
            get { return m_receiveAddress; }
            set { m_receiveAddress = value; }
        }

        /// <summary>
        /// 投诉优先级
        /// </summary>
        public Nullable<int> PriorLevel
        {
            // Nullable priority; no range is enforced, so any int is accepted.
            get { return m_priorLevel; }
            set { m_priorLevel = value; }
        }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiveUserName
        {
            get { return m_receiveUserName; }
            set { m_receiveUserName = value; }
        }

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiveUserTel
        {
            get { return m_receiveUserTel; }
            set { m_receiveUserTel = value; }
        }

        /// <summary>
        /// 完成时间
        /// </summary>
        public Nullable<DateTime> CompleteTime
        {
            // Null until the complaint has a completion time assigned; nothing here sets it
            // automatically.
            get { return m_completeTime; }
            set { m_completeTime = value; }
        }

        /// <summary>
        /// 最后回复时间
        /// </summary>
        public Nullable<DateTime> LastReplyTime
        {
            // Independent of FirstReplyTime and the other reply timestamps; no ordering between
            // them is checked.
            get { return m_lastReplyTime; }
            set { m_lastReplyTime = value; }
        }

        /// <summary>
        /// 最后回复部门
        /// </summary>
        public Nullable<int> LastReplyStation
        {
            // An int? station value, separate from the string LastReplyStationCode and
            // LastReplyStationName further down; nothing links them.
            get { return m_lastReplyStation; }
            set { m_lastReplyStation = value; }
        }

        /// <summary>
        /// 投诉次数
        /// </summary>
        public Nullable<int> ComplaintCount
        {
            // Nullable count, unlike ComplaintScalar, which is a plain int and cannot represent
            // "not set".
            get { return m_complaintCount; }
            set { m_complaintCount = value; }
        }

        /// <summary>
        /// 投诉标量
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int ComplaintScalar
        {
            // The field starts at 0, which is also the int default. Because an int is never null,
            // the Ignore setting does not stop it from being written to JSON.
            get { return m_complaintScalar; }
            set { m_complaintScalar = value; }
        }

        /// <summary>
        /// 受理客服工号
        /// </summary>
        public string AcceptUserCode
        {
            // Accepting agent's code, set separately from AcceptUserName and AcceptStationCode.
            get { return m_acceptUserCode; }
            set { m_acceptUserCode = value; }
        }

        /// <summary>
        /// 受理客服姓名
        /// </summary>
        public string AcceptUserName
        {
            get { return m_acceptUserName; }
            set { m_acceptUserName = value; }
        }

        /// <summary>
        /// 受理客服机构编码
        /// </summary>
        public string AcceptStationCode
        {
            get { return m_acceptStationCode; }
            set { m_acceptStationCode = value; }
        }

        /// <summary>
        /// 投诉受理人工号
        /// </summary>
        public string ProcessUserCode
        {
            // Code of the processing user, stored separately from ProcessUserName and
            // ProcessStationCode.
            get { return m_processUserCode; }
            set { m_processUserCode = value; }
        }

        /// <summary>
        /// 投诉提交派单单据的时间
        /// </summary>
        public Nullable<DateTime> PointOrderTime
        {
            // Null until a dispatch time is assigned.
            get { return m_pointOrderTime; }
            set { m_pointOrderTime = value; }
        }

        /// <summary>
        /// 驳回原因
        /// </summary>
        public string RejectReason
        {
            // Reject, complete and repeal reasons are three separate strings; setting one does not
            // clear the others.
            get { return m_rejectReason; }
            set { m_rejectReason = value; }
        }

        /// <summary>
        /// 投诉办结理由
        /// </summary>
        public string CompleteReason
        {
            get { return m_completeReason; }
            set { m_completeReason = value; }
        }

        /// <summary>
        /// 投诉撤销原因
        /// </summary>
        public string RepealReason
        {
            get { return m_repealReason; }
            set { m_repealReason = value; }
        }

        /// <summary>
        /// 投诉处理站点
        /// </summary>
        public string ProcessStationCode
        {
            get { return m_processStationCode; }
            set { m_processStationCode = value; }
        }

        /// <summary>
        /// 投诉处理人姓名
        /// </summary>
        public string ProcessUserName
        {
            // Reads the capital-P field m_ProcessUserName.
            get { return m_ProcessUserName; }
            set { m_ProcessUserName = value; }
        }

        /// <summary>
        /// 投诉处理时间
        /// </summary>
        public Nullable<DateTime> ProcessTime
        {
            // ProcessTime is independent of PointOrderTime and CompleteTime; no ordering between
            // them is enforced.
            get { return m_processTime; }
            set { m_processTime = value; }
        }

        /// <summary>
        /// 反馈截止时间
        /// </summary>
        public Nullable<DateTime> DutyRpocessDate
        {
            // The property keeps the field's spelling, DutyRpocessDate, so that exact name is what
            // appears in JSON output.
            get { return m_dutyRpocessDate; }
            set { m_dutyRpocessDate = value; }
        }

        /// <summary>
        /// 责任件操作人工号
        /// </summary>
        public string DutyProcessUserCode
        {
            get { return m_dutyProcessUserCode; }
            set { m_dutyProcessUserCode = value; }
        }

        /// <summary>
        /// 责任件操作人姓名
        /// </summary>
        public string DutyProcessUserName
        {
            get { return m_dutyProcessUserName; }
            set { m_dutyProcessUserName = value; }
        }

        /// <summary>
        /// 责任件操作网点代码
        /// </summary>
        public string DutyProcessStationCode
        {
            // Station code of the duty operator, independent of ProcessStationCode.
            get { return m_dutyProcessStationCode; }
            set { m_dutyProcessStationCode = value; }
        }

        /// <summary>
        /// 责任件状态
        /// </summary>
        public Nullable<int> DutyState
        {
            // Any int is stored here without a range check, even outside the codes listed on the
            // field; null is a separate state from -1.
            get { return m_dutyState; }
            set { m_dutyState = value; }
        }

        /// <summary>
        /// 质量状态
        /// </summary>
        public Nullable<int> QualityState
        {
            // Nullable quality state with no interpretation here; null means not supplied.
            get { return m_qualityState; }
            set { m_qualityState = value; }
        }

        /// <summary>
        /// 投诉单据状态
        /// </summary>
        public Nullable<int> StateId
        {
            // Nullable state code; the class keeps no transition rules, so any value can replace
            // any other.
            get { return m_stateId; }
            set { m_stateId = value; }
        }

        /// <summary>
        /// 电话记录表投诉信息
        /// </summary>
        public string TelRecordId
        {
            get { return m_telRecordId; }
            set { m_telRecordId = value; }
        }

        /// <summary>
        /// 投诉是否仲裁
        /// </summary>
        public Nullable<int> ArbitrationFlag
        {
            // Nullable flag stored as an int rather than a bool, so values other than 0 and 1 are
            // accepted.
            get { return m_arbitrationFlag; }
            set { m_arbitrationFlag = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 开单超6小时
        /// </summary>
        public bool TimeOut
        {
            // This bool is not derived from IsTimeOut; the two are stored separately and can
            // disagree.
            get { return m_timeOut; }
            set { m_timeOut = value; }
        }

        /// <summary>
        /// 开单超2天
        /// </summary>
        public bool OverTime
        {
            // The bool OverTime and the string IsOverTime are separate members; setting one leaves
            // the other untouched.
            get { return m_overTime; }
            set { m_overTime = value; }
        }

        /// <summary>
        /// 开单是否超6小时
        /// </summary>
        public string IsTimeOut
        {
            // String form of a flag, stored as given; TimeOut is not parsed from it.
            get { return m_isTimeOut; }
            set { m_isTimeOut = value; }
        }

        /// <summary>
        /// 开单是否超1工作日
        /// </summary>
        public string IsOverTime
        {
            get { return m_isOverTime; }
            set { m_isOverTime = value; }
        }

        /// <summary>
        /// 开单超出时间
        /// </summary>
        public string OverTimeValue
        {
            // Kept as text, so no numeric or duration parsing happens here.
            get { return m_overTimeValue; }
            set { m_overTimeValue = value; }
        }

        /// <summary>
        /// 监控站点编码
        /// </summary>
        public string MonitorStationCode
        {
            get { return m_monitorStationCode; }
            set { m_monitorStationCode = value; }
        }

        /// <summary>
        /// 投诉环节的级别
        /// </summary>
        public string ComplaintLevel
        {
            // Reads m_complaintlevel; ComplaintLevelName is a separate auto-property, not computed
            // from this.
            get { return m_complaintlevel; }
            set { m_complaintlevel = value; }
        }

        /// <summary>
        /// 发货部门编码
        /// </summary>
        public string SendStationCode
        {
            get { return m_sendStationCode; }
            set { m_sendStationCode = value; }
        }

        /// <summary>
        /// 发货部门名称
        /// </summary>
        public string SendStationName
        {
            // Name paired with SendStationCode; the two are assigned independently.
            get { return m_sendStationName; }
            set { m_sendStationName = value; }
        }

        /// <summary>
        /// 最后处理部门名称
        /// </summary>
        public string LastReplyStationName
        {
            get { return m_lastReplyStationName; }
            set { m_lastReplyStationName = value; }
        }

        /// <summary>
        /// 最后回复站点
        /// </summary>
        public string LastReplyStationCode
        {
            // String station code, independent of the int? LastReplyStation above.
            get { return m_lastReplyStationCode; }
            set { m_lastReplyStationCode = value; }
        }

        /// <summary>
        /// 最后回复人工号
        /// </summary>
        public string LastReplyUserCode
        {
            get { return m_lastReplyUserCode; }
            set { m_lastReplyUserCode = value; }
        }

        /// <summary>
        /// 最后回复人姓名
        /// </summary>
        public string LastReplyUserName
        {
            get { return m_lastReplyUserName; }
            set { m_lastReplyUserName = value; }
        }

        /// <summary>
        /// 被投诉部门编码
        /// </summary>
        public string BeComplaintStationCode
        {
            // Code of the station complained about, independent of ComplaintStationCode further
            // down.
            get { return m_beComplaintStationCode; }
            set { m_beComplaintStationCode = value; }
        }

        /// <summary>
        /// 被投诉部门名称
        /// </summary>
        public string BeComplaintStationName
        {
            get { return m_beComplaintStationName; }
            set { m_beComplaintStationName = value; }
        }

        /// <summary>
        /// 上级站点编码
        /// </summary>
        public string ParentStationCode
        {
            // Parent station code, not computed from any other station code.
            get { return m_parentStationCode; }
            set { m_parentStationCode = value; }
        }

        /// <summary>
        /// 上级站点名称
        /// </summary>
        public string ParentStationName
        {
            get { return m_parentStationName; }
            set { m_parentStationName = value; }
        }

        /// <summary>
        /// SId
        /// </summary>
        public string SId
        {
            // Reads m_sid; unrelated to Id.
            get { return m_sid; }
            set { m_sid = value; }
        }

        /// <summary>
        /// 投诉环节处理省区
        /// </summary>
        public string ComplaintProvName
        {
            // Reads the underscore-named field m_Complaint_Prov_Name.
            get { return m_Complaint_Prov_Name; }
            set { m_Complaint_Prov_Name = value; }
        }

        /// <summary>
        /// 投诉环节处理管理区
        /// </summary>
        public string ComplaintManagementName
        {
            get { return m_Complaint_Management_Name; }
            set { m_Complaint_Management_Name = value; }
        }

        /// <summary>
        /// 寄件部门所属省区
        /// </summary>
        public string SendProvName
        {
            // Reads m_Send_Prov_Name; SendStationCode does not feed this value.
            get { return m_Send_Prov_Name; }
            set { m_Send_Prov_Name = value; }
        }

        /// <summary>
        /// 寄件部门所属管理区
        /// </summary>
        public string SendManagementName
        {
            get { return m_Send_Management_Name; }
            set { m_Send_Management_Name = value; }
        }

        /// <summary>
        /// 投诉人类型
        /// </summary>
        public Nullable<int> ComplaintUserType
        {
            // Nullable code with no interpretation here.
            get { return m_complaintUserType; }
            set { m_complaintUserType = value; }
        }

        /// <summary>
        /// 投诉是否申请协助 0：否 1：是
        /// </summary>
        public Nullable<int> IsApplyAssist
        {
            // Although described as 0 or 1, it is an int? with no check, so null or any other
            // integer can be stored.
            get { return m_isApplyAssist; }
            set { m_isApplyAssist = value; }
        }

        /// <summary>
        /// 责任件获取日期
        /// </summary>
        public Nullable<DateTime> DutyFirstReplyTime
        {
            // Null until a first duty reply time is assigned.
            get { return m_dutyFirstReplyTime; }
            set { m_dutyFirstReplyTime = value; }
        }

        /// <summary>
        /// 后台任务完成时间
        /// </summary>
        public Nullable<DateTime> PostCompleteTime { get; set; }

        /// <summary>
        /// 投诉首次回复时间
        /// </summary>
        public Nullable<DateTime> FirstReplyTime { get; set; }

        /// <summary>
        /// 首次申请协助时间
        /// </summary>
        public Nullable<DateTime> FirstApplyTime { get; set; }

        /// <summary>
        /// 最后一次申请协助时间
        /// </summary>
        public Nullable<DateTime> LastApplyTime { get; set; }

        /// <summary>
        /// Backing store for ClaimState; from here on, backing fields drop the m_ prefix and are
        /// declared just above their properties. Null is the default and stays distinct from code
        /// 0.
        /// </summary>
        private Nullable<int> claimState;
        /// <summary>
        /// claim_state 主审理单状管理(数值0,1,2,3,4分别对应于无认领,已认领,认领超时,转片区已处理,转片区已回复),缺省值为空值
        /// </summary>
        public Nullable<int> ClaimState
        {
            // Values outside 0 to 4 are accepted without complaint; the property only stores and
            // returns.
            get { return claimState; }
            set { claimState = value; }
        }

        /// <summary>
        /// Backing store for AssistComplaintCode; null until set.
        /// </summary>
        private string assistComplaintCode;
        /// <summary>
        /// 协助受理单号
        /// </summary>
        public string AssistComplaintCode
        {
            get { return assistComplaintCode; }
            set { assistComplaintCode = value; }
        }

        /// <summary>
        /// Backing store for AssistSendStationCode, not linked to SendStationCode.
        /// </summary>
        private string assistSendStationCode;
        /// <summary>
        /// 协助网点
        /// </summary>
        public string AssistSendStationCode
        {
            get { return assistSendStationCode; }
            set { assistSendStationCode = value; }
        }

        /// <summary>
        /// Backing store for ActiveAssistTime, independent of FirstApplyTime and LastApplyTime.
        /// </summary>
        private Nullable<DateTime> activeAssistTime;
        /// <summary>
        /// 主动协助时间
        /// </summary>
        public Nullable<DateTime> ActiveAssistTime
        {
            get { return activeAssistTime; }
            set { activeAssistTime = value; }
        }

        /// <summary>
        /// Backing store for AssistComplaintReason, a separate code from assistSendStationReason.
        /// </summary>
        private Nullable<int> assistComplaintReason;
        /// <summary>
        /// 协助原因
        /// </summary>
        public Nullable<int> AssistComplaintReason
        {
            get { return assistComplaintReason; }
            set { assistComplaintReason = value; }
        }

        /// <summary>
        /// Backing store for AssistSendStationReason; the two reason codes are never set from each
        /// other.
        /// </summary>
        private Nullable<int> assistSendStationReason;
        /// <summary>
        /// 主动协助原因
        /// </summary>
        public Nullable<int> AssistSendStationReason
        {
            get { return assistSendStationReason; }
            set { assistSendStationReason = value; }
        }

        /// <summary>
        /// Backing store for GoodsType; a plain int, so 0 is both the default and a possible real
        /// value.
        /// </summary>
        private int goodsType;
        /// <summary>
        /// 物品种类
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int GoodsType
        {
            // Always written to JSON despite the Ignore setting, because an int is never null; a
            // JSON null on read is skipped.
            get { return goodsType; }
            set { goodsType = value; }
        }

        /// <summary>
        /// Backing store for GoodsName; GoodsTypeName below is a separate string, not derived from
        /// GoodsType.
        /// </summary>
        private string goodsName;
        /// <summary>
        /// 物品名称
        /// </summary>
        public string GoodsName
        {
            get { return goodsName; }
            set { goodsName = value; }
        }


        /// <summary>
        /// Backing store for GoodsValue; a non-nullable decimal, so an unset value reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        private decimal goodsValue;
        /// <summary>
        /// 物品价值
        /// </summary>
        public Decimal GoodsValue
        {
            // Returns the decimal unchanged, with no rounding or currency handling.
            get { return goodsValue; }
            set { goodsValue = value; }
        }

        /// <summary>
        /// 投诉登记单号
        /// </summary>
        public string RegisterCode { get; set; }

        /// <summary>
        /// 投诉判定结果
        /// </summary>
        public Nullable<int> DecisionResult { get; set; }
        /// <summary>
        /// Backing store for AssistProcessUserCode.
        /// </summary>
        private string assistProcessUserCode;
        /// <summary>
        /// 协助环节处理人编码
        /// </summary>
        public string AssistProcessUserCode
        {
            get { return assistProcessUserCode; }
            set { assistProcessUserCode = value; }
        }
        /// <summary>
        /// Backing store for AssistProcessUserName, set separately from the code.
        /// </summary>
        private string assistProcessUserName;
        /// <summary>
        /// 协助环节处理人姓名
        /// </summary>
        public string AssistProcessUserName
        {
            get { return assistProcessUserName; }
            set { assistProcessUserName = value; }
        }
        /// <summary>
        /// Backing store for AssistProcessStationCode.
        /// </summary>
        private string assistProcessStationCode;
        /// <summary>
        /// 协助环节处理人所属机构
        /// </summary>
        public string AssistProcessStationCode
        {
            get { return assistProcessStationCode; }
            set { assistProcessStationCode = value; }
        }
        /// <summary>
        /// Backing store for AssistProcessStationName, paired with the station code above but
        /// assigned independently.
        /// </summary>
        private string assistProcessStationName;
        /// <summary>
        /// 协助环节处理人所属机构
        /// </summary>
        public string AssistProcessStationName
        {
            get { return assistProcessStationName; }
            set { assistProcessStationName = value; }
        }

        /// <summary>
        /// Backing store for AcceptStationProvince, not derived from AcceptStationCode.
        /// </summary>
        private string acceptStationProvince;
        /// <summary>
        /// 受理网点所在省
        /// </summary>
        public string AcceptStationProvince
        {
            get { return acceptStationProvince; }
            set { acceptStationProvince = value; }
        }

        /// <summary>
        /// 赔偿类型
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int CorrectType { get; set; }

        /// <summary>
        /// 物品种类名
        /// </summary>
        public string GoodsTypeName { get; set; }

        /// <summary>
        /// 提交申请时间
        /// </summary>
        public Nullable<DateTime> ApplyTime { get; set; }

        /// <summary>
        /// 投诉级别名
        /// </summary>
        public string ComplaintLevelName { get; set; }

        /// <summary>
        /// 受理站点名称
        /// </summary>
        public string AcceptStationName { get; set; }

        /// <summary>
        /// 登记站点名称
        /// </summary>
        public string RegisterStationName { get; set; }

        /// <summary>
        /// 投诉站点编码
        /// </summary>
        public string ComplaintStationCode { get; set; }

        /// <summary>
        /// 投诉站点名称
        /// </summary>
        public string ComplaintStationName { get; set; }

        /// <summary>
        /// 投诉件终端类型
        /// </summary>
        public string TerminalSignType { get; set; }

        /// <summary>
        /// 投诉件终端类型
        /// </summary>
        public string TerminalSignTypeName
        {
            // Recomputed on every read by ordinal, case-sensitive comparison with four fixed
            // codes. For example, "CNYZ" takes the second branch, but "cnyz", an empty string,
            // null or any other code falls through to null. It has no setter, so Json.NET writes
            // it but ignores it when reading.
            get { if (TerminalSignType == "MMYZ") return "妈妈驿站"; else if (TerminalSignType == "CNYZ") return "菜鸟驿站"; else if (TerminalSignType == "ZTGRG") return "自提柜"; else if (TerminalSignType == "XZ") return "行者"; else return null; }
        }

        /// <summary>
        /// 揽件员工工号
        /// </summary>
        public string CourierTagId { get; set; }

        /// <summary>
        /// 是否有揽件员工工号
        /// </summary>
        public string MakingName
        {
            // string.IsNullOrEmpty only catches null and "", so a CourierTagId of " " counts as
            // present and yields "是". The result is never null.
            get { if (string.IsNullOrEmpty(CourierTagId)) return "否"; else return "是"; }
        }

        /// <summary>
        /// 所需客户的驿站编码
        /// </summary>
        public string YiZhanCode { get; set; }

        /// <summary>
        /// 所需客户的驿站名称
        /// </summary>
        public string YiZhanName { get; set; }

        /// <summary>
        /// 所需客户的驿站省区编码
        /// </summary>
        public string YiZhanProvinceCode { get; set; }

        /// <summary>
        /// 所需客户的驿站省区名称
        /// </summary>
        public string YiZhanProvinceName { get; set; }

        /// <summary>
        /// 所需客户的驿站城市编码
        /// </summary>
        public string YiZhanCityCode { get; set; }

        /// <summary>
        /// 所需客户的驿站城市名称
        /// </summary>
        public string YiZhanCityName { get; set; }

        /// <summary>
        /// Backing store for UpgradeToNorrarelTime; null until an upgrade time is assigned.
        /// </summary>
        private Nullable<DateTime> upgradeToNorrarelTime;
        /// <summary>
        /// 升级至总部时间
        /// </summary>
        public Nullable<DateTime> UpgradeToNorrarelTime
        {
            // Plain pass-through. The reply-time auto-properties that follow carry
            // NullValueHandling.Ignore, so when they are null they are left out of JSON output,
            // and a JSON null does not overwrite them on read.
            get { return upgradeToNorrarelTime; }
            set { upgradeToNorrarelTime = value; }
        }

        /// <summary>
        /// 省区响应动作
        /// </summary>
        public string ProvinceDutyReplyType { get; set; }

        /// <summary>
        /// 省区响应动作时间
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> ProvinceDutyReplyTime { get; set; }

        /// <summary>
        /// 投诉件责任件响应动作
        /// </summary>
        public string ComplaintDutyReplyType { get; set; }

        /// <summary>
        /// 投诉件责任件响应动作
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> ComplaintDutyReplyTime { get; set; }

        /// <summary>
        /// 受理件责任件响应动作
        /// </summary>
        public string AcceptDutyReplyType { get; set; }

        /// <summary>
        /// 投诉件责任件响应动作时间
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> AcceptDutyReplyTime { get; set; }

        /// <summary>
        /// 梅州件标识
        /// </summary>
        public Nullable<int> ReturnMyd { get; set; }

        /// <summary>
        /// 梅州件标识
        /// </summary>
        public string ReturnMydName { get; set; }

        /// <summary>
        /// 客户回访操作
        /// </summary>
        public Nullable<int> ReturnResultTypeId { get; set; }

        /// <summary>
        /// 客户回访操作
        /// </summary>
        public string ReturnResultTypeName { get; set; }

        /// <summary>
        /// 前台话务人员录入的客户反馈结果
        /// </summary>
        public Nullable<int> YuYinReturnResult { get; set; }

        /// <summary>
        /// 客户反馈结果
        /// </summary>
        public string YuYinReturnResultName { get; set; }

        /// <summary>
        /// 客户反馈结果状态
        /// </summary>
        public string ReturnResolvedStatusName { get; set; }

        /// <summary>
        /// 前台话务人员录入的客户反馈结果状态
        /// </summary>
        public Nullable<int> ReturnResolvedStatus { get; set; }

        /// <summary>
        /// 京东轨迹信息
        /// </summary>
        public string JgTraceJson { get; set; }

        /// <summary>
        /// 京东轨迹-配送人员工号
        /// </summary>
        [JsonProperty("jg_trace_delivery_emp_code")]
        public string JgTraceDeliveryEmpCode { get; set; }

        /// <summary>
        /// 京东轨迹-配送人姓名
        /// </summary>
        [JsonProperty("jg_trace_delivery_emp_name")]
        public string JgTraceDeliveryEmpName { get; set; }

        /// <summary>
        /// 京东轨迹-配送人员手机号
        /// </summary>
        [JsonProperty("jg_trace_delivery_emp_mobile")]
        public string JgTraceDeliveryEmpMobile { get; set; }

        /// <summary>
        /// 京东轨迹- 揽件时间
        /// </summary>
        [JsonProperty("jg_trace_collect_time")]
        public Nullable<DateTime> JgTraceCollectTime { get; set; }

        /// <summary>
        /// 京东轨迹-投递时间
        /// </summary>
        [JsonProperty("jg_trace_delivery_time")]
        public Nullable<DateTime> JgTraceDeliveryTime { get; set; }

        /// <summary>
        /// 京东轨迹-投递网点编码
        /// </summary>
        [JsonProperty("jg_trace_delivery_station_code")]
        public string JgTraceDeliveryStationCode { get; set; }

        /// <summary>
        /// 京东轨迹-投递网点名称
        /// </summary>
        [JsonProperty("jg_trace_delivery_station_name")]
        public string JgTraceDeliveryStationName { get; set; }

        /// <summary>
        /// 京东轨迹-到驿站时间
        /// </summary>
        [JsonProperty("jg_trace_yizhan_time")]
        public Nullable<DateTime> JgTraceYiZhanTime { get; set; }

        /// <summary>
        /// 京东轨迹-签收时间
        /// </summary>
        [JsonProperty("jg_trace_receive_time")]
        public Nullable<DateTime> JgTraceReceiveTime { get; set; }

        /// <summary>
        /// 京东轨迹-客户操作时间
        /// </summary>
        [JsonProperty("jg_trace_complaint_op_time")]
        public Nullable<DateTime> JgTraceComplaintOpTime { get; set; }

        /// <summary>
        /// 京东轨迹-客户操作人编码
        /// </summary>
        [JsonProperty("jg_trace_complaint_op_code")]
        public string JgTraceComplaintOpCode { get; set; }

        /// <summary>
        /// 京东轨迹-客户操作人姓名
        /// </summary>
        [JsonProperty("jg_trace_complaint_op_name")]
        public string JgTraceComplaintOpName { get; set; }

        /// <summary>
        /// 京东轨迹-客户操作人所属网点编码
        /// </summary>
        [JsonProperty("jg_trace_complaint_station_code")]
        public string JgTraceComplaintStationCode { get; set; }

        /// <summary>
        /// 京东轨迹-客户操作人所属网点名称
        /// </summary>
        [JsonProperty("jg_trace_complaint_station_name")]
        public string JgTraceComplaintStationName { get; set; }

        /// <summary>
        /// 发货渠道编码
        /// </summary>
        public string OrderChannelCode { get; set; }

        /// <summary>
        /// 发货渠道名称
        /// </summary>
        public string OrderChannelName { get; set; }

        /// <summary>
        /// 订单标签
        /// </summary>
        public Nullable<int> OrderTag
        {
            // Reads m_OrderTag, which is declared after these properties; C# allows a field to be
            // used before its declaration.
            get { return m_OrderTag; }
            set { m_OrderTag = value; }
        }

        /// <summary>
        /// 订单标签
        /// </summary>
        public string OrderTagName
        {
            // Lifted comparison: a null OrderTag is not equal to 10, so it yields the empty
            // string. Only 10 yields "散单", and every other value, including null, yields "" rather
            // than the null that TerminalSignTypeName returns.
            get { if (OrderTag == 10) return "散单"; else return ""; }
        }

        /// <summary>
        /// 订单标签
        /// </summary>
        private Nullable<int> m_OrderTag;

        #endregion

        /// <summary>
        /// 客户类型（组长查询条件）
        /// </summary>
        public int? customerType { get; set; }

        /// <summary>
        /// 投诉大类（组长查询条件）
        /// </summary>
        public int? complaintBigType { get; set; }

        /// <summary>
        /// 投诉/咨询（组长查询条件）
        /// </summary>
        public int? complaintType { get; set; }

        /// <summary>
        /// 投诉子类（组长查询条件）
        /// </summary>
        public int? subcomplaintType { get; set; }

        /// <summary>
        /// 领导批示标记（组长查询条件）
        /// </summary>
        public int? leadFlag { get; set; }
    }
}
