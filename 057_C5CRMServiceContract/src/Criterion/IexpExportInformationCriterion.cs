/*
 * Carries one export record as a criterion object derived from BaseUploadInfo. It holds a flight
 * link, two pairs of package sign and waybill number, sender and recipient details, goods
 * description, declared value and weight, create and update stamps, port, destination, and a query
 * time range. Each private field backs one public property through a plain get and set, and none
 * validates or converts its value. A new instance has UploadScope "0", VersionNo 0 and all other
 * properties null.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
		public class IexpExportInformationCriterion : BaseUploadInfo
    {
		 /// <summary>
		 /// UploadScope defaults to the string "0" at construction. Later values are stored as
		 /// given, with no check that they are numeric.
		 /// </summary>
		 private string uploadScope= "0";
        public string UploadScope
        {
            get { return uploadScope; }
            set { uploadScope = value; }
        }

        private string m_id;
        /// <summary>
        /// FlightInfoId, SendCompanyId, ReceiveCompanyId, InvoiveTemplateId and DestinationCityId
        /// hold identifiers as strings. Nothing here ensures they refer to existing records.
        /// </summary>
        private string m_flightInfoId;
        /// <summary>
        /// The Norrarel and TpeNrt pairs each hold a package sign and a waybill number side by
        /// side. The two pairs are independent, and any of the four may be null.
        /// </summary>
        private string m_norrarelPackageSign;
        private string m_norrarelWaybillNo;
        private string m_tpeNrtPackageSign;
        private string m_tpeNrtWaybillNo;
        private string m_senderName;
        /// <summary>
        /// SenderPhone and RecipientPhone are strings, so leading zeros and separators are kept
        /// exactly as supplied.
        /// </summary>
        private string m_senderPhone;
        private string m_sendCompanyId;
        private string m_senderAddress;
        private string m_recipientName;
        private string m_recipientPhone;
        private string m_receiveCompanyId;
        private string m_recipientAddress;
        private string m_goodsName;
        /// <summary>
        /// DeclaredValue is a nullable double held apart from Currency, so the amount carries no
        /// unit by itself. It is also subject to binary rounding: 0.1 + 0.2 yields
        /// 0.30000000000000004.
        /// </summary>
        private Nullable<int> m_count;
        private Nullable<double> m_declaredValue;
        private string m_currency;
        private string m_measurementUnit;
        private string m_specification;
        /// <summary>
        /// Weight is a nullable double, with MeasurementUnit and Specification kept as separate
        /// strings. No unit conversion happens here.
        /// </summary>
        private Nullable<double> m_weight;
        private string m_expressType;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;
        private Nullable<DateTime> m_createTime;
        private Nullable<int> m_deleteTag;
        private string m_invoiveTemplateId;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private Nullable<DateTime> m_updateTime;
        private string m_exportPort;
        private string m_destinationCityId;
        private Nullable<DateTime> m_dateDeparture;
        /// <summary>
        /// IsPack is a nullable int, so null stays distinct from 0.
        /// </summary>
        private Nullable<int> m_isPack;
        private string m_commodityCode;
        /// <summary>
        /// queryBeginTime and queryEndTime use the DateTime? shorthand, which is the same type as
        /// the Nullable&lt;DateTime&gt; used elsewhere. They form a range separate from CreateTime,
        /// UpdateTime and DateDeparture.
        /// </summary>
        private DateTime? queryBeginTime;
        private DateTime? queryEndTime;
        /// <summary>
        /// m_versionNo is a plain long, so VersionNo cannot be null and reads 0 until set.
        /// </summary>
        private long m_versionNo;

		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		public string FlightInfoId
		{
			get { return m_flightInfoId; }
			set { m_flightInfoId = value; }
		}
		public string NorrarelPackageSign
		{
			get { return m_norrarelPackageSign; }
			set { m_norrarelPackageSign = value; }
		}
		public string NorrarelWaybillNo
		{
			get { return m_norrarelWaybillNo; }
			set { m_norrarelWaybillNo = value; }
		}
		public string TpeNrtPackageSign
		{
			get { return m_tpeNrtPackageSign; }
			set { m_tpeNrtPackageSign = value; }
		}
		public string TpeNrtWaybillNo
		{
			get { return m_tpeNrtWaybillNo; }
			set { m_tpeNrtWaybillNo = value; }
		}
		public string SenderName
		{
			get { return m_senderName; }
			set { m_senderName = value; }
		}
		public string SenderPhone
		{
			get { return m_senderPhone; }
			set { m_senderPhone = value; }
		}
		public string SendCompanyId
		{
			get { return m_sendCompanyId; }
			set { m_sendCompanyId = value; }
		}
		public string SenderAddress
		{
			get { return m_senderAddress; }
			set { m_senderAddress = value; }
		}
		public string RecipientName
		{
			get { return m_recipientName; }
			set { m_recipientName = value; }
		}
		public string RecipientPhone
		{
			get { return m_recipientPhone; }
			set { m_recipientPhone = value; }
		}
		public string ReceiveCompanyId
		{
			get { return m_receiveCompanyId; }
			set { m_receiveCompanyId = value; }
		}
		public string RecipientAddress
		{
			get { return m_recipientAddress; }
			set { m_recipientAddress = value; }
		}
		public string GoodsName
		{
			get { return m_goodsName; }
			set { m_goodsName = value; }
		}
		public Nullable<int> Count
		{
			get { return m_count; }
			set { m_count = value; }
		}
		public Nullable<double> DeclaredValue
		{
			get { return m_declaredValue; }
			set { m_declaredValue = value; }
		}
		public string Currency
		{
			get { return m_currency; }
			set { m_currency = value; }
		}
		public string MeasurementUnit
		{
			get { return m_measurementUnit; }
			set { m_measurementUnit = value; }
		}
		public string Specification
		{
			get { return m_specification; }
			set { m_specification = value; }
		}
		public Nullable<double> Weight
		{
			get { return m_weight; }
			set { m_weight = value; }
		}
		public string ExpressType
		{
			get { return m_expressType; }
			set { m_expressType = value; }
		}
		public string CreateUserCode
		{
			get { return m_createUserCode; }
			set { m_createUserCode = value; }
		}
		public string CreateUserName
		{
			get { return m_createUserName; }
			set { m_createUserName = value; }
		}
		public string CreateStationCode
		{
			get { return m_createStationCode; }
			set { m_createStationCode = value; }
		}
		public Nullable<DateTime> CreateTime
		{
			get { return m_createTime; }
			set { m_createTime = value; }
		}
		public Nullable<int> DeleteTag
		{
			get { return m_deleteTag; }
			set { m_deleteTag = value; }
		}
		public string InvoiveTemplateId
		{
			get { return m_invoiveTemplateId; }
			set { m_invoiveTemplateId = value; }
		}
		public string UpdateUserCode
		{
			get { return m_updateUserCode; }
			set { m_updateUserCode = value; }
		}
		public string UpdateUserName
		{
			get { return m_updateUserName; }
			set { m_updateUserName = value; }
		}
		public string UpdateStationCode
		{
			get { return m_updateStationCode; }
			set { m_updateStationCode = value; }
		}
		public Nullable<DateTime> UpdateTime
		{
			get { return m_updateTime; }
			set { m_updateTime = value; }
		}
		public string ExportPort
		{
			get { return m_exportPort; }
			set { m_exportPort = value; }
		}
		public string DestinationCityId
		{
			get { return m_destinationCityId; }
			set { m_destinationCityId = value; }
		}
		public Nullable<DateTime> DateDeparture
		{
			get { return m_dateDeparture; }
			set { m_dateDeparture = value; }
		}
		public Nullable<int> IsPack
		{
			get { return m_isPack; }
			set { m_isPack = value; }
		}
		public string CommodityCode
		{
			get { return m_commodityCode; }
			set { m_commodityCode = value; }
		}
        /// <summary>
        /// These expression-bodied accessors behave exactly like the block-bodied ones: the getter
        /// returns the field and the setter stores the value unchanged.
        /// </summary>
        public DateTime? QueryBeginTime { get => queryBeginTime; set => queryBeginTime = value; }
        public DateTime? QueryEndTime { get => queryEndTime; set => queryEndTime = value; }
        public long VersionNo
		{
			get { return m_versionNo; }
			set { m_versionNo = value; }
		}
    }
}
