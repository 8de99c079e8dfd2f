/*
 * Extends CrmExtendCriterion with a wide set of values. These cover identifiers, problem
 * classification, customer and both shipment parties, acceptance, processing and duty-processing
 * details, assist details, and several time-range bounds. Every property is either a direct
 * pass-through to a private field or an auto-property, and none validates, trims or derives a
 * value. Several values exist in both single and list form: BigProblemId has two list
 * counterparts, StateId has StateIdList, and the string station codes sit beside StationList. Each
 * form is stored separately, so setting one never fills or clears another. The list properties
 * start as null rather than empty.
 */
using System;
using System.Collections.Generic;
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// TurnRecordComplaintProblemInfoCriterion
    /// </summary>
    public class TurnRecordComplaintProblemInfoCriterion : CrmExtendCriterion
    {
        private string m_id;
        private string m_orderNo;
        /// <summary>
        /// OrderNo, WaybillNo and RegisterCode are three separate string identifiers, and none is
        /// derived from or checked against another.
        /// </summary>
        private string m_waybillNo;
        private string m_registerCode;
        /// <summary>
        /// TypeCode here is a nullable int, while TypeCode in BigProblemCriterion is a string, so
        /// copying between the two needs an explicit conversion.
        /// </summary>
        private Nullable<int> m_typeCode;
        /// <summary>
        /// BigProblemId holds one value, while BigProblemIdList just below (a List&lt;int&gt;) and
        /// BigProblemList near the end (an IList&lt;int&gt; auto-property) each hold many. All
        /// three are separate storage, so a caller reading only one of them will not see values
        /// placed in the others.
        /// </summary>
        private Nullable<int> m_bigProblemId;
        //问题大类集合
        private List<int> m_gigProblemIdList;

        /// <summary>
        /// 返回问题大类列表
        /// </summary>
        public List<int> BigProblemIdList { get { return m_gigProblemIdList; } set { m_gigProblemIdList = value; } }
        /// <summary>
        /// SmallProblemId is independent of BigProblemId, and nothing here checks that the two ids
        /// belong together.
        /// </summary>
        private Nullable<int> m_smallProblemId;
        private Nullable<int> m_complaintSourceId;
        private string m_registerUserCode;
        private string m_registerStationCode;
        /// <summary>
        /// ComplaintTime holds one instant, while the ComplaintTimeStart/ComplaintTimeEnd pair
        /// further down is stored separately. Setting the pair does not change this value, and
        /// setting this value does not change the pair.
        /// </summary>
        private Nullable<DateTime> m_complaintTime;
        private Nullable<int> m_complaintType;
        /// <summary>
        /// ComplaintContent and Remark are free-text strings stored as given, with no length limit
        /// applied here.
        /// </summary>
        private string m_complaintContent;
        /// <summary>
        /// OfficeCode is a separate string from the station codes below, and nothing here relates
        /// them.
        /// </summary>
        private string m_officeCode;
        private string m_customerName;
        private string m_customerTel;
        /// <summary>
        /// CustomerSex is a nullable int with no allowed-value check, so any int, or null when
        /// unset, is stored as given.
        /// </summary>
        private Nullable<int> m_customerSex;
        /// <summary>
        /// The sender and receiver fields, including the receiving user's name and phone, are free
        /// strings with no format check. A phone number is kept exactly as the caller passes it.
        /// </summary>
        private string m_sendAddress;
        private string m_sendCompany;
        private string m_receiveCompany;
        private string m_receiveAddress;
        /// <summary>
        /// PriorLevel is a nullable int stored without a range check; for example, -1 or 100 is
        /// kept unchanged.
        /// </summary>
        private Nullable<int> m_priorLevel;
        private string m_receiveUserName;
        private string m_receiveUserTel;
        /// <summary>
        /// CompleteTime and LastReplyTime are independent nullable instants. Nothing here orders
        /// them or derives one from the other.
        /// </summary>
        private Nullable<DateTime> m_completeTime;
        private Nullable<DateTime> m_lastReplyTime;
        /// <summary>
        /// LastReplyStation is a nullable int, while the other station fields here, such as
        /// RegisterStationCode and AcceptStationCode, are strings. Station values therefore cannot
        /// be copied between them without a conversion.
        /// </summary>
        private Nullable<int> m_lastReplyStation;
        /// <summary>
        /// ComplaintCount is nullable and can be left unset. ComplaintScalar below is a plain int
        /// that reads 0 on a new instance, so an explicit 0 there is indistinguishable from unset.
        /// </summary>
        private Nullable<int> m_complaintCount;
        private int m_complaintScalar;
        /// <summary>
        /// The accept, process and duty-process groups each keep a user code, a user name and a
        /// station code. The code and the name are separate strings, so nothing here keeps a name
        /// in step with its code.
        /// </summary>
        private string m_acceptUserCode;
        private string m_acceptUserName;
        private string m_acceptStationCode;
        private string m_processUserCode;
        private string m_processUserName;
        private string m_processStationCode;
        /// <summary>
        /// ProcessTime holds one instant, apart from the ProcessTimeStart/ProcessTimeEnd pair
        /// below, and neither is derived from the other.
        /// </summary>
        private Nullable<DateTime> m_processTime;
        /// <summary>
        /// DutyRpocessDate is a nullable DateTime kept apart from ProcessTime, so setting one
        /// leaves the other unchanged.
        /// </summary>
        private Nullable<DateTime> m_dutyRpocessDate;
        private string m_dutyProcessUserCode;
        private string m_dutyProcessUserName;
        private string m_dutyProcessStationCode;
        /// <summary>
        /// DutyState, StateId and ArbitrationFlag are nullable ints stored as given, with no
        /// allowed-value check. StateId and the StateIdList further down are stored separately.
        /// </summary>
        private Nullable<int> m_dutyState;
        private Nullable<int> m_stateId;
        /// <summary>
        /// TelRecordId is a string, so identifiers with leading zeros or letters keep their exact
        /// form.
        /// </summary>
        private string m_telRecordId;
        private Nullable<int> m_arbitrationFlag;
        private string m_remark;
        /// <summary>
        /// Each Start/End pair, for complaint time and for process time, holds two independent
        /// nullable bounds. Either bound may be null alone, and nothing rejects a start that is
        /// later than its end.
        /// </summary>
        private Nullable<DateTime> m_ComplaintTimeStart;
        private Nullable<DateTime> m_ComplaintTimeEnd;
        private Nullable<DateTime> m_ProcessTimeStart;
        private Nullable<DateTime> m_ProcessTimeEnd;
        /// <summary>
        /// Overdue is a single nullable DateTime with no paired bound, and it stays null until set.
        /// </summary>
        private Nullable<DateTime> m_Overdue;
        /// <summary>
        /// StartNo and EndNo are strings, so any ordering between them depends on how a reader
        /// compares text: under ordinal comparison "9" sorts after "10". Nothing here checks that
        /// StartNo comes before EndNo.
        /// </summary>
        private string m_startno;
        private string m_endtno;

        /// <summary>
        /// AssistUserCode, AssistUserName and AssistStationCode are independent strings, each
        /// reached only through its matching property, and nothing checks that the name fits the
        /// code.
        /// </summary>
        private string _assistUserCode;
        private string _assistUserName;
        private string _assistStationCode;
        /// <summary>
        /// A nullable int, so an unrecorded reason reads as null rather than as a numeric default.
        /// </summary>
        private Nullable<int> m_activeAssistReason;
        /// <summary>
        /// The active assist start and end times are optional and independent, and nothing requires
        /// the start to precede the end.
        /// </summary>
        private Nullable<DateTime> _activeAssistStartTime;
        private Nullable<DateTime> _activeAssistEndTime;
        /// <summary>
        /// Backs StateIdList and starts as null. The getter returns the very list instance that was
        /// assigned, so edits the caller makes to it afterwards show through. Like StationList and
        /// BigProblemList, it is not created empty by this class.
        /// </summary>
        private IList<int> stateIdList;

        #region 属性
        /// <summary>
        /// Id is held as a string rather than a number, so a value such as "007" keeps its leading
        /// zeros.
        /// </summary>
        public string Id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }
        public string OrderNo
        {
            get
            {
                return m_orderNo;
            }
            set
            {
                m_orderNo = value;
            }
        }
        public string WaybillNo
        {
            get
            {
                return m_waybillNo;
            }
            set
            {
                m_waybillNo = value;
            }
        }
        public string RegisterCode
        {
            get
            {
                return m_registerCode;
            }
            set
            {
                m_registerCode = value;
            }
        }
        public Nullable<int> TypeCode
        {
            get
            {
                return m_typeCode;
            }
            set
            {
                m_typeCode = value;
            }
        }
        public Nullable<int> BigProblemId
        {
            get
            {
                return m_bigProblemId;
            }
            set
            {
                m_bigProblemId = value;
            }
        }
        public Nullable<int> SmallProblemId
        {
            get
            {
                return m_smallProblemId;
            }
            set
            {
                m_smallProblemId = value;
            }
        }
        public Nullable<int> ComplaintSourceId
        {
            get
            {
                return m_complaintSourceId;
            }
            set
            {
                m_complaintSourceId = value;
            }
        }
        public string RegisterUserCode
        {
            get
            {
                return m_registerUserCode;
            }
            set
            {
                m_registerUserCode = value;
            }
        }
        public string RegisterStationCode
        {
            get
            {
                return m_registerStationCode;
            }
            set
            {
                m_registerStationCode = value;
            }
        }
        public Nullable<DateTime> ComplaintTime
        {
            get
            {
                return m_complaintTime;
            }
            set
            {
                m_complaintTime = value;
            }
        }
        public Nullable<int> ComplaintType
        {
            get
            {
                return m_complaintType;
            }
            set
            {
                m_complaintType = value;
            }
        }
        public string ComplaintContent
        {
            get
            {
                return m_complaintContent;
            }
            set
            {
                m_complaintContent = value;
            }
        }
        public string OfficeCode
        {
            get
            {
                return m_officeCode;
            }
            set
            {
                m_officeCode = value;
            }
        }
        public string CustomerName
        {
            get
            {
                return m_customerName;
            }
            set
            {
                m_customerName = value;
            }
        }
        public string CustomerTel
        {
            get
            {
                return m_customerTel;
            }
            set
            {
                m_customerTel = value;
            }
        }
        public Nullable<int> CustomerSex
        {
            get
            {
                return m_customerSex;
            }
            set
            {
                m_customerSex = value;
            }
        }
        public string SendAddress
        {
            get
            {
                return m_sendAddress;
            }
            set
            {
                m_sendAddress = value;
            }
        }
        public string SendCompany
        {
            get
            {
                return m_sendCompany;
            }
            set
            {
                m_sendCompany = value;
            }
        }
        public string ReceiveCompany
        {
            get
            {
                return m_receiveCompany;
            }
            set
            {
                m_receiveCompany = value;
            }
        }
        public string ReceiveAddress
        {
            get
            {
                return m_receiveAddress;
            }
            set
            {
                m_receiveAddress = value;
            }
        }
        public Nullable<int> PriorLevel
        {
            get
            {
                return m_priorLevel;
            }
            set
            {
                m_priorLevel = value;
            }
        }
        public string ReceiveUserName
        {
            get
            {
                return m_receiveUserName;
            }
            set
            {
                m_receiveUserName = value;
            }
        }
        public string ReceiveUserTel
        {
            get
            {
                return m_receiveUserTel;
            }
            set
            {
                m_receiveUserTel = value;
            }
        }
        public Nullable<DateTime> CompleteTime
        {
            get
            {
                return m_completeTime;
            }
            set
            {
                m_completeTime = value;
            }
        }
        public Nullable<DateTime> LastReplyTime
        {
            get
            {
                return m_lastReplyTime;
            }
            set
            {
                m_lastReplyTime = value;
            }
        }
        public Nullable<int> LastReplyStation
        {
            get
            {
                return m_lastReplyStation;
            }
            set
            {
                m_lastReplyStation = value;
            }
        }
        public Nullable<int> ComplaintCount
        {
            get
            {
                return m_complaintCount;
            }
            set
            {
                m_complaintCount = value;
            }
        }
        public int ComplaintScalar
        {
            get
            {
                return m_complaintScalar;
            }
            set
            {
                m_complaintScalar = value;
            }
        }
        public string AcceptUserCode
        {
            get
            {
                return m_acceptUserCode;
            }
            set
            {
                m_acceptUserCode = value;
            }
        }
        public string AcceptUserName
        {
            get
            {
                return m_acceptUserName;
            }
            set
            {
                m_acceptUserName = value;
            }
        }
        public string AcceptStationCode
        {
            get
            {
                return m_acceptStationCode;
            }
            set
            {
                m_acceptStationCode = value;
            }
        }
        public string ProcessUserCode
        {
            get
            {
                return m_processUserCode;
            }
            set
            {
                m_processUserCode = value;
            }
        }
        public string ProcessUserName
        {
            get
            {
                return m_processUserName;
            }
            set
            {
                m_processUserName = value;
            }
        }
        public string ProcessStationCode
        {
            get
            {
                return m_processStationCode;
            }
            set
            {
                m_processStationCode = value;
            }
        }
        public Nullable<DateTime> ProcessTime
        {
            get
            {
                return m_processTime;
            }
            set
            {
                m_processTime = value;
            }
        }
        public Nullable<DateTime> DutyRpocessDate
        {
            get
            {
                return m_dutyRpocessDate;
            }
            set
            {
                m_dutyRpocessDate = value;
            }
        }
        public string DutyProcessUserCode
        {
            get
            {
                return m_dutyProcessUserCode;
            }
            set
            {
                m_dutyProcessUserCode = value;
            }
        }
        public string DutyProcessUserName
        {
            get
            {
                return m_dutyProcessUserName;
            }
            set
            {
                m_dutyProcessUserName = value;
            }
        }
        public string DutyProcessStationCode
        {
            get
            {
                return m_dutyProcessStationCode;
            }
            set
            {
                m_dutyProcessStationCode = value;
            }
        }
        public Nullable<int> DutyState
        {
            get
            {
                return m_dutyState;
            }
            set
            {
                m_dutyState = value;
            }
        }
        public Nullable<int> StateId
        {
            get
            {
                return m_stateId;
            }
            set
            {
                m_stateId = value;
            }
        }
        public string TelRecordId
        {
            get
            {
                return m_telRecordId;
            }
            set
            {
                m_telRecordId = value;
            }
        }
        public Nullable<int> ArbitrationFlag
        {
            get
            {
                return m_arbitrationFlag;
            }
            set
            {
                m_arbitrationFlag = value;
            }
        }
        public string Remark
        {
            get
            {
                return m_remark;
            }
            set
            {
                m_remark = value;
            }
        }
        public Nullable<DateTime> ComplaintTimeStart
        {
            get { return m_ComplaintTimeStart; }
            set { m_ComplaintTimeStart = value; }
        }
        public Nullable<DateTime> ComplaintTimeEnd
        {
            get { return m_ComplaintTimeEnd; }
            set { m_ComplaintTimeEnd = value; }
        }
        public Nullable<DateTime> ProcessTimeStart
        {
            get { return m_ProcessTimeStart; }
            set { m_ProcessTimeStart = value; }
        }
        public Nullable<DateTime> ProcessTimeEnd
        {
            get { return m_ProcessTimeEnd; }
            set { m_ProcessTimeEnd = value; }
        }
        public Nullable<DateTime> Overdue
        {
            get { return m_Overdue; }
            set { m_Overdue = value; }
        }
        public string StartNo
        {
            get { return m_startno; }
            set { m_startno = value; }
        }
        public string EndNo
        {
            get { return m_endtno; }
            set { m_endtno = value; }
        }

        /// <summary>
        /// 主动协同人code
        /// </summary>
        public string AssistUserCode
        {
            get { return _assistUserCode; }
            set { _assistUserCode = value; }
        }

        /// <summary>
        /// 主动协同名称
        /// </summary>
        public string AssistUserName
        {
            get { return _assistUserName; }
            set { _assistUserName = value; }
        }

        /// <summary>
        ///  主动协同部门code
        /// </summary>
        public string AssistStationCode
        {
            get { return _assistStationCode; }
            set { _assistStationCode = value; }
        }

        /// <summary>
        /// 主动协同原因
        /// </summary>
        public Nullable<int> ActiveAssistReason
        {
            get { return m_activeAssistReason; }
            set { m_activeAssistReason = value; }
        }

        /// <summary>
        /// 主动协同开始时间
        /// </summary>
        public Nullable<DateTime> ActiveAssistStartTime
        {
            get { return _activeAssistStartTime; }
            set { _activeAssistStartTime = value; }
        }

        /// <summary>
        /// 主动协同结束时间
        /// </summary>
        public Nullable<DateTime> ActiveAssistEndTime
        {
            get { return _activeAssistEndTime; }
            set { _activeAssistEndTime = value; }
        }

        /// <summary>
        /// 营业部
        /// </summary>
        public List<string> StationList { get; set; }

        /// <summary>
        /// 单据状态列表
        /// </summary>
        public IList<int> StateIdList
        {
            get { return stateIdList; }
            set { stateIdList = value; }
        }

        /// <summary>
        /// 返回问题大类列表
        /// </summary>
        public IList<int> BigProblemList { get; set; }


        #endregion
    }
}
