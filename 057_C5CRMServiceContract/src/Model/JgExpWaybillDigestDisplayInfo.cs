/*
 * Holds a flat summary of one waybill for display: identifiers, pickup and delivery staff, sender
 * and receiver customers, addresses, sites, fees, status, order data and a set of time fields.
 * Properties read and write private fields directly, with no validation, defaults or computed
 * values. Most properties carry a Newtonsoft.Json JsonProperty attribute that names a camelCase
 * key, and that key is how the object maps to and from JSON text. A few have no attribute and use
 * their own names. Apart from the nullable createTime, every field is a string, including money,
 * weight and time values, and nothing keeps a code and its matching name in step.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Data;
using Newtonsoft.Json;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// A new instance starts with every field null. A property that is never set reads back null,
    /// and under default Json.NET settings it is written as a JSON null rather than left out.
    /// </summary>
    public class JgExpWaybillDigestDisplayInfo
    {
       
        /// <summary>
        /// The waybill number is kept exactly as given. No trimming, length or format check is
        /// made, so an empty string or null passes through to JSON unchanged.
        /// </summary>
        private string waybillNo;

        /// <summary>
        /// 快件类型
        /// </summary>
        private string expType;

        /// <summary>
        /// 快件类型
        /// </summary>
        private string expTypeName;
        

        /// <summary>
        /// 业务类型
        /// </summary>
        private string businessType;

        /// <summary>
        /// 揽件员工工号
        /// </summary>
        private string takingEmpCode;

        /// <summary>
        /// 揽件员工姓名
        /// </summary>
        private string takingEmpName;

        /// <summary>
        /// 寄件客户编码
        /// </summary>
        private string senderCustomerCode;

        /// <summary>
        /// 寄件客户名称
        /// </summary>
        private string senderCustomerName;

        /// <summary>
        /// 计费网点编码
        /// </summary>
        private string billSourceOrgCode;

        /// <summary>
        /// 揽件网点编码
        /// </summary>
        private string sourceOrgCode;

        /// <summary>
        /// 派件员工
        /// </summary>
        private string deliveryEmpCode;

        /// <summary>
        /// 派件员工名称
        /// </summary>
        private string deliveryEmpName;

        /// <summary>
        /// 收件客户编码
        /// </summary>
        private string receiverCustomerCode;

        /// <summary>
        /// 收件客户名称
        /// </summary>
        private string receiverCustomerName;

        /// <summary>
        /// 目的地网点编码
        /// </summary>
        private string desOrgCode;

        /// <summary>
        /// 内容品名编码
        /// </summary>
        private string expressContentCode;

        /// <summary>
        /// 时效类型编码
        /// </summary>
        private string effectiveTypeCode;

        /// <summary>
        /// 时效类型名称
        /// </summary>
        private string effectiveTypeName;

        /// <summary>
        /// 航空禁运物件 0 不禁运， 1 禁运
        /// </summary>
        private string airForbidden;

        /// <summary>
        /// 返单号
        /// </summary>
        private string returnWaybillNo;

        /// <summary>
        /// 状态
        /// </summary>
        private string status;

        /// <summary>
        /// 筹码重量
        /// </summary>
        private string collectWeight;

        /// <summary>
        /// 转运费
        /// </summary>
        private string customerTransferFee;

        /// <summary>
        /// The name is spelled effecitveName here and in its property. The property has no
        /// JsonProperty attribute, so renaming the property also changes the JSON key it uses under
        /// default settings.
        /// </summary>
        private string effecitveName;
        /// <summary>
        /// 揽件网点名称
        /// </summary>
        private string sourceOrgName;

        /// <summary>
        /// 目的地网点名称
        /// </summary>
        private string desOrgName;
        /// <summary>
        /// 揽件网点名称
        /// </summary>
        private string createOrgName;
        /// <summary>
        /// 寄件方省
        /// </summary>
        private string senderProvinceCode;
        /// <summary>
        /// 寄件方市
        /// </summary>
        private string senderCityCode;
        /// <summary>
        /// 寄件方区
        /// </summary>
        private string senderTownCode;
        /// <summary>
        /// 寄件方电话
        /// </summary>
        private string senderMobilePhone;
        /// <summary>
        /// 寄件方固话
        /// </summary>
        private string senderTel;
        /// <summary>
        /// 寄件方分机
        /// </summary>
        private string senderApp;
        /// <summary>
        /// 收件方电话
        /// </summary>
        private string receiverMobilePhone;
        /// <summary>
        /// 收件方固话
        /// </summary>
        private string receiverTel;
        /// <summary>
        /// 收件方分机
        /// </summary>
        private string receiverApp;
        /// <summary>
        /// 收件方省
        /// </summary>
        private string receiverProvinceCode;
        /// <summary>
        /// 收件方市
        /// </summary>
        private string receiverCityCode;
        /// <summary>
        /// 收件方区
        /// </summary>
        private string receiverTownCode;
        /// <summary>
        /// 运输品名
        /// </summary>
        private string expressContentName;
        /// <summary>
        /// 最后网点
        /// </summary>
        private string lastOrgName;
        /// <summary>
        /// 到付金额
        /// </summary>
        private string dfFee;
        /// <summary>
        /// 代收货款金额
        /// </summary>
        private string dsAmt;
        /// <summary>
        /// 去件备注
        /// </summary>
        private string remark;
        /// <summary>
        /// 末端网点ID
        /// </summary>
        private string lastOpOrgCode;
        /// <summary>
        /// 包裹状态
        /// </summary>
        private string statusName;
        /// <summary>
        /// 揽件网点名称
        /// </summary>
        private string billSourceOrgName;
        /// <summary>
        /// 订单编号
        /// </summary>
        private string orderNo;

        /// <summary>
        /// 订单下单渠道
        /// </summary>
        private string orderChannel;
        /// <summary>
        /// 订单标记
        /// </summary>
        private string orderFlag;
        /// <summary>
        /// 订单来自客户编码
        /// </summary>
        private string orderCustomerCode;
        /// <summary>
        /// 订单业务类型编码
        /// </summary>
        private string orderBusinessType;

        /// <summary>
        /// The sender address is held as code and name pairs from province down to town, plus a
        /// person name and a detail address. Each code and its name are set separately, so changing
        /// senderProv does not refresh senderProvName.
        /// </summary>
        private string senderProv;
        private string senderProvName;
        private string senderCity;
        private string senderCityName;
        private string senderTown;
        private string senderTownName;
        private string senderName;
        private string senderDetailAddress;
        /// <summary>
        /// The destination address uses the same code and name layout, with desCountry and
        /// desCountryName one level below desCity. A caller that updates a code must also update
        /// its name.
        /// </summary>
        private string desProv;
        private string desProvName;
        private string desCity;
        private string desCityName;
        private string desCountry;
        private string desCountryName;
        private string receiverName;
        private string receiverDetailAddress;
        /// <summary>
        /// These amounts are kept as text. Nothing here parses, rounds or checks them, so a caller
        /// that sums them must convert them first and decide how to treat null or empty strings.
        /// </summary>
        private string assuranceAmt;
        private string smsAmt;
        private string otherAmt;
        private string goodsValue;
        /// <summary>
        /// This is the only field that is not a string. Because it is nullable, it stays null when
        /// the JSON has no createTime key or holds null there, instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? createTime;
        /// <summary>
        /// This value is stored as free text with no format enforced, so any comparison with the
        /// time fields needs parsing by the caller.
        /// </summary>
        private string limitTime;
        private string flag;
        /// <summary>
        /// 产品类型：快件或者小件员
        /// </summary>
        private string productType;
        /// <summary>
        /// These time values are strings too. Ordering or comparing them needs parsing by the
        /// caller, and an empty or malformed value is stored without error.
        /// </summary>
        private string effectiveness;
        private string collectPreDeliveredTime;
        private string collectTime;
        private string preDeliveredTime;
        private string prePickUpTime;
        private string receivername;

        /// <summary>
        /// Each JsonProperty name repeats its property name in camelCase. A JSON key such as flag
        /// or limitTime binds here when reading, and the same key is emitted when writing.
        /// </summary>
        [JsonProperty("flag")]
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        [JsonProperty("limitTime")]
        public string LimitTime
        {
            get { return limitTime; }
            set { limitTime = value; }
        }

        /// <summary>
        /// Json.NET writes this value in the date format set by the active serializer settings. A
        /// JSON string it cannot read as a date makes deserialization throw instead of leaving the
        /// value null.
        /// </summary>
        [JsonProperty("createTime")]
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        [JsonProperty("goodsValue")]
        public string GoodsValue
        {
            get { return goodsValue; }
            set { goodsValue = value; }
        }

        [JsonProperty("otherAmt")]
        public string OtherAmt
        {
            get { return otherAmt; }
            set { otherAmt = value; }
        }
        /// <summary>
        /// 短信费
        /// </summary>
        public string SmsAmt
        {
            // Unlike its neighbours, SmsAmt has no JsonProperty attribute, so under default
            // settings it is written under the key SmsAmt. Json.NET falls back to a
            // case-insensitive name match when reading, so an smsAmt key in the input still binds
            // here.
            get { return smsAmt; }
            set { smsAmt = value; }
        }

        [JsonProperty("assuranceAmt")]
        public string AssuranceAmt
        {
            get { return assuranceAmt; }
            set { assuranceAmt = value; }
        }

        [JsonProperty("receiverDetailAddress")]
        public string ReceiverDetailAddress
        {
            get { return receiverDetailAddress; }
            set { receiverDetailAddress = value; }
        }

        [JsonProperty("receiverName")]
        public string ReceiverName
        {
            get { return receiverName; }
            set { receiverName = value; }
        }

        [JsonProperty("desCountryName")]
        public string DesCountryName
        {
            get { return desCountryName; }
            set { desCountryName = value; }
        }

        [JsonProperty("desCountry")]
        public string DesCountry
        {
            get { return desCountry; }
            set { desCountry = value; }
        }

        [JsonProperty("desCityName")]
        public string DesCityName
        {
            get { return desCityName; }
            set { desCityName = value; }
        }

        [JsonProperty("desCity")]
        public string DesCity
        {
            get { return desCity; }
            set { desCity = value; }
        }

        [JsonProperty("desProvName")]
        public string DesProvName
        {
            get { return desProvName; }
            set { desProvName = value; }
        }

        [JsonProperty("desProv")]
        public string DesProv
        {
            get { return desProv; }
            set { desProv = value; }
        }

        [JsonProperty("senderDetailAddress")]
        public string SenderDetailAddress
        {
            get { return senderDetailAddress; }
            set { senderDetailAddress = value; }
        }

        [JsonProperty("senderName")]
        public string SenderName
        {
            get { return senderName; }
            set { senderName = value; }
        }

        [JsonProperty("senderTownName")]
        public string SenderTownName
        {
            get { return senderTownName; }
            set { senderTownName = value; }
        }

        [JsonProperty("senderTown")]
        public string SenderTown
        {
            get { return senderTown; }
            set { senderTown = value; }
        }

        [JsonProperty("senderCityName")]
        public string SenderCityName
        {
            get { return senderCityName; }
            set { senderCityName = value; }
        }

        [JsonProperty("senderCity")]
        public string SenderCity
        {
            get { return senderCity; }
            set { senderCity = value; }
        }

        [JsonProperty("senderProvName")]
        public string SenderProvName
        {
            get { return senderProvName; }
            set { senderProvName = value; }
        }

        [JsonProperty("senderProv")]
        public string SenderProv
        {
            get { return senderProv; }
            set { senderProv = value; }
        }

        [JsonProperty("waybillNo")]
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// ExpType holds the code and ExpTypeName the display text. They are separate fields, so
        /// set both whenever either one changes.
        /// </summary>
        [JsonProperty("expType")]
        public string ExpType
        {
            get { return expType; }
            set { expType = value; }
        }

        [JsonProperty("expTypeName")]
        public string ExpTypeName
        {
            get { return expTypeName; }
            set { expTypeName = value; }
        }

        [JsonProperty("businessType")]
        public string BusinessType
        {
            get { return businessType; }
            set { businessType = value; }
        }

        [JsonProperty("lastOpOrgCode")]
        public string LastOpOrgCode
        {
            get { return lastOpOrgCode; }
            set { lastOpOrgCode = value; }
        }

        [JsonProperty("takingEmpCode")]
        public string TakingEmpCode
        {
            get { return takingEmpCode; }
            set { takingEmpCode = value; }
        }

        [JsonProperty("takingEmpName")]
        public string TakingEmpName
        {
            get { return takingEmpName; }
            set { takingEmpName = value; }
        }

        [JsonProperty("senderCustomerCode")]
        public string SenderCustomerCode
        {
            get { return senderCustomerCode; }
            set { senderCustomerCode = value; }
        }

        [JsonProperty("senderCustomerName")]
        public string SenderCustomerName
        {
            get { return senderCustomerName; }
            set { senderCustomerName = value; }
        }

        /// <summary>
        /// The order fields, from OrderNo through OrderBusinessType, are independent of the waybill
        /// fields. Nothing checks, for example, that OrderCustomerCode matches SenderCustomerCode.
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }

        /// <summary>
        /// BillSourceOrgCode and SourceOrgCode are stored separately and can differ. Each has its
        /// own name property, BillSourceOrgName and SourceOrgName, which is filled on its own.
        /// </summary>
        [JsonProperty("billSourceOrgCode")]
        public string BillSourceOrgCode
        {
            get { return billSourceOrgCode; }
            set { billSourceOrgCode = value; }
        }

        [JsonProperty("billSourceOrgName")]
        public string BillSourceOrgName
        {
            get { return billSourceOrgName; }
            set { billSourceOrgName = value; }
        }

        [JsonProperty("sourceOrgCode")]
        public string SourceOrgCode
        {
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }

        /// <summary>
        /// The delivery employee code and name are separate fields. Setting one leaves the other as
        /// it was.
        /// </summary>
        [JsonProperty("deliveryEmpCode")]
        public string DeliveryEmpCode
        {
            get { return deliveryEmpCode; }
            set { deliveryEmpCode = value; }
        }

        [JsonProperty("deliveryEmpName")]
        public string DeliveryEmpName
        {
            get { return deliveryEmpName; }
            set { deliveryEmpName = value; }
        }

        [JsonProperty("receiverCustomerCode")]
        public string ReceiverCustomerCode
        {
            get { return receiverCustomerCode; }
            set { receiverCustomerCode = value; }
        }

        public string ReceiverCustomerName
        {
            get { return receiverName; }
            set { receiverCustomerName = value; }
        }

        [JsonProperty("desOrgCode")]
        public string DesOrgCode
        {
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }

        [JsonProperty("expressContentCode")]
        public string ExpressContentCode
        {
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }

        [JsonProperty("effectiveTypeCode")]
        public string EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }

        [JsonProperty("effectiveTypeName")]
        public string EffectiveTypeName
        {
            get { return effectiveTypeName; }
            set { effectiveTypeName = value; }
        }

        /// <summary>
        /// The flag stays a string, so compare it as text, for example "1" against "0". The setter
        /// accepts any string, including null or values other than 0 and 1.
        /// </summary>
        [JsonProperty("airForbidden")]
        public string AirForbidden
        {
            get { return airForbidden; }
            set { airForbidden = value; }
        }

        [JsonProperty("returnWaybillNo")]
        public string ReturnWaybillNo
        {
            get { return returnWaybillNo; }
            set { returnWaybillNo = value; }
        }

        /// <summary>
        /// Status holds the raw status and StatusName holds its display text. Neither is looked up
        /// from the other, so a caller changing the status must also supply the matching name.
        /// </summary>
        [JsonProperty("status")]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        [JsonProperty("statusName")]
        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }

        /// <summary>
        /// A weight such as "1.5" stays text. Any unit handling or rounding happens outside this
        /// class.
        /// </summary>
        [JsonProperty("collectWeight")]
        public string CollectWeight
        {
            get { return collectWeight; }
            set { collectWeight = value; }
        }

        /// <summary>
        /// The transfer fee is text as well, so treat an empty or null value explicitly before
        /// doing arithmetic with it.
        /// </summary>
        [JsonProperty("customerTransferFee")]
        public string CustomerTransferFee
        {
            get { return customerTransferFee; }
            set { customerTransferFee = value; }
        }

        /// <summary>
        /// This property has no JsonProperty attribute and so keeps its own name as the key. It is
        /// not linked to EffectiveTypeName or Effectiveness, and each of those is filled
        /// independently.
        /// </summary>
        public string EffecitveName
        {
            get
            {
                return effecitveName;
            }
            set
            {
                effecitveName = value;
            }
        }

        /// <summary>
        /// SourceOrgName, BillSourceOrgName and CreateOrgName are three distinct fields even though
        /// their summaries share a label. Filling one leaves the others null.
        /// </summary>
        [JsonProperty("sourceOrgName")]
        public string SourceOrgName
        {
            get
            {
                return sourceOrgName;
            }
            set
            {
                sourceOrgName = value;
            }
        }

        [JsonProperty("desOrgName")]
        public string DesOrgName
        {
            get
            {
                return desOrgName;
            }
            set
            {
                desOrgName = value;
            }
        }

        /// <summary>
        /// CreateOrgName has no JsonProperty attribute, so under default settings its JSON key is
        /// CreateOrgName rather than a camelCase form.
        /// </summary>
        public string CreateOrgName
        {
            get
            {
                return createOrgName;
            }
            set
            {
                createOrgName = value;
            }
        }

        public string SenderProvinceCode
        {
            get
            {
                return senderProv;
            }
            set
            {
                senderProvinceCode = value;
            }
        }

        public string SenderCityCode
        {
            get
            {
                return senderCity;
            }
            set
            {
                senderCityCode = value;
            }
        }

        public string SenderTownCode
        {
            get
            {
                return senderTown;
            }
            set
            {
                senderTownCode = value;
            }
        }

        /// <summary>
        /// SenderMobilePhone has no attribute and is written as SenderMobilePhone, while SenderTel
        /// below is pinned to senderTel. The two phone keys therefore differ in case style in the
        /// same JSON object.
        /// </summary>
        public string SenderMobilePhone
        {
            get
            {
                return senderMobilePhone;
            }
            set
            {
                senderMobilePhone = value;
            }
        }

        [JsonProperty("senderTel")]
        public string SenderTel
        {
            get
            {
                return senderTel;
            }
            set
            {
                senderTel = value;
            }
        }

        /// <summary>
        /// SenderApp has no attribute, so its key follows the property name under default settings.
        /// </summary>
        public string SenderApp
        {
            get
            {
                return senderApp;
            }
            set
            {
                senderApp = value;
            }
        }

        /// <summary>
        /// The receiver contact properties follow the same split. ReceiverMobilePhone and
        /// ReceiverApp have no attribute, while ReceiverTel is pinned to receiverTel.
        /// </summary>
        public string ReceiverMobilePhone
        {
            get
            {
                return receiverMobilePhone;
            }
            set
            {
                receiverMobilePhone = value;
            }
        }

        [JsonProperty("receiverTel")]
        public string ReceiverTel
        {
            get
            {
                return receiverTel;
            }
            set
            {
                receiverTel = value;
            }
        }

        public string ReceiverApp
        {
            get
            {
                return receiverApp;
            }
            set
            {
                receiverApp = value;
            }
        }

        public string ReceiverProvinceCode
        {
            get
            {
                return desProv;
            }
            set
            {
                receiverProvinceCode = value;
            }
        }

        public string ReceiverCityCode
        {
            get
            {
                return desCity;
            }
            set
            {
                receiverCityCode = value;
            }
        }

        public string ReceiverTownCode
        {
            get
            {
                return desCountry;
            }
            set
            {
                receiverTownCode = value;
            }
        }

        /// <summary>
        /// ExpressContentName pairs with ExpressContentCode. Both are set independently, so a code
        /// change does not refresh the name.
        /// </summary>
        [JsonProperty("expressContentName")]
        public string ExpressContentName
        {
            get
            {
                return expressContentName;
            }
            set
            {
                expressContentName = value;
            }
        }

        /// <summary>
        /// LastOrgName has no attribute, while LastOpOrgCode is pinned to lastOpOrgCode. The two
        /// values are not linked in code.
        /// </summary>
        public string LastOrgName
        {
            get
            {
                return lastOrgName;
            }
            set
            {
                lastOrgName = value;
            }
        }

        /// <summary>
        /// DfFee and DsAmt are text amounts. A value like "12.50" is returned exactly as stored,
        /// with no currency or precision applied.
        /// </summary>
        [JsonProperty("dfFee")]
        public string DfFee
        {
            get
            {
                return dfFee;
            }
            set
            {
                dfFee = value;
            }
        }

        [JsonProperty("dsAmt")]
        public string DsAmt
        {
            get
            {
                return dsAmt;
            }
            set
            {
                dsAmt = value;
            }
        }

        /// <summary>
        /// The remark is free text with no length limit or trimming applied here.
        /// </summary>
        [JsonProperty("remark")]
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }

        [JsonProperty("orderChannel")]
        public string OrderChannel
        {
            get
            {
                return orderChannel;
            }
            set
            {
                orderChannel = value;
            }
        }

        [JsonProperty("orderFlag")]
        public string OrderFlag
        {
            get
            {
                return orderFlag;
            }
            set
            {
                orderFlag = value;
            }
        }

        [JsonProperty("orderCustomerCode")]
        public string OrderCustomerCode
        {
            get
            {
                return orderCustomerCode;
            }
            set
            {
                orderCustomerCode = value;
            }
        }

        [JsonProperty("orderBusinessType")]
        public string OrderBusinessType
        {
            get
            {
                return orderBusinessType;
            }
            set
            {
                orderBusinessType = value;
            }
        }

        /// <summary>
        /// The setter does not check the value against the kinds named in the field summary. Any
        /// string, including null, is stored.
        /// </summary>
        [JsonProperty("productType")]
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
        /// Effectiveness is separate from EffectiveTypeCode, EffectiveTypeName and EffecitveName.
        /// Each of them is filled by the producer on its own.
        /// </summary>
        [JsonProperty("effectiveness")]
        public string Effectiveness
        {
            get
            {
                return effectiveness;
            }
            set
            {
                effectiveness = value;
            }
        }

        /// <summary>
        /// The time properties from CollectPreDeliveredTime to PrePickUpTime are plain strings. No
        /// order among them, such as a pickup time before a delivery time, is checked or enforced.
        /// </summary>
        [JsonProperty("collectPreDeliveredTime")]
        public string CollectPreDeliveredTime
        {
            get
            {
                return collectPreDeliveredTime;
            }
            set
            {
                collectPreDeliveredTime = value;
            }
        }

        [JsonProperty("collectTime")]
        public string CollectTime
        {
            get
            {
                return collectTime;
            }
            set
            {
                collectTime = value;
            }
        }

        [JsonProperty("preDeliveredTime")]
        public string PreDeliveredTime
        {
            get
            {
                return preDeliveredTime;
            }
            set
            {
                preDeliveredTime = value;
            }
        }

        /// <summary>
        /// Like the other time values, PrePickUpTime accepts any string, so a caller that needs a
        /// real time must parse it and handle failure itself.
        /// </summary>
        [JsonProperty("prePickUpTime")]
        public string PrePickUpTime
        {
            get
            {
                return prePickUpTime;
            }
            set
            {
                prePickUpTime = value;
            }
        }
    }
}
