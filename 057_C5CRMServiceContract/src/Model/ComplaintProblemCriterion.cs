/*
 * Stores a large set of search values for one query in a single mutable object that extends
 * CrmExtendCriterion: identifiers and codes, nullable numbers and dates, start/end bounds, and
 * lists of codes or states. Every property only stores what the caller assigns and returns it
 * unchanged. There is no validation, no derived value and no link between properties, and no call
 * order is required. Most value-type members are nullable, so null stays distinct from 0.
 * BeginIndex, EndIndex, ActivedAssistFlag, IsSameRegion, StationNoProcessType and the three bools
 * are not nullable and start at 0, false, or true for SearchByRegisteStation. Every reference-type
 * member, including each list, starts as null.
 */
using C5.CRM.Common;
using System;
using System.Collections;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Declares no constructor, so each backing field takes its C# default. The only field
    /// initializers are m_searchByRegisteStation = true and m_byStationSearch = false. Whatever
    /// CrmExtendCriterion contributes is inherited unchanged, because nothing here overrides or
    /// hides a base member.
    /// </summary>
    public class ComplaintProblemCriterion:CrmExtendCriterion
    {
        /// <summary>
        /// A plain int that starts at 0, so an unassigned index cannot be told apart from an
        /// explicit 0. Nothing in this class checks that beginIndex is at most endIndex. Nothing
        /// converts this pair to or from the nullable PageNo and Limit declared near the end.
        /// Setting PageNo = 2 and Limit = 20 leaves BeginIndex and EndIndex at 0.
        /// </summary>
        private int beginIndex;
        private int endIndex;

        /// <summary>
        /// Null until assigned. An empty string is stored as given, so null and "" stay two
        /// different values.
        /// </summary>
        private string m_id;
        public int BeginIndex
        {
            get { return beginIndex; }
            set { beginIndex = value; }
        }
        public int EndIndex
        {
            get { return endIndex; }
            set { endIndex = value; }
        }
        /// <summary>
        /// 投诉ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        
        /// <summary>
        /// Holds a single order number. OrderNoList near the end has its own storage, so assigning
        /// OrderNo leaves OrderNoList null, and the reverse also holds.
        /// </summary>
        private string m_orderNo;
        /// <summary>
        /// 订单条码
        /// </summary>
        public string OrderNo
        {
            get { return m_orderNo; }
            set { m_orderNo = value; }
        }

        
        /// <summary>
        /// Like OrderNo, this single value is kept apart from the WayBillNoList auto-property.
        /// Filling one never fills the other.
        /// </summary>
        private string m_waybillNo;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }

        
        private string m_registerCode;
        /// <summary>
        /// 登记单号
        /// </summary>
        public string RegisterCode
        {
            get { return m_registerCode; }
            set { m_registerCode = value; }
        }

        
        /// <summary>
        /// A nullable int, so null (HasValue false) is distinct from 0. Assigning TypeCode = 0
        /// stores a real 0 with HasValue true.
        /// </summary>
        private int? m_typeCode;
        /// <summary>
        /// 投诉类型编码
        /// </summary>
        public int? TypeCode
        {
            get { return m_typeCode; }
            set { m_typeCode = value; }
        }

       
        /// <summary>
        /// BigProblemId and SmallProblemId are stored independently. Nothing here requires
        /// SmallProblemId to belong to the BigProblemId that is set, or requires BigProblemId to be
        /// set first.
        /// </summary>
        private int? m_bigProblemId;
        /// <summary>
        /// 问题强弱
        /// </summary>
        public int? BigProblemId
        {
            get { return m_bigProblemId; }
            set { m_bigProblemId = value; }
        }

        
        private int? m_smallProblemId;
        /// <summary>
        /// 小问题id
        /// </summary>
        public int? SmallProblemId
        {
            get { return m_smallProblemId; }
            set { m_smallProblemId = value; }
        }

       
        /// <summary>
        /// The numeric ComplaintSourceId and the text ComplaintSourceName below are separate
        /// fields. Setting one does not look up or change the other, so they can disagree.
        /// </summary>
        private int? m_complaintSourceId;
        /// <summary>
        /// 投诉来源
        /// </summary>
        public int? ComplaintSourceId
        {
            get { return m_complaintSourceId; }
            set { m_complaintSourceId = value; }
        }

       
        private string m_complaintSourceName;
        /// <summary>
        /// 投诉来源名称
        /// </summary>
        public string ComplaintSourceName
        {
            get { return m_complaintSourceName; }
            set { m_complaintSourceName = value; }
        }

        
        private string m_registerUserCode;
        /// <summary>
        /// 登记人编码
        /// </summary>
        public string RegisterUserCode
        {
            get { return m_registerUserCode; }
            set { m_registerUserCode = value; }
        }

        
        private string m_registerUserName;
        /// <summary>
        /// 登记人名称
        /// </summary>
        public string RegisterUserName
        {
            get { return m_registerUserName; }
            set { m_registerUserName = value; }
        }

        
        private string m_registerStationCode;
        /// <summary>
        /// 登记网点编码
        /// </summary>
        public string RegisterStationCode
        {
            get { return m_registerStationCode; }
            set { m_registerStationCode = value; }
        }

        
        /// <summary>
        /// The list is stored by reference. The getter returns the same instance the caller
        /// assigned, so adding to it through the getter changes this criterion. It starts as null
        /// rather than an empty list. The single-value ComplaintStationCode further down is
        /// separate storage.
        /// </summary>
        private List<string> m_complaintStationCodeList;
        /// <summary>
        /// 投诉网点编号集合
        /// </summary>
        public List<string> ComplaintStationCodeList
        { 
            get { return m_complaintStationCodeList; }
            set { m_complaintStationCodeList = value; }
        }


        /// <summary>
        /// One end of a date range whose other end is m_complaintEndTime. The class does not check
        /// that the start is before the end. A range such as start 10:00 and end 09:00 is stored as
        /// given. ComplaintTimeBegin and ComplaintTimeEnd near the end are separate properties, so
        /// setting this one leaves them null.
        /// </summary>
        private DateTime? m_complaintStartTime;
        /// <summary>
        /// 投诉时间(开始)
        /// </summary>
        public DateTime? ComplaintStartTime
        {
            get { return m_complaintStartTime; }
            set { m_complaintStartTime = value; }
        }

       
        /// <summary>
        /// Independent of m_complaintStartTime. Either end may be null while the other has a value,
        /// so an open-ended range is representable.
        /// </summary>
        private DateTime? m_complaintEndTime;
        /// <summary>
        /// 投诉时间(结束)
        /// </summary>
        public DateTime? ComplaintEndTime
        {
            get { return m_complaintEndTime; }
            set { m_complaintEndTime = value; }
        }

        
        /// <summary>
        /// An int? stored separately from TypeCode above. The two are distinct members with their
        /// own backing fields.
        /// </summary>
        private int? m_complaintType;
        /// <summary>
        /// 投诉分类
        /// </summary>
        public int? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }

       
        private string m_complaintContent;
        /// <summary>
        /// 投诉内容
        /// </summary>
        public string ComplaintContent
        {
            get { return m_complaintContent; }
            set { m_complaintContent = value; }
        }

        
        private string m_officeCode;
        /// <summary>
        /// 网点编号
        /// </summary>
        public string OfficeCode
        {
            get { return m_officeCode; }
            set { m_officeCode = value; }
        }

       
        private string m_officeName;
        /// <summary>
        /// 网点名称
        /// </summary>
        public string OfficeName
        {
            get { return m_officeName; }
            set { m_officeName = value; }
        }

        
        private string m_customerName;
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName
        {
            get { return m_customerName; }
            set { m_customerName = value; }
        }

       
        private string m_customerTel;
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerTel
        {
            get { return m_customerTel; }
            set { m_customerTel = value; }
        }

       
        /// <summary>
        /// Any int or null is accepted. No set of allowed values is enforced here.
        /// </summary>
        private int? m_customerSex;
        /// <summary>
        /// 客户性别
        /// </summary>
        public int? CustomerSex
        {
            get { return m_customerSex; }
            set { m_customerSex = value; }
        }

       
        private string m_sendAddress;
        /// <summary>
        /// 寄件地址
        /// </summary>
        public string SendAddress
        {
            get { return m_sendAddress; }
            set { m_sendAddress = value; }
        }

        
        private string m_sendCompany;
        /// <summary>
        /// 寄件公司
        /// </summary>
        public string SendCompany
        {
            get { return m_sendCompany; }
            set { m_sendCompany = value; }
        }

       
        private string m_receiveCompany;
        /// <summary>
        /// 到件公司
        /// </summary>
        public string ReceiveCompany
        {
            get { return m_receiveCompany; }
            set { m_receiveCompany = value; }
        }

        
        private string m_receiveAddress;
        /// <summary>
        /// 到件地址
        /// </summary>
        public string ReceiveAddress
        {
            get { return m_receiveAddress; }
            set { m_receiveAddress = value; }
        }

        
        /// <summary>
        /// A nullable int with no range check, so negative or very large priorities are stored
        /// unchanged.
        /// </summary>
        private int? m_priorLevel;
        /// <summary>
        /// 优先级
        /// </summary>
        public int? PriorLevel
        {
            get { return m_priorLevel; }
            set { m_priorLevel = value; }
        }

        
        private string m_receiveUserName;
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiveUserName
        {
            get { return m_receiveUserName; }
            set { m_receiveUserName = value; }
        }

        
        private string m_receiveUserTel;
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiveUserTel
        {
            get { return m_receiveUserTel; }
            set { m_receiveUserTel = value; }
        }

        
        /// <summary>
        /// m_completeStartTime and m_completeEndTime form a date range and carry the same summary
        /// text. They are stored apart from the CompleteTimeBegin and CompleteTimeEnd
        /// auto-properties declared later. No ordering between the two ends is enforced.
        /// </summary>
        private DateTime? m_completeStartTime;
        /// <summary>
        /// 结案时间
        /// </summary>
        public DateTime? CompleteStartTime
        {
            get { return m_completeStartTime; }
            set { m_completeStartTime = value; }
        }

        private DateTime? m_completeEndTime;
        /// <summary>
        /// 结案时间
        /// </summary>
        public DateTime? CompleteEndTime
        {
            get { return m_completeEndTime; }
            set { m_completeEndTime = value; }
        }

        
        /// <summary>
        /// A single nullable timestamp, not a range. A null here stays distinct from
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? m_lastReplyTime;
        /// <summary>
        /// 最后回复时间
        /// </summary>
        public DateTime? LastReplyTime
        {
            get { return m_lastReplyTime; }
            set { m_lastReplyTime = value; }
        }

        
        /// <summary>
        /// A plain bool, so it cannot express "not specified". An untouched criterion reads false.
        /// </summary>
        private bool m_myProcess;
        /// <summary>
        /// 是否是我的处理工单
        /// </summary>
        public bool MyProcess
        {
            get { return m_myProcess; }
            set { m_myProcess = value; }
        }

       
        /// <summary>
        /// Stored as int?, while the station codes elsewhere in this class, such as
        /// RegisterStationCode and AcceptStationCode, are strings. Values cannot be passed between
        /// them without conversion.
        /// </summary>
        private int? m_lastReplyStation;
        /// <summary>
        /// 最后回复网点
        /// </summary>
        public int? LastReplyStation
        {
            get { return m_lastReplyStation; }
            set { m_lastReplyStation = value; }
        }

        
        /// <summary>
        /// The single ComplaintCount is independent of the ComplaintCountList near the end.
        /// Assigning one leaves the other as it was.
        /// </summary>
        private int? m_complaintCount;
        /// <summary>
        /// 投诉次数
        /// </summary>
        public int? ComplaintCount
        {
            get { return m_complaintCount; }
            set { m_complaintCount = value; }
        }

       
        /// <summary>
        /// Stored as a string even though the field name refers to a scalar. Any text, including
        /// empty, is kept as given.
        /// </summary>
        private string m_complaintScalar;
        /// <summary>
        /// 投诉标量
        /// </summary>
        public string ComplaintScalar
        {
            get { return m_complaintScalar; }
            set { m_complaintScalar = value; }
        }

       
        /// <summary>
        /// The accept user, station and name fields are three independent strings. Nothing keeps
        /// the name in step with the code.
        /// </summary>
        private string m_acceptUserCode;
        /// <summary>
        /// 受理人编码
        /// </summary>
        public string AcceptUserCode
        {
            get { return m_acceptUserCode; }
            set { m_acceptUserCode = value; }
        }

        
        private string m_acceptUserName;
        /// <summary>
        /// 受理人名称
        /// </summary>
        public string AcceptUserName
        {
            get { return m_acceptUserName; }
            set { m_acceptUserName = value; }
        }

        
        private string m_acceptStationCode;
        /// <summary>
        /// 受理网点
        /// </summary>
        public string AcceptStationCode
        {
            get { return m_acceptStationCode; }
            set { m_acceptStationCode = value; }
        }


        
        /// <summary>
        /// The process user code, name and station below are separate fields. Changing the code
        /// does not clear or update ProcessUserName.
        /// </summary>
        private string m_processUserCode;
        /// <summary>
        /// 处理人编码
        /// </summary>
        public string ProcessUserCode
        {
            get { return m_processUserCode; }
            set { m_processUserCode = value; }
        }

        private string m_processUserName;
        /// <summary>
        /// 处理人
        /// </summary>
        public string ProcessUserName
        {
            get { return m_processUserName; }
            set { m_processUserName = value; }
        }


        private string m_processStationCode;
        /// <summary>
        /// 处理网点
        /// </summary>
        public string ProcessStationCode
        {
            get { return m_processStationCode; }
            set { m_processStationCode = value; }
        }

       
        /// <summary>
        /// A single date. There is no start/end pair for it in this class.
        /// </summary>
        private DateTime? m_processTime;
        /// <summary>
        /// 谈话日期
        /// </summary>
        public DateTime? ProcessTime
        {
            get { return m_processTime; }
            set { m_processTime = value; }
        }

       
        /// <summary>
        /// A single date with the name spelled as shown. The DutyProcessStartDate and
        /// DutyProcessEndDate auto-properties further down are a separate range and do not read or
        /// write this field.
        /// </summary>
        private DateTime? m_dutyRpocessDate;
        /// <summary>
        /// 责任处理日期
        /// </summary>
        public DateTime? DutyRpocessDate
        {
            get { return m_dutyRpocessDate; }
            set { m_dutyRpocessDate = value; }
        }

        
        /// <summary>
        /// The duty process code, name and station are independent strings, like the process and
        /// accept groups above.
        /// </summary>
        private string m_dutyProcessUserCode;
        /// <summary>
        /// 责任处理人
        /// </summary>
        public string DutyProcessUserCode
        {
            get { return m_dutyProcessUserCode; }
            set { m_dutyProcessUserCode = value; }
        }

        
        private string m_dutyProcessUserName;
        /// <summary>
        /// 责任处理人名称
        /// </summary>
        public string DutyProcessUserName
        {
            get { return m_dutyProcessUserName; }
            set { m_dutyProcessUserName = value; }
        }

       
        private string m_dutyProcessStationCode;
        /// <summary>
        /// 责任处理网点
        /// </summary>
        public string DutyProcessStationCode
        {
            get { return m_dutyProcessStationCode; }
            set { m_dutyProcessStationCode = value; }
        }

        
        /// <summary>
        /// A nullable int with no range check. Null remains distinct from 0.
        /// </summary>
        private int? m_dutyState;
        /// <summary>
        /// 责任划分情况
        /// </summary>
        public int? DutyState
        {
            get { return m_dutyState; }
            set { m_dutyState = value; }
        }

       
        private int? m_stateId;
        /// <summary>
        /// 状态ID
        /// </summary>
        public int? StateId
        {
            get { return m_stateId; }
            set { m_stateId = value; }
        }

       
        /// <summary>
        /// Although the summary lists specific categories, the setter accepts any int or null. A
        /// value such as 7 is stored without complaint.
        /// </summary>
        private int? m_stateCagetory;
        /// <summary>
        /// 状态类别 0 默认 1 回访超期 2 邮件超期 
        /// </summary>
        public int? StateCagetory
        {
            get { return m_stateCagetory; }
            set { m_stateCagetory = value; }
        }

        
        private string m_telRecordId;
        /// <summary>
        /// 电话录音id
        /// </summary>
        public string TelRecordId
        {
            get { return m_telRecordId; }
            set { m_telRecordId = value; }
        }

        
        /// <summary>
        /// An int? rather than a bool, so it can hold null, 0, 1 or any other integer.
        /// </summary>
        private int? m_arbitrationFlag;
        /// <summary>
        /// 是否仲裁标记
        /// </summary>
        public int? ArbitrationFlag
        {
            get { return m_arbitrationFlag; }
            set { m_arbitrationFlag = value; }
        }

       
        private string m_remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        
        /// <summary>
        /// An int? flag, while the OverTime property near the end is a string. The two are
        /// unrelated storage.
        /// </summary>
        private int? m_timeOut;
        /// <summary>
        /// 是否超时
        /// </summary>
        public int? TimeOut
        {
            get { return m_timeOut; }
            set { m_timeOut = value; }
        }

        
        /// <summary>
        /// A single timestamp. Null means no value was assigned.
        /// </summary>
        private DateTime? m_Overdue;
        /// <summary>
        /// 超期时间
        /// </summary>
        public DateTime? Overdue
        {
            get { return m_Overdue; }
            set { m_Overdue = value; }
        }

        /// <summary>
        /// The single ComplaintStationCode is independent of m_complaintStationCodeList above. A
        /// search can carry both, and nothing here merges them.
        /// </summary>
        private string m_complaintStationCode;
        /// <summary>
        /// 投诉网点
        /// </summary>
        public string ComplaintStationCode
        {
            get { return m_complaintStationCode; }
            set { m_complaintStationCode = value; }
        }
        /// <summary>
        /// 工单搜索是否根据登录网点过滤
        /// </summary>
        private bool m_searchByRegisteStation = true;
        /// <summary>
        /// 工单搜索是否根据登录网点过滤
        /// </summary>
        public bool SearchByRegisteStation
        {
            // The backing field starts at true, so a new criterion reads true here until a caller
            // sets it to false. It is one of only two fields in this class with an explicit
            // initializer.
            get { return m_searchByRegisteStation; }
            set { m_searchByRegisteStation = value; }
        }
        /// <summary>
        /// 工单搜索是否根据网点权限过滤
        /// </summary>
        private bool m_byStationSearch = false;
        /// <summary>
        /// 工单搜索是否根据网点权限过滤
        /// </summary>
        public bool ByStationSearch
        {
            // The backing field is initialised to false explicitly. That equals the bool default,
            // so an untouched instance reads false either way.
            get { return m_byStationSearch; }
            set { m_byStationSearch = value; }
        }

        /// <summary>
        /// ManagerAreaCode and SecurityFunctionRight are two plain strings. Neither is parsed or
        /// checked here.
        /// </summary>
        private string managerAreaCode;
        /// <summary>
        /// 责任划分管理区域code
        /// </summary>
        public string ManagerAreaCode
        {
            get { return managerAreaCode; }
            set { managerAreaCode = value; }

        }

        private string securityFunctionRight;
        /// <summary>
        /// 责任划分权限标识
        /// </summary>
        public string SecurityFunctionRight
        {
            get { return securityFunctionRight; }
            set { securityFunctionRight = value; }
        }

         /// <summary>
         /// The level is kept as a string, not a number, so comparisons against it are textual.
         /// </summary>
         private string m_complaintlevel;
       
        /// <summary>
        /// 投诉等级
        /// </summary>
        public string ComplaintLevel
        {
            get { return m_complaintlevel; }
            set { m_complaintlevel = value; }
        }

        /// <summary>
        /// 时间开始
        /// </summary>
        public DateTime? DutyProcessStartDate { get; set; }

        /// <summary>
        /// 时间结束
        /// </summary>
        public DateTime? DutyProcessEndDate { get; set; }



        /// <summary>
        /// BeComplaintStationCode and BeComplaintStationName are separate strings with the same
        /// summary text. Assigning one does not fill the other.
        /// </summary>
        private string m_beComplaintStationCode;
        /// <summary>
        /// 被投诉网点
        /// </summary>
        public string BeComplaintStationCode
        {
            get { return m_beComplaintStationCode; }
            set { m_beComplaintStationCode = value; }
        }

        private string m_beComplaintStationName;
        /// <summary>
        /// 被投诉网点
        /// </summary>
        public string BeComplaintStationName
        {
            get { return m_beComplaintStationName; }
            set { m_beComplaintStationName = value; }
        }

        /// <summary>
        /// ParentStationCode and ParentStationName are independent strings. There is no lookup
        /// between code and name.
        /// </summary>
        private string m_parentStationCode;
        /// <summary>
        /// 父网点
        /// </summary>
        public string ParentStationCode
        {
            get { return m_parentStationCode; }
            set { m_parentStationCode = value; }
        }

        private string m_parentStationName;
        /// <summary>
        /// 父网点
        /// </summary>
        public string ParentStationName
        {
            get { return m_parentStationName; }
            set { m_parentStationName = value; }
        }

        /// <summary>
        /// An untyped ArrayList, so its elements are object and a reader must cast them. It starts
        /// as null. It is separate from the typed AcceptUserList on the next line and from
        /// AcceptUserCodeList near the end, and no member copies values between these three.
        /// </summary>
        public ArrayList AcceptionUserCodeList { get; set; }
        public List<string> AcceptUserList { get; set; }

        /// <summary>
        /// Also an untyped ArrayList, starting as null. It is stored apart from RegisterStatioList
        /// and from the single RegisterUserCode.
        /// </summary>
        public ArrayList RegisterUserCodeList { get; set; }

        //登录用户的级别
        public string UserLevel { get; set; }

        /// <summary>
        /// A nullable status value with no allowed range enforced.
        /// </summary>
        private int? appealStatus;
        /// <summary>
        /// 申诉状态
        /// </summary>
        public int? AppealStatus
        {
            get { return appealStatus; }
            set { appealStatus = value; }
        }

        /// <summary>
        /// Stored as int?, so null stays distinct from a count of 0.
        /// </summary>
        private int? reminders;
        /// <summary>
        /// 催促次数
        /// </summary>
        public int? Reminders
        {
            get { return reminders; }
            set { reminders = value; }
        }

        /// <summary>
        /// Because the type is a string, the codes in its summary are held as text. Assigning "2"
        /// and assigning " 2" are different values.
        /// </summary>
        private string m_registerStationType;
        /// <summary>
        /// 登记网点类型（类型：2-网点，3-应用部门）
        /// </summary>
        public string RegisterStationType
        {
            get { return m_registerStationType; }
            set { m_registerStationType = value; }
        }

        /// <summary>
        /// An int? with no restriction to 0 or 1.
        /// </summary>
        private int? m_stationIsFirstReply;

        /// <summary>
        /// 是否一环节回退
        /// </summary>
        public int? StationIsFirstReply
        {

            get { return m_stationIsFirstReply; }
            set { m_stationIsFirstReply = value; }
        }

        private string m_currentStationType;

        /// <summary>
        /// 查询用：当前网点类型
        /// </summary>
        public string CurrentStationType
        {

            get { return m_currentStationType; }
            set { m_currentStationType = value; }
        }

        /// <summary>
        /// Declared public, unlike the other backing fields. Callers can write it directly or
        /// through CurrentStationCode, both paths change the same storage, and each reads back
        /// whatever the other last wrote.
        /// </summary>
        public string m_currentStationCode;

        /// <summary>
        /// 查询用：当前网点编号
        /// </summary>
        public string CurrentStationCode
        {

            get { return m_currentStationCode; }
            set { m_currentStationCode = value; }
        }

        /// <summary>
        /// Public like m_currentStationCode, so CurrentUserCode and direct field access share one
        /// value.
        /// </summary>
        public string m_currentUserCode;

        /// <summary>
        /// 查询用：当前用户编号
        /// </summary>
        public string CurrentUserCode
        {

            get { return m_currentUserCode; }
            set { m_currentUserCode = value; }
        }

        private int? m_isfenliu;

        public int? IsFenliu
        {
            get { return m_isfenliu; }
            set { m_isfenliu = value; }
        }

        /// <summary>
        /// An int? flag. Null, 0 and 1 are three distinct states here, and any other integer is
        /// also accepted.
        /// </summary>
        private int? m_isMyComplaintStation;
        /// <summary>
        /// 当前网点是否是投诉环节网点
        /// </summary>

        public int? IsMyComplaintStation
        {
            get { return m_isMyComplaintStation; }
            set { m_isMyComplaintStation = value; }
        }

        private int? m_isAccept;
        /// <summary>
        /// 当前环节是否是受理环节
        /// </summary>
        public int? IsAccept
        {
            get { return m_isAccept; }
            set { m_isAccept = value; }
        }

        private int? m_isApplyAssist;

        /// <summary>
        /// 是否申请协助
        /// </summary>
        public int? IsApplyAssist
        {
            get { return m_isApplyAssist; }
            set { m_isApplyAssist = value; }
        }

        /// <summary>
        /// IsDownStation and DownAcceptStationCode are stored independently. Setting the flag does
        /// not require or clear the station code.
        /// </summary>
        private int? m_isDownStation;

        //是否向下处理环节

        public int? IsDownStation
        {
            get { return m_isDownStation; }
            set { m_isDownStation = value; }
        }
        private string m_downacceptStationCode;

        //下一环节受理网点

        public string DownAcceptStationCode
        {
            get { return m_downacceptStationCode; }
            set { m_downacceptStationCode = value; }
        }

        /// <summary>
        /// Elements are int?, so the list itself may contain null entries. This differs from
        /// ClaimStateList and StateIdList, whose elements are non-nullable ints. It starts as null
        /// and is returned by reference.
        /// </summary>
        private IList<int?> m_uploadStatus;

        /// <summary>
        /// 上传状态-根据工单状态查询
        /// </summary>
        public IList<int?> UploadStatus
        {
            get { return m_uploadStatus; }
            set { m_uploadStatus = value; }
        }


        private int? isRegistStaion;
        public int? IsRegistStaion
        {
            get { return isRegistStaion; }
            set { isRegistStaion = value; }
        }

        /// <summary>
        /// PointOrderStartTime and PointOrderEndTime form a pair with no ordering check. Either end
        /// may be left null.
        /// </summary>
        private DateTime? m_pointOrderStartTime;

        /// <summary>
        /// 应开始进入本环节的时间
        /// </summary>
        public DateTime? PointOrderStartTime
        {
            get { return m_pointOrderStartTime; }
            set { m_pointOrderStartTime = value; }
        }

        private DateTime? m_pointOrderEndTime;

        /// <summary>
        /// 应结束进入本环节的时间
        /// </summary>
        public DateTime? PointOrderEndTime
        {
            get { return m_pointOrderEndTime; }
            set { m_pointOrderEndTime = value; }
        }


        /// <summary>
        /// Stored as a nullable int, not a bool, so it can hold null or any integer.
        /// </summary>
        private int? decisionResult;
        /// <summary>
        /// 是否重点投诉
        /// </summary>
        public int? DecisionResult
        {
            get { return decisionResult; }
            set { decisionResult = value; }
        }

        private int? m_complaintExpressType;

        public int? ComplaintExpressType
        {
            get { return m_complaintExpressType; }
            set { m_complaintExpressType = value; }
        }

        /// <summary>
        /// Auto-properties that start as null. The channel code and name are not kept in step with
        /// each other.
        /// </summary>
        public string OrderChannelCode { get; set; }

        public string OrderChannelName { get; set; }

        /// <summary>
        /// A single nullable int, separate from the OrderTagSearch auto-property near the end.
        /// Assigning one leaves the other null.
        /// </summary>
        private int? m_OrderTag;
        /// <summary>
        /// 产品小类
        /// </summary>
        public int? OrderTag
        {
            get { return m_OrderTag; }
            set { m_OrderTag = value; }
        }
        
        /// <summary>
        /// 物品类型
        /// </summary>
        public string ProductType { get; set; }
        /// <summary>
        /// 物品类型名称
        /// </summary>
        public string ProductTypeName { get; set; }
        /// <summary>
        /// 当前登录人网点
        /// </summary>
        public string LoginStationCode { get; set; }
        /// <summary>
        /// 寄件网点  传给存储过程的寄件网点传当前登录人网点
        /// </summary>
        public string SendStationCode { get; set; }

        /// <summary>
        /// An int? flag with no restriction to particular values.
        /// </summary>
        private int? isTwiceComplaint;

        /// <summary>
        /// 是否代投诉
        /// </summary>
        public int? IsTwiceComplaint
        {
            get { return isTwiceComplaint; }
            set { isTwiceComplaint = value; }
        }

        /// <summary>
        /// Carries the same summary text as m_orderNo but is a separate field, so a value set here
        /// is not visible through OrderNo, and the reverse also holds.
        /// </summary>
        private string beComplaintOreCode;

        /// <summary>
        /// 订单条码
        /// </summary>
        public string BeComplaintOreCode
        {
            get { return beComplaintOreCode; }
            set { beComplaintOreCode = value; }
        }
        /// <summary>
        /// 登录工号
        /// </summary>
        public string LoginOrgCode { get; set; }
        /// <summary>
        /// 最后处理人类型,4外部单位
        /// </summary>
        public IList<string> LastTreaterType { get; set; }

        /// <summary>
        /// ApplyCompleteStartTime and ApplyCompleteEndTime are a pair with the same summary.
        /// Neither end is checked against the other.
        /// </summary>
        private DateTime? m_applyCompleteStartTime;
        /// <summary>
        /// 申请结案时间
        /// </summary>
        public DateTime? ApplyCompleteStartTime
        {
            get { return m_applyCompleteStartTime; }
            set { m_applyCompleteStartTime = value; }
        }

        private DateTime? m_applyCompleteEndTime;
        /// <summary>
        /// 申请结案时间
        /// </summary>
        public DateTime? ApplyCompleteEndTime
        {
            get { return m_applyCompleteEndTime; }
            set { m_applyCompleteEndTime = value; }
        }

        private int? m_isPunish;

        /// <summary>
        /// 是否被罚款
        /// </summary>
        public int? IsPunish
        {
            // The setter is written before the getter here. Accessor order has no effect in C#, so
            // this behaves like every other pass-through property.
            set { m_isPunish = value; }
            get { return m_isPunish; }
        }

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
        /// GoodsMinValue and GoodsMaxValue are independent nullable decimals. A minimum of 500 with
        /// a maximum of 100 is stored as given. They are also separate from GoodsValueStart and
        /// GoodsValueEnd declared later.
        /// </summary>
        private decimal? goodsMinValue;
          public decimal? GoodsMinValue
        {
            get { return goodsMinValue; }
            set { goodsMinValue = value; }
        }

        private decimal? goodsMaxValue;
        public decimal? GoodsMaxValue
        {
            get { return goodsMaxValue; }
            set { goodsMaxValue = value; }
        }

        /// <summary>
        /// Null until assigned and held by reference, so changes made through the returned list
        /// show up in this criterion.
        /// </summary>
        private List<string> complaintProvCodeList;
        /// <summary>
        /// 投诉省份编码
        /// </summary>
        public List<string> ComplaintProvCodeList
        {
            get { return complaintProvCodeList; }
            set { complaintProvCodeList = value; }
        }

        /// <summary>
        /// Same storage rules as the province list above: null by default and no copy on get or
        /// set.
        /// </summary>
        private List<string> acceptStationProvCodeList;
        /// <summary>
        /// 受理网点省份编码
        /// </summary>
        public List<string> AcceptStationProvCodeList
        {
            get { return acceptStationProvCodeList; }
            set { acceptStationProvCodeList = value; }
        }

        /// <summary>
        /// ActivedAssistDutyCodeList and ActivedAssistSendCodeList are separate lists. Neither is
        /// derived from ActivedAssistFlag.
        /// </summary>
        private List<string> activedAssistDutyCodeList;
        /// <summary>
        /// 主动协助（对方）责任网点编码
        /// </summary>
        public List<string> ActivedAssistDutyCodeList
        {
            get { return activedAssistDutyCodeList; }
            set { activedAssistDutyCodeList = value; }
        }
        private List<string> activedAssistSendCodeList;
        /// <summary>
        /// 主动协助（对方）受理网点编码
        /// </summary>
        public List<string> ActivedAssistSendCodeList
        {
            get { return activedAssistSendCodeList; }
            set { activedAssistSendCodeList = value; }
        }
        /// <summary>
        /// A plain int that starts at 0, so a criterion that never sets it reads 0. No value other
        /// than those named in the summary is rejected.
        /// </summary>
        private int activedAssistFlag;
        /// <summary>
        /// 查询类型：主动协助查询传1，反之传0
        /// </summary>
        public int ActivedAssistFlag
        {
            get { return activedAssistFlag; }
            set { activedAssistFlag = value; }
        }

        /// <summary>
        /// The single ClaimState is stored apart from ClaimStateList. Both may be set at once, and
        /// nothing here reconciles them.
        /// </summary>
        private int? claimState;
        /// <summary>
        /// 索赔状态
        /// </summary>
        public int? ClaimState
        {
            get { return claimState; }
            set { claimState = value; }
        }
        /// <summary>
        /// Elements are non-nullable ints, so this list cannot carry a null state, unlike
        /// UploadStatus. It starts as null.
        /// </summary>
        private List<int> claimStateList;

        public List<int> ClaimStateList{
            get { return claimStateList; }
            set { claimStateList = value; }
        }


        /// <summary>
        /// The setter precedes the getter, with no effect on behaviour. The list is independent of
        /// the single StateId and is returned by reference.
        /// </summary>
        private IList<int> stateIdList;
        /// <summary>
        /// 状态
        /// </summary>
        public IList<int> StateIdList
        {
            set { stateIdList = value; }
            get { return stateIdList; }

        }

        /// <summary>
        /// 多状态查询不用是类型
        /// </summary>
        public int? Untreated
        {
            // Reads and writes the private auto-property untreated below. That is an extra
            // property layer but behaves exactly like a backing field, and the value starts as
            // null.
            get { return untreated; }
            set { untreated = value; }
        }
        /// <summary>
        /// A private auto-property used as storage for Untreated. The compiler supplies its hidden
        /// field, so nothing else in the class touches the value.
        /// </summary>
        private int? untreated{get;set;}
        
        /// <summary>
        /// AssistProcessUserCode and AssistProcessUserName are independent strings, like the other
        /// code and name pairs in this class.
        /// </summary>
        private string assistProcessUserCode;
        /// <summary>
        /// 协助处理人（对方）编码
        /// </summary>
        public string AssistProcessUserCode
        {
            get { return assistProcessUserCode; }
            set { assistProcessUserCode = value; }

        }

        private string assistProcessUserName;
        /// <summary>
        /// 协助处理人（对方）名称
        /// </summary>
        public string AssistProcessUserName
        {
            get { return assistProcessUserName; }
            set { assistProcessUserName = value; }

        }

        /// <summary>
        /// 协助对方受理网点编码集合
        /// </summary>
        public List<string> AssistProcessAcceptUserList { get; set; }

        /// <summary>
        /// ActiveAssistStartTime and ActiveAssistEndTime share the same summary and form a range
        /// with no ordering check.
        /// </summary>
        private DateTime? m_activeAssistStartTime;
        /// <summary>
        /// 发起协助时间
        /// </summary>
        public DateTime? ActiveAssistStartTime
        {
            get { return m_activeAssistStartTime; }
            set { m_activeAssistStartTime = value; }
        }

        private DateTime? m_activeAssistEndTime;
        /// <summary>
        /// 发起协助时间
        /// </summary>
        public DateTime? ActiveAssistEndTime
        {
            get { return m_activeAssistEndTime; }
            set { m_activeAssistEndTime = value; }
        }

        /// <summary>
        /// A plain int starting at 0. It cannot represent "not specified" separately from 0.
        /// </summary>
        private int m_isSameRegion;
        /// <summary>
        /// 是否管辖范围内
        /// </summary>
        public int IsSameRegion {
            get { return m_isSameRegion; }
            set { m_isSameRegion = value; }
        }

        /// <summary>
        /// A string that starts as null. No format is checked.
        /// </summary>
        private string distinctId;
        /// <summary>
        /// 平台Id
        /// </summary>
        public string DistinctId
        {
            get { return distinctId; }
            set { distinctId = value; }
        }

        private int? jcg;
        /// <summary>
        /// 1:是加盟网点2,3省
        /// </summary>
        public int? Jcg
        {
            get { return jcg; }
            set { jcg = value; }
        }
        
        /// <summary>
        /// 1考核未处理或2.突破节点未处理
        /// </summary>
        public int StationNoProcessType { get;set; }
        /// <summary>
        /// 包含下级网点   1表示包含下级网点
        /// </summary>
        public int? IsIncludeDownOrg { get; set; }
        /// <summary>
        /// 当前登录者网点或部门
        /// </summary>
        public string DutyOrgCode { get; set; }


        /// <summary>
        /// 回访结果
        /// </summary>
        public string ReturnResolvedStatusName { get; set; }

        /// <summary>
        ///回访结果id
        /// </summary>
        public int? ReturnResolvedStatus { get; set; }

        /// <summary>
        /// 终端类型
        /// </summary>
        public string TerminalSignType { get; set; }
        /// <summary>
        /// 终端类型集合
        /// </summary>
        public List<string> TerminalSignTypeList { get; set; }

        /// <summary>
        /// 客户标记
        /// </summary>
        public int? isMarking { get; set; }

        //投诉登记网点
        public List<string> RegisterStatioList { get; set; }
        //投诉受理网点
        public List<string> AcceptStatioList { get; set; }

        /// <summary>
        /// Although the summary names 0 and 1, any int or null can be stored.
        /// </summary>
        private int? m_isHaveDuty;
        /// <summary>
        /// 有无责任 0.无.1有 
        /// </summary>
        public int? IsHaveDuty
        {
            get { return m_isHaveDuty; }
            set { m_isHaveDuty = value; }
        }
        /// <summary>
        /// 回访结果
        /// </summary>
        public int? ReturnMyd { get; set; }
        /// <summary>
        /// 回访结果集合
        /// </summary>
        public List<int> ReturnMydList { get; set; }
        /// <summary>
        /// 回访结果名称
        /// </summary>
        public string ReturnMydName { get; set; }
        /// <summary>
        /// 回复结果
        /// </summary>
        public int? ReturnResultTypeId { get; set; }
        /// <summary>
        /// 回复结果名称
        /// </summary>
        public string ReturnResultTypeName { get; set; }
        /// <summary>
        /// 语音回访结果
        /// </summary>
        public int? YuYinReturnResult { get; set; }
        /// <summary>
        /// 语言回访名称
        /// </summary>
        public string YuYinReturnResultName { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public List<string> WayBillNoList { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public List<string> OrderNoList { get; set; }

        /// <summary>
        /// 投诉次数集合
        /// </summary>
        private IList<int> complaintCountList;
        /// <summary>
        /// Holds non-nullable ints and starts as null. It is independent of ComplaintCount, so a
        /// search can carry one count, a list of counts, or both.
        /// </summary>
        public IList<int> ComplaintCountList
        {
            get { return complaintCountList; }
            set { complaintCountList = value; }
        }
        /// <summary>
        /// 虚拟卡单
        /// </summary>
        public string IsShowVirtualWaybillNo { get; set; }

        #region 帮办件查询

        /// <summary>
        /// 帮办标志(0不是帮办件，1是帮办件)
        /// </summary>
        public int? AssistFlag { get; set; }
        /// <summary>
        /// 帮办件原因
        /// </summary>
        public int? AssistReason { get; set; }
        /// <summary>
        /// 帮办件当前状态
        /// </summary>
        public int? AssistState { get; set; }
        /// <summary>
        /// 转入帮办开始时间
        /// </summary>
        public DateTime? AssistStartDate { get; set; }
        /// <summary>
        /// 转入帮办结束时间
        /// </summary>
        public DateTime? AssistEndDate { get; set; }
        #endregion

        /// <summary>
        /// 外呼=1
        /// </summary>
        public int? IsOutCall { get; set; }

        /// <summary>
        /// 有效接通=1
        /// </summary>
        public int? IsValidConnect { get; set; }

        /// <summary>
        /// 页码（从1开始）
        /// </summary>
        public int? PageNo { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int? Limit { get; set; }

        /// <summary>
        /// 投诉时间起
        /// </summary>
        public DateTime? ComplaintTimeBegin { get; set; }

        /// <summary>
        /// 投诉时间止
        /// </summary>
        public DateTime? ComplaintTimeEnd { get; set; }

        /// <summary>
        /// 完结时间起
        /// </summary>
        public DateTime? CompleteTimeBegin { get; set; }

        /// <summary>
        /// 完结时间止
        /// </summary>
        public DateTime? CompleteTimeEnd { get; set; }

        /// <summary>
        /// 物品价值起
        /// </summary>
        public decimal? GoodsValueStart { get; set; }

        /// <summary>
        /// 物品价值止
        /// </summary>
        public decimal? GoodsValueEnd { get; set; }

        /// <summary>
        /// 受理人
        /// </summary>
        public List<string> AcceptUserCodeList { get; set; }

        /// <summary>
        /// 协助人
        /// </summary>
        public string AssistUserCode { get; set; }

        /// <summary>
        /// 订单标签
        /// </summary>
        public int? OrderTagSearch { get; set; }

        /// <summary>
        /// 快递员标签
        /// </summary>
        public int? CourierTagId { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 责任单号
        /// </summary>
        public string DutyCode { get; set; }

        /// <summary>
        /// 超时
        /// </summary>
        public string OverTime { get; set; }

        /// <summary>
        /// 回访解决状态（其他）
        /// </summary>
        public int? ReturnResolvedStatusOtherSearch { get; set; }

        /// <summary>
        /// 网点
        /// </summary>
        public string StationCode { get; set; }

    }
}
