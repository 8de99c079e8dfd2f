/*
 * Holds query conditions for complaint records and inherits whatever CrmExtendCriterion supplies.
 * Each property reads and writes its own private field directly, with no validation and no side
 * effects, so setting one member never changes another. Most numeric and date members are
 * nullable, which lets null be told apart from a real 0 or a real date. The exceptions are three
 * bool flags that always hold a value, and two of them start with explicit defaults. Rules such as
 * a start time coming before its end, or the two station flags agreeing, are left to whatever code
 * reads the object.
 */
using System;

using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.ServicesModel;
using NORRAREL.Framework.Data.Configuration;

namespace C5.CRM.Service.Contract.Model
{
    public class QualityAcceptQueryCriterion : CrmExtendCriterion
    {
        #region 属性
        /// <summary>
        /// Nullable, so "no status given" (null) can be told apart from status 0. The field is
        /// named Status and the property State, but both refer to this one value.
        /// </summary>
        private int? m_qualityStatus;
        public int? QualityState
        {
            get { return m_qualityStatus; }
            set { m_qualityStatus = value; }
        }
        private string m_id;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private string m_orderNo;
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo
        {
            get { return m_orderNo; }
            set { m_orderNo = value; }
        }
        private string m_waybillNo;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }
        /// <summary>
        /// Stored exactly as given, whether null, empty or padded with spaces; no trimming or
        /// format check happens here.
        /// </summary>
        private string m_registerCode;
        /// <summary>
        /// 登记码
        /// </summary>
        public string RegisterCode
        {
            get { return m_registerCode; }
            set { m_registerCode = value; }
        }
        /// <summary>
        /// Nullable int, so null stays distinct from type 0; any integer is accepted, since no list
        /// of valid codes is checked here.
        /// </summary>
        private int? m_typeCode;
        /// <summary>
        /// 类型
        /// </summary>
        public int? TypeCode
        {
            get { return m_typeCode; }
            set { m_typeCode = value; }
        }
        /// <summary>
        /// Set independently of SmallProblemId; nothing here checks that a chosen small category
        /// belongs to this big one, so mismatched pairs are stored as given.
        /// </summary>
        private int? m_bigProblemId;
        /// <summary>
        /// 问题大类
        /// </summary>
        public int? BigProblemId
        {
            get { return m_bigProblemId; }
            set { m_bigProblemId = value; }
        }
        /// <summary>
        /// May be set with or without BigProblemId; the two values are not linked inside this
        /// class.
        /// </summary>
        private int? m_smallProblemId;
        /// <summary>
        /// 问题小类
        /// </summary>
        public int? SmallProblemId
        {
            get { return m_smallProblemId; }
            set { m_smallProblemId = value; }
        }
        /// <summary>
        /// The id and ComplaintSourceName are separate fields, so setting one does not fill in or
        /// check the other.
        /// </summary>
        private int? m_complaintSourceId;
        /// <summary>
        /// 来源id
        /// </summary>
        public int? ComplaintSourceId
        {
            get { return m_complaintSourceId; }
            set { m_complaintSourceId = value; }
        }
        private string m_complaintSourceName;
        /// <summary>
        /// 来源名称
        /// </summary>
        public string ComplaintSourceName
        {
            get { return m_complaintSourceName; }
            set { m_complaintSourceName = value; }
        }
        /// <summary>
        /// This and the next three register fields (name, head user, station code) are independent
        /// strings; assigning one never updates the others.
        /// </summary>
        private string m_registerUserCode;
        /// <summary>
        /// 登陆人工号
        /// </summary>
        public string RegisterUserCode
        {
            get { return m_registerUserCode; }
            set { m_registerUserCode = value; }
        }
        private string m_registerUserName;
        /// <summary>
        /// 登陆人姓名
        /// </summary>
        public string RegisterUserName
        {
            get { return m_registerUserName; }
            set { m_registerUserName = value; }
        }
        private string m_registerHeadUser;
        /// <summary>
        /// 登陆人账号
        /// </summary>
        public string RegisterHeadUser
        {
            get { return m_registerHeadUser; }
            set { m_registerHeadUser = value; }
        }
        private string m_registerStationCode;
        /// <summary>
        /// 登陆站点编码
        /// </summary>
        public string RegisterStationCode
        {
            get { return m_registerStationCode; }
            set { m_registerStationCode = value; }
        }
        /// <summary>
        /// Starts as true, so a newly created criterion selects by registering station until a
        /// caller sets it to false.
        /// </summary>
        private bool m_searchByRegisteStation = true;
        /// <summary>
        /// 是否根据登记站点查询（true：根据登记站点查询，false：根据受理站点）
        /// </summary>
        public bool SearchByRegisteStation
        {
            get { return m_searchByRegisteStation; }
            set { m_searchByRegisteStation = value; }
        }

