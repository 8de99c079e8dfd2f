/*
 * Carries one international complaint record as a flat set of get/set properties, added on top of
 * whatever CrmExtendInfo supplies, plus one nested InternationalComplaintUpdateHistoryInfo value.
 * Every property except InternationalComplaintUpdateHistoryInfo and RegisterStationName reads and
 * writes its own private field. None of them validates, trims or converts anything, so a later
 * read returns exactly what a caller assigned. No constructor is declared, so a new instance
 * starts with every string and nullable member at null. No member reads another, so callers may
 * set them in any order. Several members look like pairs, such as a code and its name or text, and
 * callers must keep each pair consistent themselves.
 */
using C5.CRM.Common.Model;
using C5.CRM.Contract.DataContract;
using C5.Common;
using Newtonsoft.Json.Converters;
using SolrNet.Attributes;
using System;
using Newtonsoft.Json;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Instances are plain mutable holders. Any code holding a reference can change any member at
    /// any time, and nothing here raises a notification or records that a change happened.
    /// </summary>
    public class InternationalComplaintInfo : CrmExtendInfo
    {
        /// <summary>
        /// Each field below is read and written only by the public property of the same name.
        /// String fields start as null, not as an empty string, so readers must handle null. An
        /// empty string that a caller assigns stays empty and is a different value from null.
        /// </summary>
        private string id;

        private string customerName;

        private string telephone;

        /// <summary>
        /// This field is separate from customerOtherphone further down. OtherPhone and
        /// CustomerOtherphone write different fields, so a number set through one is not seen
        /// through the other.
        /// </summary>
        private string otherPhone;

        /// <summary>
        /// Order and waybill numbers are held as strings, so a value such as "00123" keeps its
        /// leading zeros, which a numeric type would drop. No format or length is checked.
        /// </summary>
        private string orderNo;

        private string registerCode;

        private string bigProblem;

        private string midProblem;

        private string smallProblem;

        /// <summary>
        /// Numeric codes and counts in this class use decimal?, so "not set" stays distinct from
        /// zero. For example, a TypeCode of null has HasValue false, while 0m has HasValue true and
        /// Value 0. Nothing restricts the range or checks the value against a list of allowed
        /// codes.
        /// </summary>
        private Nullable<decimal> typeCode;

        private string waybillNo;

        /// <summary>
        /// This state text is stored apart from processingStateText and from the numeric stateId.
        /// Setting one of them leaves the others unchanged, so a record can hold values that
        /// disagree.
        /// </summary>
        private string processingState;

        /// <summary>
        /// This field is paired by name with acceptedSourceName, but the two are independent.
        /// Assigning a source code does not look up or fill in its name.
        /// </summary>
        private string acceptedSource;

        private string followUpTreatment;

        /// <summary>
        /// This field is independent of responsibleUnitCode further down. Code that changes one
        /// must change the other itself if both are meant to describe the same unit.
        /// </summary>
        private string responsibleUnit;

        private string compensation;

        private string expressCompany;

        private string acceptedSourceName;

        private string registerUserCode;

        private string registerUserName;

        private string registerStationCode;

        /// <summary>
        /// Date fields are nullable, so an unset time is null rather than DateTime.MinValue. The
        /// setter keeps the DateTime exactly as assigned, including its Kind, and converts nothing
        /// to local time or UTC.
        /// </summary>
        private Nullable<System.DateTime> complaintTime;

        private Nullable<decimal> complaintType;

        private string complaintContent;

        private Nullable<decimal> customerSex;

        private string sendAddress;

        private string sendCompany;

        /// <summary>
        /// This field is separate from remark further down. The Remarks and Remark properties write
        /// different fields, so text set through one is not returned by the other.
        /// </summary>
        private string remarks;

        private string receiveCompany;

        private string name;

        private string referred;

        /// <summary>
        /// The user code and user name pairs for create, update, accept, process, duty process,
        /// last reply and complaint are each two unrelated fields. Nothing looks up a name from a
        /// code.
        /// </summary>
        private string createUserCode;

        private string createUserName;

        /// <summary>
        /// Nothing in this class stamps createTime or updateTime. Calling other setters does not
        /// refresh updateTime, so any audit times must be assigned by the caller.
        /// </summary>
        private Nullable<System.DateTime> createTime;

        private string updateUserCode;

        private string updateUserName;

        private Nullable<System.DateTime> updateTime;

        private string receiveAddress;

        private Nullable<decimal> priorLevel;

        private string receiveUserName;

        private string receiveUserTel;

        /// <summary>
        /// completeTime is not tied to any state field. A record can have a completion time while
        /// its state fields say otherwise, and the reverse.
        /// </summary>
        private Nullable<System.DateTime> completeTime;

        private Nullable<System.DateTime> lastReplyTime;

        /// <summary>
        /// lastReplyStation is a decimal?, while lastReplyStationCode is a string. No conversion
        /// links them, so both can be set to values that do not match, or only one can be set.
        /// </summary>
        private Nullable<decimal> lastReplyStation;

        /// <summary>
        /// Counts are decimal? rather than integers, so fractional or negative values such as -1.5m
        /// are stored unchanged. Code that needs whole, non-negative counts must check them itself.
        /// </summary>
        private Nullable<decimal> complaintCount;

        private Nullable<decimal> complaintScalar;

        private string acceptUserCode;

        private string acceptUserName;

        private string acceptStationCode;

        private string processUserCode;

        private string processUserName;

        private string processStationCode;

        private Nullable<System.DateTime> processTime;

        /// <summary>
        /// The odd spelling here matches the public property DutyRpocessDate. Renaming either the
        /// field or the property changes the member name, and code or name-based binding that
        /// refers to DutyRpocessDate would no longer find it.
        /// </summary>
        private Nullable<System.DateTime> dutyRpocessDate;

        private string dutyProcessUserCode;

        private string dutyProcessUserName;

        private string dutyProcessStationCode;

        /// <summary>
        /// The state and status values here (duty, state id, quality, appeal) are plain decimal?
        /// values. No enum or allowed set is enforced, so any decimal can be stored.
        /// </summary>
        private Nullable<decimal> dutyState;

        private Nullable<decimal> stateId;

        /// <summary>
        /// arbitrationFlag and isApplyAssist are decimal?, not bool. Any number, not just 0 or 1,
        /// can be stored, and null is a third case that callers must treat separately from zero.
        /// </summary>
        private Nullable<decimal> arbitrationFlag;

        private string remark;

        private string rejectReason;

        private string repealReason;

        private Nullable<decimal> qualityState;

        private Nullable<System.DateTime> pointOrderTime;

        private string lastReplyUserCode;

        private string lastReplyUserName;

        /// <summary>
        /// The station code and name pairs for last reply, complaint, parent station and province
        /// are stored independently. Setting a code does not fill in or clear its name.
        /// </summary>
        private string lastReplyStationCode;

        private string lastReplyStationName;

        private string complaintStationCode;

        private string complaintStationName;

        private string parentStationCode;

        private string parentStationName;

        private Nullable<decimal> appealStatus;

        private Nullable<decimal> reminders;

        /// <summary>
        /// The spelling matches the public property UpgradeToNorrarelTime. Any code that refers to
        /// the member by name must use this exact spelling.
        /// </summary>
        private Nullable<System.DateTime> upgradeToNorrarelTime;

        private Nullable<decimal> serviceAttitudeCount;

        private string complaintProvCode;

        private string complaintProvName;

        private string customerOtherphone;

        private string complaintUserCode;

        private string complaintUserName;

        private Nullable<decimal> isApplyAssist;

        private string registerStationType;

        private Nullable<decimal> acceptType;

        /// <summary>
        /// productType is independent of productTypeText. Assigning one leaves the other as it was,
        /// including null.
        /// </summary>
        private string productType;

        private string deliveryChannel;

        private string businessType;

        private string processingStateText;

        /// <summary>
        /// This field is a string identifier, so its format is not checked and an empty value is
        /// accepted as is.
        /// </summary>
        private string telRecordId;

        private string productTypeText;

        private string responsibleUnitCode;

        /// <summary>
        /// This is an auto-property with a compiler-generated backing field, unlike the explicit
        /// fields above. Nothing in this class fills it from the other members. It keeps its type's
        /// default value until a caller assigns it.
        /// </summary>
        public InternationalComplaintUpdateHistoryInfo InternationalComplaintUpdateHistoryInfo { get; set; }

        /// <summary>
        /// Nothing here generates, checks or normalizes the identifier. A new instance has Id null
        /// until set, and empty or duplicate values are accepted; uniqueness is not checked.
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return this.customerName;
            }
            set
            {
                this.customerName = value;
            }
        }

        /// <summary>
        /// Phone numbers are kept as given. There is no trimming, digit check or formatting, so "
        /// 123" and "123" are different values.
        /// </summary>
        public string Telephone
        {
            get
            {
                return this.telephone;
            }
            set
            {
                this.telephone = value;
            }
        }

        public string OtherPhone
        {
            get
            {
                return this.otherPhone;
            }
            set
            {
                this.otherPhone = value;
            }
        }

        public string OrderNo
        {
            get
            {
                return this.orderNo;
            }
            set
            {
                this.orderNo = value;
            }
        }

        public string RegisterCode
        {
            get
            {
                return this.registerCode;
            }
            set
            {
                this.registerCode = value;
            }
        }

        public string BigProblem
        {
            get
            {
                return this.bigProblem;
            }
            set
            {
                this.bigProblem = value;
            }
        }

        public string MidProblem
        {
            get
            {
                return this.midProblem;
            }
            set
            {
                this.midProblem = value;
            }
        }

        public string SmallProblem
        {
            get
            {
                return this.smallProblem;
            }
            set
            {
                this.smallProblem = value;
            }
        }

        public Nullable<decimal> TypeCode
        {
            get
            {
                return this.typeCode;
            }
            set
            {
                this.typeCode = value;
            }
        }

        public string WaybillNo
        {
            get
            {
                return this.waybillNo;
            }
            set
            {
                this.waybillNo = value;
            }
        }

        /// <summary>
        /// The getter returns the stored text unchanged. It does not derive anything from StateId
        /// or ProcessingStateText.
        /// </summary>
        public string ProcessingState
        {
            get
            {
                return this.processingState;
            }
            set
            {
                this.processingState = value;
            }
        }

        public string AcceptedSource
        {
            get
            {
                return this.acceptedSource;
            }
            set
            {
                this.acceptedSource = value;
            }
        }

        public string FollowUpTreatment
        {
            get
            {
                return this.followUpTreatment;
            }
            set
            {
                this.followUpTreatment = value;
            }
        }

        public string ResponsibleUnit
        {
            get
            {
                return this.responsibleUnit;
            }
            set
            {
                this.responsibleUnit = value;
            }
        }

        public string Compensation
        {
            get
            {
                return this.compensation;
            }
            set
            {
                this.compensation = value;
            }
        }

        public string ExpressCompany
        {
            get
            {
                return this.expressCompany;
            }
            set
            {
                this.expressCompany = value;
            }
        }

        public string AcceptedSourceName
        {
            get
            {
                return this.acceptedSourceName;
            }
            set
            {
                this.acceptedSourceName = value;
            }
        }

        public string RegisterUserCode
        {
            get
            {
                return this.registerUserCode;
            }
            set
            {
                this.registerUserCode = value;
            }
        }

        public string RegisterUserName
        {
            get
            {
                return this.registerUserName;
            }
            set
            {
                this.registerUserName = value;
            }
        }

        public string RegisterStationCode
        {
            get
            {
                return this.registerStationCode;
            }
            set
            {
                this.registerStationCode = value;
            }
        }

        public Nullable<System.DateTime> ComplaintTime
        {
            get
            {
                return this.complaintTime;
            }
            set
            {
                this.complaintTime = value;
            }
        }

        public Nullable<decimal> ComplaintType
        {
            get
            {
                return this.complaintType;
            }
            set
            {
                this.complaintType = value;
            }
        }

        public string ComplaintContent
        {
            get
            {
                return this.complaintContent;
            }
            set
            {
                this.complaintContent = value;
            }
        }

        public Nullable<decimal> CustomerSex
        {
            get
            {
                return this.customerSex;
            }
            set
            {
                this.customerSex = value;
            }
        }

        public string SendAddress
        {
            get
            {
                return this.sendAddress;
            }
            set
            {
                this.sendAddress = value;
            }
        }

        public string SendCompany
        {
            get
            {
                return this.sendCompany;
            }
            set
            {
                this.sendCompany = value;
            }
        }

        /// <summary>
        /// Remarks reads only the remarks field and never falls back to Remark when it is null.
        /// </summary>
        public string Remarks
        {
            get
            {
                return this.remarks;
            }
            set
            {
                this.remarks = value;
            }
        }

        public string ReceiveCompany
        {
            get
            {
                return this.receiveCompany;
            }
            set
            {
                this.receiveCompany = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string Referred
        {
            get
            {
                return this.referred;
            }
            set
            {
                this.referred = value;
            }
        }

        public string CreateUserCode
        {
            get
            {
                return this.createUserCode;
            }
            set
            {
                this.createUserCode = value;
            }
        }

        public string CreateUserName
        {
            get
            {
                return this.createUserName;
            }
            set
            {
                this.createUserName = value;
            }
        }

        /// <summary>
        /// The getter and setter pass the value straight through. A null assignment clears the
        /// stored time, and a later read returns null.
        /// </summary>
        public Nullable<System.DateTime> CreateTime
        {
            get
            {
                return this.createTime;
            }
            set
            {
                this.createTime = value;
            }
        }

        public string UpdateUserCode
        {
            get
            {
                return this.updateUserCode;
            }
            set
            {
                this.updateUserCode = value;
            }
        }

        public string UpdateUserName
        {
            get
            {
                return this.updateUserName;
            }
            set
            {
                this.updateUserName = value;
            }
        }

        public Nullable<System.DateTime> UpdateTime
        {
            get
            {
                return this.updateTime;
            }
            set
            {
                this.updateTime = value;
            }
        }

        public string ReceiveAddress
        {
            get
            {
                return this.receiveAddress;
            }
            set
            {
                this.receiveAddress = value;
            }
        }

        public Nullable<decimal> PriorLevel
        {
            get
            {
                return this.priorLevel;
            }
            set
            {
                this.priorLevel = value;
            }
        }

        public string ReceiveUserName
        {
            get
            {
                return this.receiveUserName;
            }
            set
            {
                this.receiveUserName = value;
            }
        }

        public string ReceiveUserTel
        {
            get
            {
                return this.receiveUserTel;
            }
            set
            {
                this.receiveUserTel = value;
            }
        }

        public Nullable<System.DateTime> CompleteTime
        {
            get
            {
                return this.completeTime;
            }
            set
            {
                this.completeTime = value;
            }
        }

        public Nullable<System.DateTime> LastReplyTime
        {
            get
            {
                return this.lastReplyTime;
            }
            set
            {
                this.lastReplyTime = value;
            }
        }

        /// <summary>
        /// The getter returns the decimal? as stored and does not look at LastReplyStationCode.
        /// Callers wanting a station code string must read that property instead.
        /// </summary>
        public Nullable<decimal> LastReplyStation
        {
            get
            {
                return this.lastReplyStation;
            }
            set
            {
                this.lastReplyStation = value;
            }
        }

        /// <summary>
        /// Returns the count exactly as assigned. Nothing increments it when the record changes, so
        /// callers must maintain it themselves.
        /// </summary>
        public Nullable<decimal> ComplaintCount
        {
            get
            {
                return this.complaintCount;
            }
            set
            {
                this.complaintCount = value;
            }
        }

        public Nullable<decimal> ComplaintScalar
        {
            get
            {
                return this.complaintScalar;
            }
            set
            {
                this.complaintScalar = value;
            }
        }

        public string AcceptUserCode
        {
            get
            {
                return this.acceptUserCode;
            }
            set
            {
                this.acceptUserCode = value;
            }
        }

        public string AcceptUserName
        {
            get
            {
                return this.acceptUserName;
            }
            set
            {
                this.acceptUserName = value;
            }
        }

        public string AcceptStationCode
        {
            get
            {
                return this.acceptStationCode;
            }
            set
            {
                this.acceptStationCode = value;
            }
        }

        public string ProcessUserCode
        {
            get
            {
                return this.processUserCode;
            }
            set
            {
                this.processUserCode = value;
            }
        }

        public string ProcessUserName
        {
            get
            {
                return this.processUserName;
            }
            set
            {
                this.processUserName = value;
            }
        }

        public string ProcessStationCode
        {
            get
            {
                return this.processStationCode;
            }
            set
            {
                this.processStationCode = value;
            }
        }

        public Nullable<System.DateTime> ProcessTime
        {
            get
            {
                return this.processTime;
            }
            set
            {
                this.processTime = value;
            }
        }

        /// <summary>
        /// This is the only accessor of the dutyRpocessDate field. Its name is spelled exactly as
        /// the field's, and it holds a DateTime? like the other time members.
        /// </summary>
        public Nullable<System.DateTime> DutyRpocessDate
        {
            get
            {
                return this.dutyRpocessDate;
            }
            set
            {
                this.dutyRpocessDate = value;
            }
        }

        public string DutyProcessUserCode
        {
            get
            {
                return this.dutyProcessUserCode;
            }
            set
            {
                this.dutyProcessUserCode = value;
            }
        }

        public string DutyProcessUserName
        {
            get
            {
                return this.dutyProcessUserName;
            }
            set
            {
                this.dutyProcessUserName = value;
            }
        }

        public string DutyProcessStationCode
        {
            get
            {
                return this.dutyProcessStationCode;
            }
            set
            {
                this.dutyProcessStationCode = value;
            }
        }

        public Nullable<decimal> DutyState
        {
            get
            {
                return this.dutyState;
            }
            set
            {
                this.dutyState = value;
            }
        }

        /// <summary>
        /// StateId is numeric, while ProcessingState and ProcessingStateText are strings. The class
        /// never checks whether they agree.
        /// </summary>
        public Nullable<decimal> StateId
        {
            get
            {
                return this.stateId;
            }
            set
            {
                this.stateId = value;
            }
        }

        public Nullable<decimal> ArbitrationFlag
        {
            get
            {
                return this.arbitrationFlag;
            }
            set
            {
                this.arbitrationFlag = value;
            }
        }

        /// <summary>
        /// Remark reads and writes only the remark field and never touches remarks, even when one
        /// of them is null.
        /// </summary>
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }

        public string RejectReason
        {
            get
            {
                return this.rejectReason;
            }
            set
            {
                this.rejectReason = value;
            }
        }

        public string RepealReason
        {
            get
            {
                return this.repealReason;
            }
            set
            {
                this.repealReason = value;
            }
        }

        public Nullable<decimal> QualityState
        {
            get
            {
                return this.qualityState;
            }
            set
            {
                this.qualityState = value;
            }
        }

        public Nullable<System.DateTime> PointOrderTime
        {
            get
            {
                return this.pointOrderTime;
            }
            set
            {
                this.pointOrderTime = value;
            }
        }

        public string LastReplyUserCode
        {
            get
            {
                return this.lastReplyUserCode;
            }
            set
            {
                this.lastReplyUserCode = value;
            }
        }

        public string LastReplyUserName
        {
            get
            {
                return this.lastReplyUserName;
            }
            set
            {
                this.lastReplyUserName = value;
            }
        }

        public string LastReplyStationCode
        {
            get
            {
                return this.lastReplyStationCode;
            }
            set
            {
                this.lastReplyStationCode = value;
            }
        }

        public string LastReplyStationName
        {
            get
            {
                return this.lastReplyStationName;
            }
            set
            {
                this.lastReplyStationName = value;
            }
        }

        public string ComplaintStationCode
        {
            get
            {
                return this.complaintStationCode;
            }
            set
            {
                this.complaintStationCode = value;
            }
        }

        public string ComplaintStationName
        {
            get
            {
                return this.complaintStationName;
            }
            set
            {
                this.complaintStationName = value;
            }
        }

        public string ParentStationCode
        {
            get
            {
                return this.parentStationCode;
            }
            set
            {
                this.parentStationCode = value;
            }
        }

        public string ParentStationName
        {
            get
            {
                return this.parentStationName;
            }
            set
            {
                this.parentStationName = value;
            }
        }

        public Nullable<decimal> AppealStatus
        {
            get
            {
                return this.appealStatus;
            }
            set
            {
                this.appealStatus = value;
            }
        }

        public Nullable<decimal> Reminders
        {
            get
            {
                return this.reminders;
            }
            set
            {
                this.reminders = value;
            }
        }

        /// <summary>
        /// This returns the stored time unchanged. It is not computed from CreateTime, ProcessTime
        /// or any state value.
        /// </summary>
        public Nullable<System.DateTime> UpgradeToNorrarelTime
        {
            get
            {
                return this.upgradeToNorrarelTime;
            }
            set
            {
                this.upgradeToNorrarelTime = value;
            }
        }

        public Nullable<decimal> ServiceAttitudeCount
        {
            get
            {
                return this.serviceAttitudeCount;
            }
            set
            {
                this.serviceAttitudeCount = value;
            }
        }

        public string ComplaintProvCode
        {
            get
            {
                return this.complaintProvCode;
            }
            set
            {
                this.complaintProvCode = value;
            }
        }

        public string ComplaintProvName
        {
            get
            {
                return this.complaintProvName;
            }
            set
            {
                this.complaintProvName = value;
            }
        }

        /// <summary>
        /// CustomerOtherphone does not fall back to OtherPhone when it is null. The two properties
        /// always return their own fields.
        /// </summary>
        public string CustomerOtherphone
        {
            get
            {
                return this.customerOtherphone;
            }
            set
            {
                this.customerOtherphone = value;
            }
        }

        public string ComplaintUserCode
        {
            get
            {
                return this.complaintUserCode;
            }
            set
            {
                this.complaintUserCode = value;
            }
        }

        public string ComplaintUserName
        {
            get
            {
                return this.complaintUserName;
            }
            set
            {
                this.complaintUserName = value;
            }
        }

        /// <summary>
        /// Although the name reads like a yes/no flag, this property holds a decimal?. A check such
        /// as IsApplyAssist == 1 is false for both null and 0, so callers must decide how to treat
        /// null.
        /// </summary>
        public Nullable<decimal> IsApplyAssist
        {
            get
            {
                return this.isApplyAssist;
            }
            set
            {
                this.isApplyAssist = value;
            }
        }

        public string RegisterStationType
        {
            get
            {
                return this.registerStationType;
            }
            set
            {
                this.registerStationType = value;
            }
        }

        public Nullable<decimal> AcceptType
        {
            get
            {
                return this.acceptType;
            }
            set
            {
                this.acceptType = value;
            }
        }

        public string ProductType
        {
            get
            {
                return this.productType;
            }
            set
            {
                this.productType = value;
            }
        }

        public string DeliveryChannel
        {
            get
            {
                return this.deliveryChannel;
            }
            set
            {
                this.deliveryChannel = value;
            }
        }

        public string BusinessType
        {
            get
            {
                return this.businessType;
            }
            set
            {
                this.businessType = value;
            }
        }

        /// <summary>
        /// This property is only the stored text. It is not derived from ProcessingState, so it can
        /// be null while ProcessingState has a value.
        /// </summary>
        public string ProcessingStateText
        {
            get
            {
                return this.processingStateText;
            }
            set
            {
                this.processingStateText = value;
            }
        }

        public string TelRecordId
        {
            get
            {
                return this.telRecordId;
            }
            set
            {
                this.telRecordId = value;
            }
        }

        /// <summary>
        /// ProductTypeText is not derived from ProductType, so it stays null unless a caller sets
        /// it directly.
        /// </summary>
        public string ProductTypeText
        {
            get
            {
                return this.productTypeText;
            }
            set
            {
                this.productTypeText = value;
            }
        }

        /// <summary>
        /// ResponsibleUnitCode is independent of ResponsibleUnit. Reading one never returns the
        /// other's value.
        /// </summary>
        public string ResponsibleUnitCode
        {
            get
            {
                return this.responsibleUnitCode;
            }
            set
            {
                this.responsibleUnitCode = value;
            }
        }

        /// <summary>
        /// This auto-property is paired by name with RegisterStationCode, but its value is kept in
        /// its own compiler-generated field. Reading it before any assignment returns null.
        /// </summary>
        public string RegisterStationName
        {
            get;
            set;
        }
    }
}
