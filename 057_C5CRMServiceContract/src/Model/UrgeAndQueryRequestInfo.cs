/*
 * Carries one urge or query request as a flat data object. Most values sit in private fields
 * behind get/set properties that store and return them unchanged, ID and PlatformValue are
 * auto-properties, and later backing fields are declared next to their properties. No member
 * validates, converts or links values, so a code and its matching name can disagree. Non-nullable
 * int and decimal members read 0 when never set, so 0 may mean unset; ComplaintSourceId,
 * OrderStatus and CollectionTime are nullable and read null instead.
 */
using System;
using System.Xml.Serialization;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// There is no base class, constructor or serialization attribute, so name-based mappers see
    /// exactly the property names below, as spelled.
    /// </summary>
    public class UrgeAndQueryRequestInfo
    {

        /// <summary>
        /// Spelled ID in capitals, unlike the Id used by the other models; the column length in the
        /// trailing note is not enforced, so a longer string is kept.
        /// </summary>
        public string ID { get; set; }// NVARCHAR2(32) CRM系统主键
        /// <summary>
        /// 客户名称
        /// </summary>
        private string customerName;
        /// <summary>
        /// 单位/客户手机
        /// </summary>
        private string customerTel;
        /// <summary>
        /// 性别
        /// </summary>
        private int customerSex;
        /// <summary>
        /// 运单号
        /// </summary>
        private string waybillNo;
        /// <summary>
        /// 问题种类ID（对应工单的3个）
        /// </summary>
        private int bigProblemId;
        /// <summary>
        /// 网点编码
        /// </summary>
        private int smallProblemId;
        /// <summary>
        /// 寄件网点
        /// </summary>
        private string sendStationCode;
        /// <summary>
        /// 寄件网点
        /// </summary>
        private string sendStationName;
        /// <summary>
        /// 目的网点CODE
        /// </summary>
        private string objectiveStationCode;
        /// <summary>
        ///目的网点
        /// </summary>
        private string objectiveStationName;
        /// <summary>
        ///对应投诉类型（字典维护）
        /// </summary>
        private int complaintUserType;
        /// <summary>
        /// 对应物品类型（字典维护）
        /// </summary>
        private int goodsType;
        /// <summary>
        /// 物品价值
        /// </summary>
        private decimal goodsValue;
        /// <summary>
        /// 寄件地址
        /// </summary>
        private string sendAddress;
        /// <summary>
        /// 收件地址
        /// </summary>
        private string receiveAddress;
        /// <summary>
        /// 投诉内容
        /// </summary>
        private string complaintContent;
        /// <summary>
        /// 工单来源ID
        /// </summary>
        private int? complaintSourceId;
        /// <summary>
        /// 工单来源名称
        /// </summary>
        private string complaintSourceName;
        /// <summary>
        /// 微信平台OpenId  string类型，30位以内，微信导入投诉登记 此字段CRM传过来
        /// </summary>
        private string microMessageSource;
        /// <summary>
        /// 投诉工单来源小程序ID
        /// </summary>
       public string PlatformValue { set; get;}

        /// <summary>
        /// 客户名称
        /// </summary>
		public string CustomerName
		{
			set { customerName = value; }
			get { return customerName; }
		}
		/// <summary>
		/// 单位/客户手机
		/// </summary>
		public string CustomerTel
		{
			set { customerTel = value; }
			get { return customerTel; }
		}
        /// <summary>
        /// 性别
        /// </summary>
        public int CustomerSex
        {
            // The int codes are not defined in this class, and 0 is both the default and a value a
            // sender could send.
            set { customerSex = value; }
            get { return customerSex; }
        }
		/// <summary>
		/// 运单号
		/// </summary>
		public string WaybillNo
		{
			set { waybillNo = value; }
			get { return waybillNo; }
		}
        /// <summary>
        /// 问题种类ID（对应工单的3个）
        /// </summary>
        public int BigProblemId
        {
            // This is int while CrmComplaintApplyEndInfo.BigProblemId is decimal?, so copying from
            // there needs an explicit cast and a choice for null, since casting a null decimal?
            // throws InvalidOperationException.
            set { bigProblemId = value; }
            get { return bigProblemId; }
        }
        /// <summary>
        /// 网点编码
        /// </summary>
        public int SmallProblemId
        {
            // Same int type as BigProblemId; both read 0 when a request leaves them out.
            set { smallProblemId = value; }
            get { return smallProblemId; }
        }
        /// <summary>
        /// 寄件网点
        /// </summary>
        public string SendStationCode
        {
            // The send and objective stations each have a code and a name set separately, and
            // nothing keeps them matched.
            set { sendStationCode = value; }
            get { return sendStationCode; }
        }
        /// <summary>
        /// 寄件网点
        /// </summary>
        public string SendStationName
        {
            set { sendStationName = value; }
            get { return sendStationName; }
        }
        /// <summary>
        /// 目的网点CODE
        /// </summary>
        public string ObjectiveStationCode
        {
            set { objectiveStationCode = value; }
            get { return objectiveStationCode; }
        }
        /// <summary>
        ///目的网点
        /// </summary>
        public string ObjectiveStationName
        {
            set { objectiveStationName = value; }
            get { return objectiveStationName; }
        }
        /// <summary>
        ///对应投诉类型（字典维护）
        /// </summary>
        public int ComplaintUserType
        {
            // ComplaintUserType and GoodsType are non-nullable ints, so a value left out reads 0
            // rather than null.
            set { complaintUserType = value; }
            get { return complaintUserType; }
        }
        /// <summary>
        /// 对应物品类型（字典维护）
        /// </summary>
        public int GoodsType
        {
            set { goodsType = value; }
            get { return goodsType; }
        }
        /// <summary>
        /// 物品价值
        /// </summary>
        public decimal GoodsValue
        {
            // A decimal keeps fractions, unlike the long Goods_Value in TaoBaoResponseInfo;
            // converting back to long needs an explicit cast that drops the fraction, so 12.75m
            // becomes 12.
            set { goodsValue = value; }
            get { return goodsValue; }
        }
        /// <summary>
        /// 寄件地址
        /// </summary>
        public string SendAddress
        {
            set { sendAddress = value; }
            get { return sendAddress; }
        }
        /// <summary>
        /// 收件地址
        /// </summary>
        public string ReceiveAddress
        {
            set { receiveAddress = value; }
            get { return receiveAddress; }
        }
        /// <summary>
        /// 投诉内容
        /// </summary>
        public string ComplaintContent
        {
            set { complaintContent = value; }
            get { return complaintContent; }
        }
        /// <summary>
        /// 工单来源ID
        /// </summary>
        public int? ComplaintSourceId
        {
            // This is a nullable int here, decimal? in CrmComplaintApplyEndInfo and int? in
            // CrmWorkComplaintReceive; converting it to decimal? is implicit, but the other
            // direction needs a cast.
            set { complaintSourceId = value; }
            get { return complaintSourceId; }
        }
        /// <summary>
        /// 工单来源名称
        /// </summary>
        public string ComplaintSourceName
        {
            set { complaintSourceName = value; }
            get { return complaintSourceName; }
        }
        /// <summary>
        /// 微信平台OpenId  string类型，30位以内，微信导入投诉登记 此字段CRM传过来
        /// </summary>
        public string MicroMessageSource
        {
            // The length limit in the summary is not checked, so any string is stored.
            set { microMessageSource = value; }
            get { return microMessageSource; }
        }

        /// <summary>
        /// 投诉渠道名称   string类型，30位以内，微信导入投诉登记 此字段CRM传过来
        /// </summary>
        public string OrderChannelName
        {
            set { orderChannelName = value; }
            get { return orderChannelName; }
        }
        /// <summary>
        /// From here on, backing fields follow their properties; placement has no effect in C#,
        /// since a field is visible anywhere in its class.
        /// </summary>
        private string orderChannelName;
        public string OrderChannelCode
        {
            set { orderChannelCode = value; }
            get { return orderChannelCode; }
        }
        private string orderChannelCode;
        
        /// <summary>
        /// Spelled RecevierCityCode, the same as in UrgeResponseInfo, so name-based copying between
        /// the two classes matches it.
        /// </summary>
        public string RecevierCityCode
        {
            set { recevierCityCode = value; }
            get { return recevierCityCode; }
        }
        private string recevierCityCode;
        /// <summary>
        /// 订单状态 string类型，30位以内，微信导入投诉登记 此字段CRM传过来
        /// </summary>
        private int? orderStatus;
        /// <summary>
        /// Holds an integer or null, while UrgeResponseInfo.OrderStatus is a plain int, so copying
        /// there needs a value chosen for null.
        /// </summary>
        public int? OrderStatus
        {
            set { orderStatus = value; }
            get { return orderStatus; }
        }

        /// <summary>
        /// 收件人市
        /// </summary>
        public string ReceiverProvinceCode
        {
            // A plain string with no check that it is a known code.
            set { receiverProvinceCode = value; }
            get { return receiverProvinceCode; }
        }
        private string receiverProvinceCode;

        /// <summary>
        /// 微信运单状态id
        /// </summary>
        public string ExpressStatusId
        {
            // The id and the name are both strings set separately, as in UrgeResponseInfo, so
            // nothing ties the id to its name.
            set { expressStatusId = value; }
            get { return expressStatusId; }
        }
        private string expressStatusId;

        /// <summary>
        /// 微信运单状态name
        /// </summary>
        public string ExpressStatusName
        {
            set { expressStatusName = value; }
            get { return expressStatusName; }
        }
        private string expressStatusName;

        /// <summary>
        ///  对应CRM工单的TEL_RECORD_ID
        /// </summary>
        public string TelRecordId
        {
            // This is a property here but a public field in CrmWorkComplaintReceive, so
            // property-only reflection finds it here and not there.
            set { telRecordId = value; }
            get { return telRecordId; }
        }
        private string telRecordId;


        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo
        {
            set { orderNo = value; }
            get { return orderNo; }
        }
        private string orderNo;

        /// <summary>
        /// 客户其他号码
        /// </summary>
        public string CustomerOtherPhone
        {
            // Kept apart from CustomerTel; nothing merges, deduplicates or checks the two numbers.
            set { customerOtherPhone = value; }
            get { return customerOtherPhone; }
        }
        private string customerOtherPhone;

        /// <summary>
        /// 揽件时间
        /// </summary>
        public DateTime? CollectionTime
        {
            // Nullable here but a plain DateTime in UrgeResponseInfo, so copying there needs a
            // fallback; reading .Value on null throws InvalidOperationException.
            set { collectionTime = value; }
            get { return collectionTime; }
        }
        private DateTime? collectionTime;
    }
   
}