        /// <summary>
        /// Starts as false and is kept separately from SearchByRegisteStation, so both flags can be
        /// true at once; nothing in this class reconciles them.
        /// </summary>
        private bool m_byStationSearch = false;
        /// <summary>
        /// 是否根据受理站点查询
        /// </summary>
        public bool ByStationSearch
        {
            get { return m_byStationSearch; }
            set { m_byStationSearch = value; }
        }

        /// <summary>
        /// Paired with ComplaintEndTime as a range; both are nullable and no ordering is enforced,
        /// so a start later than the end is stored as given.
        /// </summary>
        private DateTime? m_complaintStartTime;
        /// <summary>
        /// 投诉开始时间
        /// </summary>
        public DateTime? ComplaintStartTime
        {
            get { return m_complaintStartTime; }
            set { m_complaintStartTime = value; }
        }
        /// <summary>
        /// Null leaves the upper bound unset independently of the start; it is not adjusted to the
        /// end of the day or otherwise changed.
        /// </summary>
        private DateTime? m_complaintEndTime;
        /// <summary>
        /// 投诉结束时间
        /// </summary>
        public DateTime? ComplaintEndTime
        {
            get { return m_complaintEndTime; }
            set { m_complaintEndTime = value; }
        }
        /// <summary>
        /// Nullable so that complaint type 0 remains a real value distinct from "not given".
        /// </summary>
        private int? m_complaintType;
        /// <summary>
        /// 投诉类型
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
        /// 网点code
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
        /// 客户名称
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
        /// Held as int?, not bool or enum, so null and any integer are accepted without a range
        /// check.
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
        /// <summary>
        /// Free text stored verbatim; there is no normalization or length limit in this class.
        /// </summary>
        private string m_sendAddress;
        /// <summary>
        /// 客户地址
        /// </summary>
        public string SendAddress
        {
            get { return m_sendAddress; }
            set { m_sendAddress = value; }
        }
        private string m_sendCompany;
        /// <summary>
        /// 寄件方公司
        /// </summary>
        public string SendCompany
        {
            get { return m_sendCompany; }
            set { m_sendCompany = value; }
        }
        private string m_receiveCompany;
        /// <summary>
        /// 收件方公司
        /// </summary>
        public string ReceiveCompany
        {
            get { return m_receiveCompany; }
            set { m_receiveCompany = value; }
        }
        private string m_receiveAddress;
        /// <summary>
        /// 收件方地址
        /// </summary>
        public string ReceiveAddress
        {
            get { return m_receiveAddress; }
            set { m_receiveAddress = value; }
        }
        /// <summary>
        /// Nullable int with no range check, so negative or very large levels are stored as given.
        /// </summary>
        private int? m_priorLevel;
        /// <summary>
        /// 处理优先级
        /// </summary>
        public int? PriorLevel
        {
            get { return m_priorLevel; }
            set { m_priorLevel = value; }
        }
        private string m_receiveUserName;
        /// <summary>
        /// 收件方姓名
        /// </summary>
        public string ReceiveUserName
        {
            get { return m_receiveUserName; }
            set { m_receiveUserName = value; }
        }
        private string m_receiveUserTel;
        /// <summary>
        /// 收件方电话
        /// </summary>
        public string ReceiveUserTel
        {
            get { return m_receiveUserTel; }
            set { m_receiveUserTel = value; }
        }
        /// <summary>
        /// Forms a range with CompleteEndTime; each side may be null on its own, and no order
        /// between them is checked.
        /// </summary>
        private DateTime? m_completeStartTime;
        /// <summary>
        /// 处理完成开始时间
        /// </summary>
        public DateTime? CompleteStartTime
        {
            get { return m_completeStartTime; }
            set { m_completeStartTime = value; }
        }
        private DateTime? m_completeEndTime;
        /// <summary>
        /// 处理完成结束时间
        /// </summary>
        public DateTime? CompleteEndTime
        {
            get { return m_completeEndTime; }
            set { m_completeEndTime = value; }
        }
        /// <summary>
        /// A nullable date kept alongside MyProcess and LastReplyStation; nothing in this class
        /// ties the three together.
        /// </summary>
        private DateTime? m_lastReplyTime;
        /// <summary>
        /// 用其他的时间替代最后回复时间(以前使用这个字段，不知道怎么用了，所以保留)
        /// </summary>
        public DateTime? LastReplyTime
        {
            get { return m_lastReplyTime; }
            set { m_lastReplyTime = value; }
        }
        /// <summary>
        /// A plain bool, so it defaults to false and cannot express "not set"; a fresh criterion
        /// therefore always carries false here.
        /// </summary>
        private bool m_myProcess;
        /// <summary>
        /// 最后回复时间(我的处理)
        /// </summary>
        public bool MyProcess
        {
            get { return m_myProcess; }
            set { m_myProcess = value; }
        }
        /// <summary>
        /// Typed as int?, not as a date; null means no value was given.
        /// </summary>
        private int? m_lastReplyStation;
        /// <summary>
        /// 最后回复时间（站点处理）
        /// </summary>
        public int? LastReplyStation
        {
            get { return m_lastReplyStation; }
            set { m_lastReplyStation = value; }
        }
        /// <summary>
        /// Nullable so a count of 0 differs from no count; negative numbers are not rejected.
        /// </summary>
        private int? m_complaintCount;
        /// <summary>
        /// 转投诉次数
        /// </summary>
        public int? ComplaintCount
        {
            get { return m_complaintCount; }
            set { m_complaintCount = value; }
        }
        private string m_complaintScalar;
        /// <summary>
        /// 投诉标签
        /// </summary>
        public string ComplaintScalar
        {
            get { return m_complaintScalar; }
            set { m_complaintScalar = value; }
        }
        /// <summary>
        /// AcceptUserCode, AcceptUserName, AcceptHeadUser and AcceptStationCode are four separate
        /// strings with no consistency check between them.
        /// </summary>
        private string m_acceptUserCode;
        /// <summary>
        /// 受理人账号
        /// </summary>
        public string AcceptUserCode
        {
            get { return m_acceptUserCode; }
            set { m_acceptUserCode = value; }
        }
        private string m_acceptUserName;
        /// <summary>
        /// 受理人姓名
        /// </summary>
        public string AcceptUserName
        {
            get { return m_acceptUserName; }
            set { m_acceptUserName = value; }
        }
        private string m_acceptHeadUser;
        /// <summary>
        /// 受理人账号
        /// </summary>
        public string AcceptHeadUser
        {
            get { return m_acceptHeadUser; }
            set { m_acceptHeadUser = value; }
        }
        private string m_acceptStationCode;
        /// <summary>
        /// 受理人站点
        /// </summary>
        public string AcceptStationCode
        {
            get { return m_acceptStationCode; }
            set { m_acceptStationCode = value; }
        }
        /// <summary>
        /// The process user code, name and station are set independently; nothing here requires
        /// them to describe the same person.
        /// </summary>
        private string m_processUserCode;
        /// <summary>
        /// 处理人工号
        /// </summary>
        public string ProcessUserCode
        {
            get { return m_processUserCode; }
            set { m_processUserCode = value; }
        }
        private string m_processUserName;
        /// <summary>
        /// 处理人账号
        /// </summary>
        public string ProcessUserName
        {
            get { return m_processUserName; }
            set { m_processUserName = value; }
        }
        private string m_processStationCode;
        /// <summary>
        /// 处理人站点
        /// </summary>
        public string ProcessStationCode
        {
            get { return m_processStationCode; }
            set { m_processStationCode = value; }
        }

