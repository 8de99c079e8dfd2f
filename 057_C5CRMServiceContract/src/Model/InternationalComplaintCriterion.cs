/*
 * Holds a flat set of complaint values in private nullable fields. Each is exposed through a
 * property whose getter returns the field and whose setter overwrites it, with no checks,
 * conversion or side effects. Text is string, numeric codes, flags and counts are decimal?
 * (StateCagetory alone is int?), and moments are DateTime?, so a fresh instance reads null
 * everywhere until a caller assigns something. No member reads or updates another, so paired
 * values such as a start and end time, or a code and its name, agree only if callers set both.
 * There are no methods and no required call order.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// No constructor is declared, so the default parameterless one is used. An object initializer
    /// such as new InternationalComplaintCriterion { WaybillNo = value } fills only the named
    /// members and leaves the rest null.
    /// </summary>
    public class InternationalComplaintCriterion
    {
        /// <summary>
        /// Each private field is named after its property in lower camel case and is touched only
        /// by that property's get and set. Renaming a field therefore means editing only those two
        /// accessors.
        /// </summary>
        private string id;
        private string customerName;
        private string telephone;
        private string otherPhone;
        private string orderNo;
        private string registerCode;
        private string bigProblem;
        private string midProblem;
        private string smallProblem;
        /// <summary>
        /// typeCode and complaintType are two separate decimal? fields. Setting TypeCode = 3 leaves
        /// ComplaintType null, and neither is mapped to the other here.
        /// </summary>
        private decimal? typeCode;
        private string waybillNo;
        private string processingState;
        private string acceptedSource;
        private string followUpTreatment;
        private string responsibleUnit;
        private string compensation;
        private string expressCompany;
        private string acceptedSourceName;
        private string registerUserCode;
        private string registerUserName;
        private string registerStationCode;
        /// <summary>
        /// complaintStartTime and complaintEndTime are independent values. Nothing checks that the
        /// start is earlier than the end or that both are present, so a criterion with only
        /// ComplaintStartTime set keeps ComplaintEndTime as null.
        /// </summary>
        private DateTime? complaintStartTime;
        private DateTime? complaintEndTime;
        private decimal? complaintType;
        private string complaintContent;
        /// <summary>
        /// customerSex is a decimal?, so 0 and null are different states: assigning 0 reads back
        /// 0m, while an unassigned instance reads back null.
        /// </summary>
        private decimal? customerSex;
        private string sendAddress;
        private string sendCompany;
        /// <summary>
        /// remarks here and remark further down are two distinct fields behind Remarks and Remark,
        /// and writing one leaves the other unchanged.
        /// </summary>
        private string remarks;
        private string receiveCompany;
        private string name;
        private string referred;
        private string createUserCode;
        private string createUserName;
        /// <summary>
        /// createStartTime and createEndTime form another pair of unrelated nullable values with no
        /// ordering check, whereas updateTime below is a single value rather than a pair.
        /// </summary>
        private DateTime? createStartTime;
        private DateTime? createEndTime;
        private string updateUserCode;
        private string updateUserName;
        private DateTime? updateTime;
        private string receiveAddress;
        private decimal? priorLevel;
        private string receiveUserName;
        private string receiveUserTel;
        private DateTime? completeTime;
        private DateTime? lastReplyTime;
        /// <summary>
        /// lastReplyStation is a decimal?, while lastReplyStationCode and lastReplyStationName
        /// further down are strings. None of the three is derived from the others.
        /// </summary>
        private decimal? lastReplyStation;
        private decimal? complaintCount;
        private decimal? complaintScalar;
        private string acceptUserCode;
        private string acceptUserName;
        private string acceptStationCode;
        private string processUserCode;
        private string processUserName;
        private string processStationCode;
        private DateTime? processTime;
        private DateTime? dutyRpocessDate;
        private string dutyProcessUserCode;
        private string dutyProcessUserName;
        private string dutyProcessStationCode;
        private decimal? dutyState;
        private decimal? stateId;
        private decimal? arbitrationFlag;
        private string remark;
        private string rejectReason;
        private string repealReason;
        private decimal? qualityState;
        private DateTime? pointOrderTime;
        private string lastReplyUserCode;
        private string lastReplyUserName;
        private string lastReplyStationCode;
        private string lastReplyStationName;
        private string complaintStationCode;
        private string complaintStationName;
        private string parentStationCode;
        private string parentStationName;
        private decimal? appealStatus;
        private decimal? reminders;
        private DateTime? upgradeToNorrarelTime;
        private decimal? serviceAttitudeCount;
        private string complaintProvCode;
        private string complaintProvName;
        /// <summary>
        /// customerOtherphone and otherPhone are separate string fields behind CustomerOtherphone
        /// and OtherPhone, so a value placed in one is not visible through the other.
        /// </summary>
        private string customerOtherphone;
        private string complaintUserCode;
        private string complaintUserName;
        private decimal? isApplyAssist;
        private string registerStationType;
        private decimal? acceptType;

        /// <summary>
        /// Id is a plain string with no format or length check, and whatever the caller assigns,
        /// including null, is returned unchanged.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }
        public string OtherPhone
        {
            get { return otherPhone; }
            set { otherPhone = value; }
        }
        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }
        public string RegisterCode
        {
            get { return registerCode; }
            set { registerCode = value; }
        }
        public string BigProblem
        {
            get { return bigProblem; }
            set { bigProblem = value; }
        }
        public string MidProblem
        {
            get { return midProblem; }
            set { midProblem = value; }
        }
        public string SmallProblem
        {
            get { return smallProblem; }
            set { smallProblem = value; }
        }
        public decimal? TypeCode
        {
            get { return typeCode; }
            set { typeCode = value; }
        }
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }
        public string ProcessingState
        {
            get { return processingState; }
            set { processingState = value; }
        }
        public string AcceptedSource
        {
            get { return acceptedSource; }
            set { acceptedSource = value; }
        }
        public string FollowUpTreatment
        {
            get { return followUpTreatment; }
            set { followUpTreatment = value; }
        }
        public string ResponsibleUnit
        {
            get { return responsibleUnit; }
            set { responsibleUnit = value; }
        }
        public string Compensation
        {
            get { return compensation; }
            set { compensation = value; }
        }
        public string ExpressCompany
        {
            get { return expressCompany; }
            set { expressCompany = value; }
        }
        public string AcceptedSourceName
        {
            get { return acceptedSourceName; }
            set { acceptedSourceName = value; }
        }
        public string RegisterUserCode
        {
            get { return registerUserCode; }
            set { registerUserCode = value; }
        }
        public string RegisterUserName
        {
            get { return registerUserName; }
            set { registerUserName = value; }
        }
        public string RegisterStationCode
        {
            get { return registerStationCode; }
            set { registerStationCode = value; }
        }
        /// <summary>
        /// The setter stores the DateTime exactly as passed, keeping its Kind and ticks, with no
        /// conversion between local and universal time.
        /// </summary>
        public DateTime? ComplaintStartTime
        {
            get { return complaintStartTime; }
            set { complaintStartTime = value; }
        }
        public DateTime? ComplaintEndTime
        {
            get { return complaintEndTime; }
            set { complaintEndTime = value; }
        }
        public decimal? ComplaintType
        {
            get { return complaintType; }
            set { complaintType = value; }
        }
        public string ComplaintContent
        {
            get { return complaintContent; }
            set { complaintContent = value; }
        }
        public decimal? CustomerSex
        {
            get { return customerSex; }
            set { customerSex = value; }
        }
        /// <summary>
        /// SendAddress and ReceiveAddress, like SendCompany and ReceiveCompany, are free strings
        /// with no structure or length rule in this class.
        /// </summary>
        public string SendAddress
        {
            get { return sendAddress; }
            set { sendAddress = value; }
        }
        public string SendCompany
        {
            get { return sendCompany; }
            set { sendCompany = value; }
        }
        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }
        public string ReceiveCompany
        {
            get { return receiveCompany; }
            set { receiveCompany = value; }
        }
        /// <summary>
        /// Name is its own string, separate from CustomerName, ReceiveUserName and the various
        /// user-name fields, and setting it fills none of them.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Referred
        {
            get { return referred; }
            set { referred = value; }
        }
        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        public string CreateUserName
        {
            get { return createUserName; }
            set { createUserName = value; }
        }
        public DateTime? CreateStartTime
        {
            get { return createStartTime; }
            set { createStartTime = value; }
        }
        public DateTime? CreateEndTime
        {
            get { return createEndTime; }
            set { createEndTime = value; }
        }
        public string UpdateUserCode
        {
            get { return updateUserCode; }
            set { updateUserCode = value; }
        }
        public string UpdateUserName
        {
            get { return updateUserName; }
            set { updateUserName = value; }
        }
        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
        public string ReceiveAddress
        {
            get { return receiveAddress; }
            set { receiveAddress = value; }
        }
        /// <summary>
        /// PriorLevel accepts any decimal, including fractions such as 1.5 or negative numbers,
        /// because no range is enforced here.
        /// </summary>
        public decimal? PriorLevel
        {
            get { return priorLevel; }
            set { priorLevel = value; }
        }
        public string ReceiveUserName
        {
            get { return receiveUserName; }
            set { receiveUserName = value; }
        }
        public string ReceiveUserTel
        {
            get { return receiveUserTel; }
            set { receiveUserTel = value; }
        }
        public DateTime? CompleteTime
        {
            get { return completeTime; }
            set { completeTime = value; }
        }
        public DateTime? LastReplyTime
        {
            get { return lastReplyTime; }
            set { lastReplyTime = value; }
        }
        public decimal? LastReplyStation
        {
            get { return lastReplyStation; }
            set { lastReplyStation = value; }
        }
        /// <summary>
        /// Counts are decimal? rather than int, so a stored 2 reads back as 2m, and callers
        /// converting to int must handle null first.
        /// </summary>
        public decimal? ComplaintCount
        {
            get { return complaintCount; }
            set { complaintCount = value; }
        }
        public decimal? ComplaintScalar
        {
            get { return complaintScalar; }
            set { complaintScalar = value; }
        }
        public string AcceptUserCode
        {
            get { return acceptUserCode; }
            set { acceptUserCode = value; }
        }
        public string AcceptUserName
        {
            get { return acceptUserName; }
            set { acceptUserName = value; }
        }
        public string AcceptStationCode
        {
            get { return acceptStationCode; }
            set { acceptStationCode = value; }
        }
        /// <summary>
        /// The accept, process and duty-process groups each hold their own user code, user name and
        /// station code, and filling one group leaves the others untouched.
        /// </summary>
        public string ProcessUserCode
        {
            get { return processUserCode; }
            set { processUserCode = value; }
        }
        public string ProcessUserName
        {
            get { return processUserName; }
            set { processUserName = value; }
        }
        public string ProcessStationCode
        {
            get { return processStationCode; }
            set { processStationCode = value; }
        }
        public DateTime? ProcessTime
        {
            get { return processTime; }
            set { processTime = value; }
        }
        /// <summary>
        /// The serialized member name follows this property name letter for letter. Any change to
        /// its spelling changes the member both sides must agree on. The same holds for
        /// UpgradeToNorrarelTime and StateCagetory.
        /// </summary>
        public DateTime? DutyRpocessDate
        {
            get { return dutyRpocessDate; }
            set { dutyRpocessDate = value; }
        }
        public string DutyProcessUserCode
        {
            get { return dutyProcessUserCode; }
            set { dutyProcessUserCode = value; }
        }
        public string DutyProcessUserName
        {
            get { return dutyProcessUserName; }
            set { dutyProcessUserName = value; }
        }
        public string DutyProcessStationCode
        {
            get { return dutyProcessStationCode; }
            set { dutyProcessStationCode = value; }
        }
        public decimal? DutyState
        {
            get { return dutyState; }
            set { dutyState = value; }
        }
        /// <summary>
        /// StateId (decimal?) and StateCagetory (int?) are unrelated fields, so setting one does
        /// not fill the other.
        /// </summary>
        public decimal? StateId
        {
            get { return stateId; }
            set { stateId = value; }
        }
        public decimal? ArbitrationFlag
        {
            get { return arbitrationFlag; }
            set { arbitrationFlag = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public string RejectReason
        {
            get { return rejectReason; }
            set { rejectReason = value; }
        }
        public string RepealReason
        {
            get { return repealReason; }
            set { repealReason = value; }
        }
        public decimal? QualityState
        {
            get { return qualityState; }
            set { qualityState = value; }
        }
        public DateTime? PointOrderTime
        {
            get { return pointOrderTime; }
            set { pointOrderTime = value; }
        }
        public string LastReplyUserCode
        {
            get { return lastReplyUserCode; }
            set { lastReplyUserCode = value; }
        }
        public string LastReplyUserName
        {
            get { return lastReplyUserName; }
            set { lastReplyUserName = value; }
        }
        public string LastReplyStationCode
        {
            get { return lastReplyStationCode; }
            set { lastReplyStationCode = value; }
        }
        public string LastReplyStationName
        {
            get { return lastReplyStationName; }
            set { lastReplyStationName = value; }
        }
        /// <summary>
        /// ComplaintStationCode, ParentStationCode and their name strings are independent, and no
        /// lookup fills a name from a code.
        /// </summary>
        public string ComplaintStationCode
        {
            get { return complaintStationCode; }
            set { complaintStationCode = value; }
        }
        public string ComplaintStationName
        {
            get { return complaintStationName; }
            set { complaintStationName = value; }
        }
        public string ParentStationCode
        {
            get { return parentStationCode; }
            set { parentStationCode = value; }
        }
        public string ParentStationName
        {
            get { return parentStationName; }
            set { parentStationName = value; }
        }
        public decimal? AppealStatus
        {
            get { return appealStatus; }
            set { appealStatus = value; }
        }
        public decimal? Reminders
        {
            get { return reminders; }
            set { reminders = value; }
        }
        public DateTime? UpgradeToNorrarelTime
        {
            get { return upgradeToNorrarelTime; }
            set { upgradeToNorrarelTime = value; }
        }
        public decimal? ServiceAttitudeCount
        {
            get { return serviceAttitudeCount; }
            set { serviceAttitudeCount = value; }
        }
        public string ComplaintProvCode
        {
            get { return complaintProvCode; }
            set { complaintProvCode = value; }
        }
        public string ComplaintProvName
        {
            get { return complaintProvName; }
            set { complaintProvName = value; }
        }
        public string CustomerOtherphone
        {
            get { return customerOtherphone; }
            set { customerOtherphone = value; }
        }
        public string ComplaintUserCode
        {
            get { return complaintUserCode; }
            set { complaintUserCode = value; }
        }
        public string ComplaintUserName
        {
            get { return complaintUserName; }
            set { complaintUserName = value; }
        }

        /// <summary>
        /// IsApplyAssist is a decimal? rather than a bool, so it can hold any number as well as
        /// null, and this class maps no value to true or false.
        /// </summary>
        public decimal? IsApplyAssist
        {
            get { return isApplyAssist; }
            set { isApplyAssist = value; }
        }
        public string RegisterStationType
        {
            get { return registerStationType; }
            set { registerStationType = value; }
        }
        public decimal? AcceptType
        {
            get { return acceptType; }
            set { acceptType = value; }
        }
        /// <summary>
        /// UserLevel is an auto-implemented property with a hidden backing field, and it behaves
        /// the same as the explicit pass-through properties above.
        /// </summary>
        public string UserLevel { get; set; }

        /// <summary>
        /// RegisterUserCodeList is a non-generic ArrayList, so its elements are typed as object: a
        /// reader must cast each item, for example (string)list[0], and a value-type item such as
        /// an int is boxed. With no initializer the property starts null, so a caller must assign a
        /// list before calling Add.
        /// </summary>
        public System.Collections.ArrayList RegisterUserCodeList { get; set; }

        /// <summary>
        /// m_stateCagetory uses an m_ prefix and an int? type, unlike the decimal? codes above. A
        /// caller moving a decimal into it must cast: (int)2.7m yields 2, and a value beyond int
        /// range throws OverflowException.
        /// </summary>
        private int? m_stateCagetory;
        /// <summary>
        /// Despite the longer block layout, the getter and setter pass the value straight through
        /// like every other property here.
        /// </summary>
        public int? StateCagetory
        {
            get
            {
                return m_stateCagetory;
            }
            set
            {
                m_stateCagetory = value;
            }
        }

        /// <summary>
        /// productType and deliveryChannel are declared beside their properties rather than in the
        /// field block at the top, which does not change how they behave.
        /// </summary>
        private string productType;
        public string ProductType
        {
            get
            {
                return productType;
            }
            set
            {
                productType = value;
            }
        }
        /// <summary>
        /// DeliveryChannel, like ProductType, is a free string, and this class has no list of
        /// allowed values for it.
        /// </summary>
        private string deliveryChannel;
        public string DeliveryChannel
        {
            get
            {
                return deliveryChannel;
            }
            set
            {
                deliveryChannel = value;
            }
        }


        /// <summary>
        /// 所属网点Code
        /// </summary>
        public string LoginOrgCode { get; set; }
    }
}
