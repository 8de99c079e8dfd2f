/*
 * Holds one complaint or problem record's values as settable properties, with no other logic. Each
 * property reads and writes a single field, and nothing validates, trims or links the values. Text
 * values start as null, and so does each nullable number or date. An untouched property can
 * therefore be told apart from one set to zero or to an empty string. UserLevel and
 * RegisterUserCodeList are auto-properties without a named field, while every other property has
 * its own field.
 */
using System;
using System.Collections;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// No constructor is declared, so the default one leaves every member at its default value and
    /// callers fill only the properties they need.
    /// </summary>
    public class OsComplaintProblemCriterion
    {
        string id;

		public string Id
		{
			get { return id; }
			set { id = value; }
		}
		string businessType;

		public string BusinessType
		{
			get { return businessType; }
			set { businessType = value; }
		}
		string customerName;

		public string CustomerName
		{
			get { return customerName; }
			set { customerName = value; }
		}
		string customerPhone;

		public string CustomerPhone
		{
			get { return customerPhone; }
			set { customerPhone = value; }
		}
		string customerMail;

		public string CustomerMail
		{
			get { return customerMail; }
			set { customerMail = value; }
		}
		string waybillNo;

		public string WaybillNo
		{
			get { return waybillNo; }
			set { waybillNo = value; }
		}
		string operationType;

		public string OperationType
		{
			get { return operationType; }
			set { operationType = value; }
		}
		string consultType;

		public string ConsultType
		{
			get { return consultType; }
			set { consultType = value; }
		}
		string wangwangId;

		public string WangwangId
		{
			get { return wangwangId; }
			set { wangwangId = value; }
		}
		string goodsName;

		public string GoodsName
		{
			get { return goodsName; }
			set { goodsName = value; }
		}
		/// <summary>
		/// Transferfee, GoodsWeight and the three size values are nullable decimals, so null means
		/// no value and is distinct from 0m. No sign or range check applies, so a negative length
		/// such as -5m is kept as given.
		/// </summary>
		decimal? transferfee;

		public decimal? Transferfee
		{
			get { return transferfee; }
			set { transferfee = value; }
		}
		/// <summary>
		/// GoodsAmount is text rather than a number, unlike the decimal amounts around it, so no
		/// parsing or range applies and "12" and "12.0" stay two different values.
		/// </summary>
		string goodsAmount;

		public string GoodsAmount
		{
			get { return goodsAmount; }
			set { goodsAmount = value; }
		}
		decimal? goodsWeight;

		public decimal? GoodsWeight
		{
			get { return goodsWeight; }
			set { goodsWeight = value; }
		}
		decimal? goodsLength;

		public decimal? GoodsLength
		{
			get { return goodsLength; }
			set { goodsLength = value; }
		}
		decimal? goodsWidth;

		public decimal? GoodsWidth
		{
			get { return goodsWidth; }
			set { goodsWidth = value; }
		}
		decimal? goodsHeight;

		public decimal? GoodsHeight
		{
			get { return goodsHeight; }
			set { goodsHeight = value; }
		}
		string acceptContent;

		public string AcceptContent
		{
			get { return acceptContent; }
			set { acceptContent = value; }
		}
		string complaintSourceId;

		public string ComplaintSourceId
		{
			get { return complaintSourceId; }
			set { complaintSourceId = value; }
		}
		/// <summary>
		/// BigProblemId, MidProblemId and SmallProblemId are independent strings, and nothing here
		/// checks that a smaller level belongs to the larger one stored with it.
		/// </summary>
		string bigProblemId;

		public string BigProblemId
		{
			get { return bigProblemId; }
			set { bigProblemId = value; }
		}
		string midProblemId;

		public string MidProblemId
		{
			get { return midProblemId; }
			set { midProblemId = value; }
		}
		string smallProblemId;

		public string SmallProblemId
		{
			get { return smallProblemId; }
			set { smallProblemId = value; }
		}
		string processStatus;

		public string ProcessStatus
		{
			get { return processStatus; }
			set { processStatus = value; }
		}
		string processAfterCode;

		public string ProcessAfterCode
		{
			get { return processAfterCode; }
			set { processAfterCode = value; }
		}
		string processAfterName;

		public string ProcessAfterName
		{
			get { return processAfterName; }
			set { processAfterName = value; }
		}
		string complaintStationCode;

		public string ComplaintStationCode
		{
			get { return complaintStationCode; }
			set { complaintStationCode = value; }
		}
		string complaintStationName;

		public string ComplaintStationName
		{
			get { return complaintStationName; }
			set { complaintStationName = value; }
		}
		/// <summary>
		/// CompensationAmount keeps the full decimal value it is given, with no rounding here, and
		/// null stays distinct from an amount of 0m.
		/// </summary>
		decimal? compensationAmount;

		public decimal? CompensationAmount
		{
			get { return compensationAmount; }
			set { compensationAmount = value; }
		}
		string priorityLevel;

		public string PriorityLevel
		{
			get { return priorityLevel; }
			set { priorityLevel = value; }
		}
		string productType;

		public string ProductType
		{
			get { return productType; }
			set { productType = value; }
		}
		/// <summary>
		/// IsSecond is a string, not a bool, so any text may be stored and no set of allowed values
		/// is enforced here. IsSign below works the same way.
		/// </summary>
		string isSecond;

		public string IsSecond
		{
			get { return isSecond; }
			set { isSecond = value; }
		}
		string acceptUserCode;

		public string AcceptUserCode
		{
			get { return acceptUserCode; }
			set { acceptUserCode = value; }
		}
		string acceptUserName;

		public string AcceptUserName
		{
			get { return acceptUserName; }
			set { acceptUserName = value; }
		}
		string acceptStationCode;

		public string AcceptStationCode
		{
			get { return acceptStationCode; }
			set { acceptStationCode = value; }
		}
		string acceptStationName;

		public string AcceptStationName
		{
			get { return acceptStationName; }
			set { acceptStationName = value; }
		}
		/// <summary>
		/// AcceptTime and the other DateTime? members store the value as given, including its Kind,
		/// and no time-zone conversion happens here.
		/// </summary>
		DateTime? acceptTime;

		public DateTime? AcceptTime
		{
			get { return acceptTime; }
			set { acceptTime = value; }
		}
		string processUserCode;

		public string ProcessUserCode
		{
			get { return processUserCode; }
			set { processUserCode = value; }
		}
		string processUserName;

		public string ProcessUserName
		{
			get { return processUserName; }
			set { processUserName = value; }
		}
		string processStationCode;

		public string ProcessStationCode
		{
			get { return processStationCode; }
			set { processStationCode = value; }
		}
		string processStationName;

		public string ProcessStationName
		{
			get { return processStationName; }
			set { processStationName = value; }
		}
		DateTime? processTime;

		public DateTime? ProcessTime
		{
			get { return processTime; }
			set { processTime = value; }
		}
		DateTime? processFirstTime;

		public DateTime? ProcessFirstTime
		{
			get { return processFirstTime; }
			set { processFirstTime = value; }
		}
		string quantyState;

		public string QuantyState
		{
			get { return quantyState; }
			set { quantyState = value; }
		}
		string createStationCode;

		public string CreateStationCode
		{
			get { return createStationCode; }
			set { createStationCode = value; }
		}
		string createUserCode;

		public string CreateUserCode
		{
			get { return createUserCode; }
			set { createUserCode = value; }
		}
		DateTime? createTime;

		public DateTime? CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}
		string updateStationCode;

		public string UpdateStationCode
		{
			get { return updateStationCode; }
			set { updateStationCode = value; }
		}
		string updateUserCode;

		public string UpdateUserCode
		{
			get { return updateUserCode; }
			set { updateUserCode = value; }
		}

		/// <summary>
		/// UserLevel is an auto-property with no named field, so code in this class reaches it only
		/// through the property, unlike the members around it.
		/// </summary>
		public string UserLevel { get; set; }

        DateTime? updateTime;

		public DateTime? UpdateTime
		{
			get { return updateTime; }
			set { updateTime = value; }
		}
		/// <summary>
		/// DeleteTag is text here, while OsProductTypePreseveCriterion holds its DeleteTag as int?.
		/// Copying between the two therefore needs a conversion.
		/// </summary>
		string deleteTag;

		public string DeleteTag
		{
			get { return deleteTag; }
			set { deleteTag = value; }
		}
		string sendAddress;

		public string SendAddress
		{
			get { return sendAddress; }
			set { sendAddress = value; }
		}
		string visitContent;

		public string VisitContent
		{
			get { return visitContent; }
			set { visitContent = value; }
		}
		string endReplyStatus;

		public string EndReplyStatus
		{
			get { return endReplyStatus; }
			set { endReplyStatus = value; }
		}
		string visitName;

		public string VisitName
		{
			get { return visitName; }
			set { visitName = value; }
		}
		string nextHandle;

		public string NextHandle
		{
			get { return nextHandle; }
			set { nextHandle = value; }
		}
		string interceptionSystem;

		public string InterceptionSystem
		{
			get { return interceptionSystem; }
			set { interceptionSystem = value; }
		}

       /// <summary>
       /// StateCagetory is a nullable int backed by m_stateCagetory, the only field here with that
       /// prefix, and null stays distinct from 0.
       /// </summary>
       private int? m_stateCagetory;

       public int? StateCagetory
       {
           get { return m_stateCagetory; }
           set { m_stateCagetory = value; }
       }
		string isSign;

		public string IsSign
		{
			get { return isSign; }
			set { isSign = value; }
		}
		string telephone;

		public string Telephone
		{
			get { return telephone; }
			set { telephone = value; }
		}
		string channel;

		public string Channel
		{
			get { return channel; }
			set { channel = value; }
		}
		string registerUserCode;

		public string RegisterUserCode
		{
			get { return registerUserCode; }
			set { registerUserCode = value; }
		}
		string registerUserName;

		public string RegisterUserName
		{
			get { return registerUserName; }
			set { registerUserName = value; }
		}
		string registerStationCode;

		public string RegisterStationCode
		{
			get { return registerStationCode; }
			set { registerStationCode = value; }
		}
		string registerStationName;

		public string RegisterStationName
		{
			get { return registerStationName; }
			set { registerStationName = value; }
		}
		DateTime? registerTime;

		public DateTime? RegisterTime
		{
			get { return registerTime; }
			set { registerTime = value; }
		}

        /// <summary>
        /// RegisterUserCodeList is an untyped ArrayList, so its elements are object and need a cast
        /// when read. It starts as null, not empty. The setter keeps the caller's reference, so
        /// later changes to that list show through this property.
        /// </summary>
        public ArrayList RegisterUserCodeList { get; set; }

		string problemDesc;

		public string ProblemDesc
		{
			get { return problemDesc; }
			set { problemDesc = value; }
		}
		string goodsSource;

		public string GoodsSource
		{
			get { return goodsSource; }
			set { goodsSource = value; }
		}
		string route;

		public string Route
		{
			get { return route; }
			set { route = value; }
		}
		/// <summary>
		/// EstimateAmount is text like GoodsAmount, so it can't be compared with the decimal
		/// CompensationAmount without parsing it first.
		/// </summary>
		string estimateAmount;

		public string EstimateAmount
		{
			get { return estimateAmount; }
			set { estimateAmount = value; }
		}
		string capability;

		public string Capability
		{
			get { return capability; }
			set { capability = value; }
		}
		string companyName;

		public string CompanyName
		{
			get { return companyName; }
			set { companyName = value; }
		}
		string companyAddress;

		public string CompanyAddress
		{
			get { return companyAddress; }
			set { companyAddress = value; }
		}
		string companyCode;

		public string CompanyCode
		{
			get { return companyCode; }
			set { companyCode = value; }
		}
		string remark;

		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
		string callId;

		public string CallId
		{
			get { return callId; }
			set { callId = value; }
		}
		/// <summary>
		/// CreateStartTime and CreateEndTime are separate nullable values, and nothing orders them.
		/// An end before the start, or only one of the two set, is stored as given.
		/// </summary>
		DateTime? createStartTime;

		public DateTime? CreateStartTime
		{
			get { return createStartTime; }
			set { createStartTime = value; }
		}
		DateTime? createEndTime;

		public DateTime? CreateEndTime
		{
			get { return createEndTime; }
			set { createEndTime = value; }
		}
    }
}