        /// <summary>
        /// A single point in time, unlike the start/end pairs elsewhere in this class; any matching
        /// rule for it sits outside this class.
        /// </summary>
        private DateTime? m_processTime;
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessTime
        {
            get { return m_processTime; }
            set { m_processTime = value; }
        }
        /// <summary>
        /// A single date, separate from the DutyProcessStartDate/DutyProcessEndDate range below;
        /// setting one does not affect the other.
        /// </summary>
        private DateTime? m_dutyRpocessDate;
        /// <summary>
        /// 责任处理时间
        /// </summary>
        public DateTime? DutyRpocessDate
        {
            get { return m_dutyRpocessDate; }
            set { m_dutyRpocessDate = value; }
        }
        /// <summary>
        /// With DutyProcessEndDate it forms a nullable range; no ordering is enforced, so start and
        /// end are stored exactly as assigned.
        /// </summary>
        private DateTime? dutyProcessStartDate;
        /// <summary>
        /// 责任处理开始时间
        /// </summary>
        public DateTime? DutyProcessStartDate
        {
            get { return dutyProcessStartDate; }
            set { dutyProcessStartDate = value; }
        }
        private DateTime? dutyProcessEndDate;
        /// <summary>
        /// 责任处理结束时间
        /// </summary>
        public DateTime? DutyProcessEndDate
        {
            get { return dutyProcessEndDate; }
            set { dutyProcessEndDate = value; }
        }
        private string m_dutyProcessUserCode;
        /// <summary>
        /// 责任处理人账号
        /// </summary>
        public string DutyProcessUserCode
        {
            get { return m_dutyProcessUserCode; }
            set { m_dutyProcessUserCode = value; }
        }
        private string m_dutyProcessUserName;
        /// <summary>
        /// 责任处理人姓名
        /// </summary>
        public string DutyProcessUserName
        {
            get { return m_dutyProcessUserName; }
            set { m_dutyProcessUserName = value; }
        }
        private string m_dutyProcessStationCode;
        /// <summary>
        /// 责任处理人站点
        /// </summary>
        public string DutyProcessStationCode
        {
            get { return m_dutyProcessStationCode; }
            set { m_dutyProcessStationCode = value; }
        }
        /// <summary>
        /// DutyState, StateId and StateCagetory are three separate nullable ints; setting one
        /// leaves the others untouched, and combinations are not validated.
        /// </summary>
        private int? m_dutyState;
        /// <summary>
        /// 责任状态
        /// </summary>
        public int? DutyState
        {
            get { return m_dutyState; }
            set { m_dutyState = value; }
        }
        private int? m_stateId;
        /// <summary>
        /// 投诉状态
        /// </summary>
        public int? StateId
        {
            get { return m_stateId; }
            set { m_stateId = value; }
        }
        /// <summary>
        /// Nullable, so null is distinct from code 0; values outside the documented codes are not
        /// rejected here.
        /// </summary>
        private int? m_stateCagetory;
        /// <summary>
        /// 投诉处理状态(1，受理未处理，0，受理处理中，2，已处理)
        /// </summary>
        public int? StateCagetory
        {
            get { return m_stateCagetory; }
            set { m_stateCagetory = value; }
        }
        private string m_telRecordId;
        /// <summary>
        /// 通话记录ID
        /// </summary>
        public string TelRecordId
        {
            get { return m_telRecordId; }
            set { m_telRecordId = value; }
        }
        /// <summary>
        /// An int? rather than a bool, so it can hold more than two values as well as null.
        /// </summary>
        private int? m_arbitrationFlag;
        /// <summary>
        /// 是否仲裁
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
        /// Nullable int with no range check; null leaves the timeout state unset.
        /// </summary>
        private int? m_timeOut;
        /// <summary>
        /// 超时状态
        /// </summary>
        public int? TimeOut
        {
            get { return m_timeOut; }
            set { m_timeOut = value; }
        }

        /// <summary>
        /// A single nullable date; no comparison with the current time happens in this class.
        /// </summary>
        private DateTime? m_Overdue;
        /// <summary>
        /// 到期时间
        /// </summary>
        public DateTime? Overdue
        {
            get { return m_Overdue; }
            set { m_Overdue = value; }
        }

        /// <summary>
        /// Independent of RegisterStationCode and AcceptStationCode; the station flags above do not
        /// change which of these fields is filled.
        /// </summary>
        private string m_complaintStationCode;
        /// <summary>
        /// 投诉站点(受理站点)
        /// </summary>
        public string ComplaintStationCode
        {
            get { return m_complaintStationCode; }
            set { m_complaintStationCode = value; }
        }
        /// <summary>
        /// The expression-bodied accessors behave exactly like the block accessors above: a direct
        /// read and write of the field.
        /// </summary>
        private string managerAreaCode;
        public string ManagerAreaCode { get => managerAreaCode; set => managerAreaCode = value; }

        #endregion
    }
}
