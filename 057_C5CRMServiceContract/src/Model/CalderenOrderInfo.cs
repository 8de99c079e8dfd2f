/*
 * Holds one order as a flat data object. It covers who created the order, the order's identity and
 * status, and the sender and recipient parties, each with a province, city and county level. It
 * also covers the requested pickup window, fees and goods totals, the acceptance, pickup and
 * delivery handlers, warehouse details and payment. Every property is a plain get/set over its own
 * private field, with no validation, defaults or links between fields. Properties can therefore be
 * set in any order, and each value, including null for the nullable ones, is returned exactly as
 * it was stored. Members of CrmExtendInfo come along with these through inheritance.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class CalderenOrderInfo : CrmExtendInfo
    {
        /// <summary>
        /// 创建人员工号
        /// </summary>
        private string createUserCode;
        /// <summary>
        /// The four Create* values use fields without the m_ prefix that the rest of the class
        /// uses, but they behave the same way. Nothing ties a code to its name, so a caller that
        /// changes one must also set the other.
        /// </summary>
        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        /// <summary>
        /// 创建人姓名
        /// </summary>
        private string createUserName;
        public string CreateUserName
        {
            get { return createUserName; }
            set { createUserName = value; }
        }
        /// <summary>
        /// 创建单位编码
        /// </summary>
        private string createOrgCode;
        public string CreateOrgCode
        {
            get { return createOrgCode; }
            set { createOrgCode = value; }
        }
        /// <summary>
        /// 创建单位名称
        /// </summary>
        private string createOrgName;
        public string CreateOrgName
        {
            get { return createOrgName; }
            set { createOrgName = value; }
        }
        /// <summary>
        /// ORDER_ID
        /// 订单ID
        /// </summary>
        private string m_orderId;
        /// <summary>
        /// Order identity is kept as strings. Null and an empty string are different stored values,
        /// and nothing here requires OrderId or OrderNo to be set, unique or consistent with each
        /// other.
        /// </summary>
        public string OrderId
        {
            get { return m_orderId; }
            set { m_orderId = value; }
        }
        /// <summary>
        /// 订单号
        /// </summary>
        private string m_orderNo;
        public string OrderNo
        {
            get { return m_orderNo; }
            set { m_orderNo = value; }
        }
        /// <summary>
        /// 订单渠道编码
        /// </summary>
        private string m_orderChannelCode;
        /// <summary>
        /// Channel code and channel name are stored independently. No lookup fills in or checks the
        /// name from the code.
        /// </summary>
        public string OrderChannelCode
        {
            get { return m_orderChannelCode; }
            set { m_orderChannelCode = value; }
        }
        /// <summary>
        /// 订单渠道名称
        /// </summary>
        private string m_orderChannelName;
        public string OrderChannelName
        {
            get { return m_orderChannelName; }
            set { m_orderChannelName = value; }
        }
        /// <summary>
        /// 订单类型
        /// </summary>
        private string m_orderTypeCode;
        /// <summary>
        /// OrderTypeCode is a free string and is separate from OrderFlag further down. Setting one
        /// does not change the other.
        /// </summary>
        public string OrderTypeCode
        {
            get { return m_orderTypeCode; }
            set { m_orderTypeCode = value; }
        }
        /// <summary>
        /// 订单状态(0- 新建订单, 1- 营业网点激活,2- 订单中心分配,3- 网点下单, 4- 网点接单,5- 揽件网点分配, 6- 揽收不成功, 7- 揽收成功,8- 转单,9- 下单失败,10- 取消订单发起, 11- 取消订单完成, 12- 揽件拦截)
        /// </summary>
        private short? m_orderStatus;
        /// <summary>
        /// Null means the status was never assigned, which is not the same as 0. The setter accepts
        /// any short, so a value such as 13 or -1 is stored unchanged even though it is not among
        /// the listed codes.
        /// </summary>
        public short? OrderStatus
        {
            get { return m_orderStatus; }
            set { m_orderStatus = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        private string m_waybillNo;
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }
        /// <summary>
        /// 运单状态
        /// </summary>
        private short? m_waybillStatus;
        /// <summary>
        /// Kept apart from OrderStatus. Nothing in the class derives either status from the other
        /// or keeps the two consistent.
        /// </summary>
        public short? WaybillStatus
        {
            get { return m_waybillStatus; }
            set { m_waybillStatus = value; }
        }
        /// <summary>
        /// 是否新订单
        /// </summary>
        private byte? m_isNewOrder;
        /// <summary>
        /// A byte holds 0 to 255, and the property does not limit it to 0 and 1. Null is a third
        /// state, distinct from 0.
        /// </summary>
        public byte? IsNewOrder
        {
            get { return m_isNewOrder; }
            set { m_isNewOrder = value; }
        }
        /// <summary>
        /// 订单取件通知类型
        /// </summary>
        private short? m_informType;
        /// <summary>
        /// Any short is accepted, and null means the notification type was not given.
        /// </summary>
        public short? InformType
        {
            get { return m_informType; }
            set { m_informType = value; }
        }
        /// <summary>
        /// 物流单号
        /// </summary>
        private string m_orderLogisticsCode;
        public string OrderLogisticsCode
        {
            get { return m_orderLogisticsCode; }
            set { m_orderLogisticsCode = value; }
        }
        /// <summary>
        /// 合单编码
        /// </summary>
        private string m_mergeOrderCode;
        public string MergeOrderCode
        {
            get { return m_mergeOrderCode; }
            set { m_mergeOrderCode = value; }
        }
        /// <summary>
        /// 电商平台交易号
        /// </summary>
        private string m_tradeNo;
        /// <summary>
        /// TradeNo and EcCreateTime are optional. EcCreateTime is nullable, so an order with no
        /// platform origin can leave both unset.
        /// </summary>
        public string TradeNo
        {
            get { return m_tradeNo; }
            set { m_tradeNo = value; }
        }
        /// <summary>
        /// 电商平台创建时间
        /// </summary>
        private DateTime? m_ecCreateTime;
        public DateTime? EcCreateTime
        {
            get { return m_ecCreateTime; }
            set { m_ecCreateTime = value; }
        }
        /// <summary>
        /// 订单创建时间
        /// </summary>
        private DateTime m_orderCreateTime;
        /// <summary>
        /// Unlike every other time in this class, this DateTime is not nullable. An object that
        /// never had it assigned reports DateTime.MinValue rather than null, so callers should test
        /// for that value because HasValue does not exist here.
        /// </summary>
        public DateTime OrderCreateTime
        {
            get { return m_orderCreateTime; }
            set { m_orderCreateTime = value; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        private DateTime? m_modifyTime;
        /// <summary>
        /// Nothing updates this automatically when other properties change. The caller must assign
        /// it.
        /// </summary>
        public DateTime? ModifyTime
        {
            get { return m_modifyTime; }
            set { m_modifyTime = value; }
        }
        /// <summary>
        /// 关联订单流转状态
        /// </summary>
        private string m_transferStatus;
        /// <summary>
        /// Held as a string, unlike OrderStatus and WaybillStatus, which are short?. Comparing it
        /// with numeric statuses therefore needs a conversion by the caller.
        /// </summary>
        public string TransferStatus
        {
            get { return m_transferStatus; }
            set { m_transferStatus = value; }
        }
        /// <summary>
        /// 绑定时间
        /// </summary>
        private DateTime? m_bindingTime;
        public DateTime? BindingTime
        {
            get { return m_bindingTime; }
            set { m_bindingTime = value; }
        }
        /// <summary>
        /// 登录名
        /// </summary>
        private string m_loginId;
        /// <summary>
        /// LoginId and CustomerCode are plain optional strings. No link to CreatorId or SenderId is
        /// kept.
        /// </summary>
        public string LoginId
        {
            get { return m_loginId; }
            set { m_loginId = value; }
        }
        /// <summary>
        /// 客户编码
        /// </summary>
        private string m_customerCode;
        public string CustomerCode
        {
            get { return m_customerCode; }
            set { m_customerCode = value; }
        }
        /// <summary>
        /// 下单员工ID
        /// </summary>
        private string m_creatorId;
        /// <summary>
        /// CreatorId and SenderId are independent strings. Either may be null while the other is
        /// set.
        /// </summary>
        public string CreatorId
        {
            get { return m_creatorId; }
            set { m_creatorId = value; }
        }
        /// <summary>
        /// 下单客户ID
        /// </summary>
        private string m_senderId;
        public string SenderId
        {
            get { return m_senderId; }
            set { m_senderId = value; }
        }
        /// <summary>
        /// 发件人地址簿ID
        /// </summary>
        private string m_senderAddressId;
        /// <summary>
        /// The address book id is stored next to the full sender address text. The class does not
        /// reload or compare one against the other.
        /// </summary>
        public string SenderAddressId
        {
            get { return m_senderAddressId; }
            set { m_senderAddressId = value; }
        }
        /// <summary>
        /// 发件人文档加密代码
        /// </summary>
        private string m_senderEncryptionCode;
        /// <summary>
        /// The class only stores this code as given. It performs no encryption or decryption of the
        /// sender fields itself.
        /// </summary>
        public string SenderEncryptionCode
        {
            get { return m_senderEncryptionCode; }
            set { m_senderEncryptionCode = value; }
        }
        /// <summary>
        /// 发件人名称
        /// </summary>
        private string m_senderName;
        /// <summary>
        /// SenderName and SenderAddress are free text with no length or format rule in this class.
        /// </summary>
        public string SenderName
        {
            get { return m_senderName; }
            set { m_senderName = value; }
        }
        /// <summary>
        /// 发件人地址
        /// </summary>
        private string m_senderAddress;
        public string SenderAddress
        {
            get { return m_senderAddress; }
            set { m_senderAddress = value; }
        }
        /// <summary>
        /// 发件人手机号
        /// </summary>
        private string m_senderMobile;
        /// <summary>
        /// Mobile and landline are separate strings, so a sender may have either, both or neither.
        /// No number format is enforced.
        /// </summary>
        public string SenderMobile
        {
            get { return m_senderMobile; }
            set { m_senderMobile = value; }
        }
        /// <summary>
        /// 发件人固定电话
        /// </summary>
        private string m_senderPhone;
        public string SenderPhone
        {
            get { return m_senderPhone; }
            set { m_senderPhone = value; }
        }
        /// <summary>
        /// 发件人邮编
        /// </summary>
        private long? m_senderPostalCode;
        /// <summary>
        /// Because the postal code is a number, a leading zero is not kept. For example, the text
        /// 010010 would be held as 10010, so turning it back into a fixed-width code needs zero
        /// padding by the caller.
        /// </summary>
        public long? SenderPostalCode
        {
            get { return m_senderPostalCode; }
            set { m_senderPostalCode = value; }
        }
        /// <summary>
        /// 发件人省份ID
        /// </summary>
        private string m_senderProvId;
        /// <summary>
        /// The sender region has three levels (province, city, county), each with an id, a code and
        /// a name. These nine values are independent, so nothing checks that a city lies in its
        /// province or that a name matches its code.
        /// </summary>
        public string SenderProvId
        {
            get { return m_senderProvId; }
            set { m_senderProvId = value; }
        }
        /// <summary>
        /// 发件人省份编码
        /// </summary>
        private string m_senderProvCode;
        public string SenderProvCode
        {
            get { return m_senderProvCode; }
            set { m_senderProvCode = value; }
        }
        /// <summary>
        /// 发件人省份名称
        /// </summary>
        private string m_senderProvName;
        public string SenderProvName
        {
            get { return m_senderProvName; }
            set { m_senderProvName = value; }
        }
        /// <summary>
        /// 发件人城市ID
        /// </summary>
        private string m_senderCityId;
        public string SenderCityId
        {
            get { return m_senderCityId; }
            set { m_senderCityId = value; }
        }
        /// <summary>
        /// 发件人城市编码
        /// </summary>
        private string m_senderCityCode;
        public string SenderCityCode
        {
            get { return m_senderCityCode; }
            set { m_senderCityCode = value; }
        }
        /// <summary>
        /// 发件人城市名称
        /// </summary>
        private string m_senderCityName;
        public string SenderCityName
        {
            get { return m_senderCityName; }
            set { m_senderCityName = value; }
        }
        /// <summary>
        /// 发件人区县ID
        /// </summary>
        private string m_senderCountyId;
        public string SenderCountyId
        {
            get { return m_senderCountyId; }
            set { m_senderCountyId = value; }
        }
        /// <summary>
        /// 发件人区县标准代码
        /// </summary>
        private string m_senderCountyCode;
        public string SenderCountyCode
        {
            get { return m_senderCountyCode; }
            set { m_senderCountyCode = value; }
        }
        /// <summary>
        /// 发件人区县名称
        /// </summary>
        private string m_senderCountyName;
        public string SenderCountyName
        {
            get { return m_senderCountyName; }
            set { m_senderCountyName = value; }
        }
        /// <summary>
        /// 收件人客户ID
        /// </summary>
        private string m_recipientId;
        /// <summary>
        /// The recipient block mirrors the sender block field for field. Code that copies or swaps
        /// the two parties must move each pair one by one.
        /// </summary>
        public string RecipientId
        {
            get { return m_recipientId; }
            set { m_recipientId = value; }
        }
        /// <summary>
        /// 收件人地址簿ID
        /// </summary>
        private string m_recipientAddressId;
        public string RecipientAddressId
        {
            get { return m_recipientAddressId; }
            set { m_recipientAddressId = value; }
        }
        /// <summary>
        /// 收件人文档加密代码
        /// </summary>
        private string m_recipientEncryptionCode;
        /// <summary>
        /// As with the sender, this is stored as given, and the class applies no encryption to the
        /// recipient fields.
        /// </summary>
        public string RecipientEncryptionCode
        {
            get { return m_recipientEncryptionCode; }
            set { m_recipientEncryptionCode = value; }
        }
        /// <summary>
        /// 收件人名称
        /// </summary>
        private string m_recipientName;
        public string RecipientName
        {
            get { return m_recipientName; }
            set { m_recipientName = value; }
        }
        /// <summary>
        /// 收件人地址
        /// </summary>
        private string m_recipientAddress;
        public string RecipientAddress
        {
            get { return m_recipientAddress; }
            set { m_recipientAddress = value; }
        }
        /// <summary>
        /// 收件人手机号
        /// </summary>
        private string m_recipientMobile;
        /// <summary>
        /// RecipientMobile and RecipientPhone are independent and optional, like the sender's pair.
        /// </summary>
        public string RecipientMobile
        {
            get { return m_recipientMobile; }
            set { m_recipientMobile = value; }
        }
        /// <summary>
        /// 收件人固定电话
        /// </summary>
        private string m_recipientPhone;
        public string RecipientPhone
        {
            get { return m_recipientPhone; }
            set { m_recipientPhone = value; }
        }
        /// <summary>
        /// 收件人邮编
        /// </summary>
        private long? m_recipientPostalCode;
        /// <summary>
        /// Same numeric storage as SenderPostalCode, so leading zeros are not kept here either.
        /// </summary>
        public long? RecipientPostalCode
        {
            get { return m_recipientPostalCode; }
            set { m_recipientPostalCode = value; }
        }
        /// <summary>
        /// 收件人省份ID
        /// </summary>
        private string m_recipientProvId;
        /// <summary>
        /// The recipient region uses the same nine independent id, code and name values as the
        /// sender region, with no cross-check between levels.
        /// </summary>
        public string RecipientProvId
        {
            get { return m_recipientProvId; }
            set { m_recipientProvId = value; }
        }
        /// <summary>
        /// 收件人省份编码
        /// </summary>
        private string m_recipientProvCode;
        public string RecipientProvCode
        {
            get { return m_recipientProvCode; }
            set { m_recipientProvCode = value; }
        }
        /// <summary>
        /// 收件人省份名称
        /// </summary>
        private string m_recipientProvName;
        public string RecipientProvName
        {
            get { return m_recipientProvName; }
            set { m_recipientProvName = value; }
        }
        /// <summary>
        /// 收件人城市ID
        /// </summary>
        private string m_recipientCityId;
        public string RecipientCityId
        {
            get { return m_recipientCityId; }
            set { m_recipientCityId = value; }
        }
        /// <summary>
        /// 收件人城市编码
        /// </summary>
        private string m_recipientCityCode;
        public string RecipientCityCode
        {
            get { return m_recipientCityCode; }
            set { m_recipientCityCode = value; }
        }
        /// <summary>
        /// 收件人城市名称
        /// </summary>
        private string m_recipientCityName;
        public string RecipientCityName
        {
            get { return m_recipientCityName; }
            set { m_recipientCityName = value; }
        }
        /// <summary>
        /// 收件人区县ID
        /// </summary>
        private string m_recipientCountyId;
        public string RecipientCountyId
        {
            get { return m_recipientCountyId; }
            set { m_recipientCountyId = value; }
        }
        /// <summary>
        /// 收件人区县编码
        /// </summary>
        private string m_recipientCountyCode;
        public string RecipientCountyCode
        {
            get { return m_recipientCountyCode; }
            set { m_recipientCountyCode = value; }
        }
        /// <summary>
        /// 收件人区县名称
        /// </summary>
        private string m_recipientCountyName;
        public string RecipientCountyName
        {
            get { return m_recipientCountyName; }
            set { m_recipientCountyName = value; }
        }
        /// <summary>
        /// 揽件时间要求开始
        /// </summary>
        private DateTime? m_startCanvassTime;
        /// <summary>
        /// Both ends of the pickup window are nullable and can be set alone. The setters do not
        /// check that the start comes before the end.
        /// </summary>
        public DateTime? StartCanvassTime
        {
            get { return m_startCanvassTime; }
            set { m_startCanvassTime = value; }
        }
        /// <summary>
        /// 揽件时间要求结束
        /// </summary>
        private DateTime? m_endCanvassTime;
        public DateTime? EndCanvassTime
        {
            get { return m_endCanvassTime; }
            set { m_endCanvassTime = value; }
        }
        /// <summary>
        /// 到付金额
        /// </summary>
        private decimal? m_codFee;
        /// <summary>
        /// CodFee and OfferFee are decimal?, while PayAmount, GoodsFee and VoucherMoney further
        /// down are double?. C# has no implicit conversion between decimal and double, so adding,
        /// for example, CodFee to PayAmount needs an explicit cast.
        /// </summary>
        public decimal? CodFee
        {
            get { return m_codFee; }
            set { m_codFee = value; }
        }
        /// <summary>
        /// 保价金额
        /// </summary>
        private decimal? m_offerFee;
        public decimal? OfferFee
        {
            get { return m_offerFee; }
            set { m_offerFee = value; }
        }
        /// <summary>
        /// 物品总数量
        /// </summary>
        private int? m_goodsTotalQty;
        /// <summary>
        /// Stored as given. Nothing in this class computes GoodsTotalQty, GoodsTotalFee or
        /// GoodsTotalWeight from individual goods values such as GoodsFee or Weight.
        /// </summary>
        public int? GoodsTotalQty
        {
            get { return m_goodsTotalQty; }
            set { m_goodsTotalQty = value; }
        }
        /// <summary>
        /// 物品总价值
        /// </summary>
        private decimal? m_goodsTotalFee;
        public decimal? GoodsTotalFee
        {
            get { return m_goodsTotalFee; }
            set { m_goodsTotalFee = value; }
        }
        /// <summary>
        /// 物品总重量
        /// </summary>
        private double? m_goodsTotalWeight;
        /// <summary>
        /// GoodsTotalWeight and the later Weight property are both double? and stored separately.
        /// Neither is derived from the other.
        /// </summary>
        public double? GoodsTotalWeight
        {
            get { return m_goodsTotalWeight; }
            set { m_goodsTotalWeight = value; }
        }
        /// <summary>
        /// 物品类型编码
        /// </summary>
        private int? m_goodsType;
        /// <summary>
        /// GoodsType and SpecialGoodsType are nullable ints with no range check.
        /// </summary>
        public int? GoodsType
        {
            get { return m_goodsType; }
            set { m_goodsType = value; }
        }
        /// <summary>
        /// 特别注意物品类型
        /// </summary>
        private int? m_specialGoodsType;
        public int? SpecialGoodsType
        {
            get { return m_specialGoodsType; }
            set { m_specialGoodsType = value; }
        }
        /// <summary>
        /// 订单类型(1-普通订单, 2-联盟下单,6-揽件通知)
        /// </summary>
        private short? m_orderFlag;
        /// <summary>
        /// Separate from OrderTypeCode. Any short is accepted, including values outside the codes
        /// listed above, and null means unset.
        /// </summary>
        public short? OrderFlag
        {
            get { return m_orderFlag; }
            set { m_orderFlag = value; }
        }
        /// <summary>
        /// 是否包装服务
        /// </summary>
        private byte? m_isPackage;
        /// <summary>
        /// Like IsNewOrder, this byte is not limited to 0 and 1, and null is distinct from 0.
        /// </summary>
        public byte? IsPackage
        {
            get { return m_isPackage; }
            set { m_isPackage = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        /// <summary>
        /// 激活网点编码
        /// </summary>
        private string m_activatedOrgCode;
        /// <summary>
        /// ActivatedOrgCode and ActivatedOrgName are an unlinked code and name pair. The same holds
        /// for AssignOrgCode and AssignOrgName.
        /// </summary>
        public string ActivatedOrgCode
        {
            get { return m_activatedOrgCode; }
            set { m_activatedOrgCode = value; }
        }
        /// <summary>
        /// 激活网点名称
        /// </summary>
        private string m_activatedOrgName;
        public string ActivatedOrgName
        {
            get { return m_activatedOrgName; }
            set { m_activatedOrgName = value; }
        }
        /// <summary>
        /// 取消时间
        /// </summary>
        private DateTime? m_orderCancelTime;
        /// <summary>
        /// Nullable. Setting it does not change OrderStatus, so the cancel time and the status must
        /// be updated together by the caller.
        /// </summary>
        public DateTime? OrderCancelTime
        {
            get { return m_orderCancelTime; }
            set { m_orderCancelTime = value; }
        }
        /// <summary>
        /// 分拨网点编码
        /// </summary>
        private string m_assignOrgCode;
        public string AssignOrgCode
        {
            get { return m_assignOrgCode; }
            set { m_assignOrgCode = value; }
        }
        /// <summary>
        /// 分拨网点名称
        /// </summary>
        private string m_assignOrgName;
        public string AssignOrgName
        {
            get { return m_assignOrgName; }
            set { m_assignOrgName = value; }
        }
        /// <summary>
        /// 接单时间
        /// </summary>
        private DateTime? m_acceptTime;
        /// <summary>
        /// The acceptance details are time, user code and name, org code and name, mode, pickup
        /// employee and failure code. Each is independent and optional, and none is filled in when
        /// OrderStatus changes.
        /// </summary>
        public DateTime? AcceptTime
        {
            get { return m_acceptTime; }
            set { m_acceptTime = value; }
        }
        /// <summary>
        /// 接件员工号
        /// </summary>
        private string m_acceptUserCode;
        public string AcceptUserCode
        {
            get { return m_acceptUserCode; }
            set { m_acceptUserCode = value; }
        }
        /// <summary>
        /// 接件员工名称
        /// </summary>
        private string m_acceptUserName;
        public string AcceptUserName
        {
            get { return m_acceptUserName; }
            set { m_acceptUserName = value; }
        }
        /// <summary>
        /// 接件网点编码
        /// </summary>
        private string m_acceptOrgCode;
        public string AcceptOrgCode
        {
            get { return m_acceptOrgCode; }
            set { m_acceptOrgCode = value; }
        }
        /// <summary>
        /// 接件网点名称
        /// </summary>
        private string m_acceptOrgName;
        public string AcceptOrgName
        {
            get { return m_acceptOrgName; }
            set { m_acceptOrgName = value; }
        }
        /// <summary>
        /// 接件方式
        /// </summary>
        private short? m_acceptMode;
        /// <summary>
        /// AcceptMode is a nullable short with no check on its value.
        /// </summary>
        public short? AcceptMode
        {
            get { return m_acceptMode; }
            set { m_acceptMode = value; }
        }
        /// <summary>
        /// 接件人揽件员工号
        /// </summary>
        private string m_acceptCanvassEmpCode;
        public string AcceptCanvassEmpCode
        {
            get { return m_acceptCanvassEmpCode; }
            set { m_acceptCanvassEmpCode = value; }
        }
        /// <summary>
        /// 接件人揽件员工名称
        /// </summary>
        private string m_acceptCanvassEmpName;
        public string AcceptCanvassEmpName
        {
            get { return m_acceptCanvassEmpName; }
            set { m_acceptCanvassEmpName = value; }
        }
        /// <summary>
        /// 接件失败代码
        /// </summary>
        private string m_acceptFailureCode;
        /// <summary>
        /// Failure codes here and for pickup and sign-off are strings rather than numbers. Null or
        /// an empty string can both appear, and the class treats them as different values.
        /// </summary>
        public string AcceptFailureCode
        {
            get { return m_acceptFailureCode; }
            set { m_acceptFailureCode = value; }
        }
        /// <summary>
        /// 揽件时间
        /// </summary>
        private DateTime? m_canvassTime;
        /// <summary>
        /// The pickup details mirror the acceptance details: time, user, org, mode and failure
        /// code. All are stored independently.
        /// </summary>
        public DateTime? CanvassTime
        {
            get { return m_canvassTime; }
            set { m_canvassTime = value; }
        }
        /// <summary>
        /// 揽件员工号
        /// </summary>
        private string m_canvassUserCode;
        public string CanvassUserCode
        {
            get { return m_canvassUserCode; }
            set { m_canvassUserCode = value; }
        }
        /// <summary>
        /// 揽件员工名称
        /// </summary>
        private string m_canvassUserName;
        public string CanvassUserName
        {
            get { return m_canvassUserName; }
            set { m_canvassUserName = value; }
        }
        /// <summary>
        /// 揽件网点编码
        /// </summary>
        private string m_canvassOrgCode;
        public string CanvassOrgCode
        {
            get { return m_canvassOrgCode; }
            set { m_canvassOrgCode = value; }
        }
        /// <summary>
        /// 揽件网点名称
        /// </summary>
        private string m_canvassOrgName;
        public string CanvassOrgName
        {
            get { return m_canvassOrgName; }
            set { m_canvassOrgName = value; }
        }
        /// <summary>
        /// 揽件人员工code
        /// </summary>
        private string m_canvassEmpCode;
        /// <summary>
        /// CanvassEmpCode and CanvassEmpName are held in addition to CanvassUserCode and
        /// CanvassUserName. The class does not copy values between the two pairs.
        /// </summary>
        public string CanvassEmpCode
        {
            get { return m_canvassEmpCode; }
            set { m_canvassEmpCode = value; }
        }
        /// <summary>
        /// 揽件人员工名称
        /// </summary>
        private string m_canvassEmpName;
        public string CanvassEmpName
        {
            get { return m_canvassEmpName; }
            set { m_canvassEmpName = value; }
        }
        /// <summary>
        /// 揽件方式
        /// </summary>
        private short? m_canvassMode;
        /// <summary>
        /// Any short is accepted, and null means the pickup mode was not recorded.
        /// </summary>
        public short? CanvassMode
        {
            get { return m_canvassMode; }
            set { m_canvassMode = value; }
        }
        /// <summary>
        /// 揽件失败代码
        /// </summary>
        private string m_canvassFailureCode;
        public string CanvassFailureCode
        {
            get { return m_canvassFailureCode; }
            set { m_canvassFailureCode = value; }
        }
        /// <summary>
        /// 签收时间
        /// </summary>
        private DateTime? m_signoffTime;
        /// <summary>
        /// The sign-off and delivery values are time, delivery employee, delivery org and sign-off
        /// failure code. They are independent, optional and not linked to WaybillStatus.
        /// </summary>
        public DateTime? SignoffTime
        {
            get { return m_signoffTime; }
            set { m_signoffTime = value; }
        }
        /// <summary>
        /// 派件员工号
        /// </summary>
        private string m_deliveryEmpCode;
        public string DeliveryEmpCode
        {
            get { return m_deliveryEmpCode; }
            set { m_deliveryEmpCode = value; }
        }
        /// <summary>
        /// 派件员工名称
        /// </summary>
        private string m_deliveryEmpName;
        public string DeliveryEmpName
        {
            get { return m_deliveryEmpName; }
            set { m_deliveryEmpName = value; }
        }
        /// <summary>
        /// 派件网点编码
        /// </summary>
        private string m_deliveryOrgCode;
        public string DeliveryOrgCode
        {
            get { return m_deliveryOrgCode; }
            set { m_deliveryOrgCode = value; }
        }
        /// <summary>
        /// 派件网点名称
        /// </summary>
        private string m_deliveryOrgName;
        public string DeliveryOrgName
        {
            get { return m_deliveryOrgName; }
            set { m_deliveryOrgName = value; }
        }
        /// <summary>
        /// 签收失败代码
        /// </summary>
        private string m_signoffFailureCode;
        public string SignoffFailureCode
        {
            get { return m_signoffFailureCode; }
            set { m_signoffFailureCode = value; }
        }
        /// <summary>
        /// 入仓系统编码
        /// </summary>
        private string m_warehouseCode;
        /// <summary>
        /// WarehouseCode and WarehouseAddress are free strings with no lookup between them.
        /// </summary>
        public string WarehouseCode
        {
            get { return m_warehouseCode; }
            set { m_warehouseCode = value; }
        }
        /// <summary>
        /// 入仓地址
        /// </summary>
        private string m_warehouseAddress;
        public string WarehouseAddress
        {
            get { return m_warehouseAddress; }
            set { m_warehouseAddress = value; }
        }
        /// <summary>
        /// 反馈
        /// </summary>
        private string m_feedback;
        public string Feedback
        {
            get { return m_feedback; }
            set { m_feedback = value; }
        }
        /// <summary>
        /// 重量
        /// </summary>
        private double? m_weight;
        /// <summary>
        /// A double?, stored apart from GoodsTotalWeight, with no unit or sign check in this class.
        /// </summary>
        public double? Weight
        {
            get { return m_weight; }
            set { m_weight = value; }
        }
        /// <summary>
        /// 支付失败原因
        /// </summary>
        private string m_payFailedRemark;
        public string PayFailedRemark
        {
            get { return m_payFailedRemark; }
            set { m_payFailedRemark = value; }
        }
        /// <summary>
        /// 支付状态
        /// </summary>
        private short? m_payStatus;
        /// <summary>
        /// PayStatus, PayTime, PayAmount and PayFailedRemark are set independently. The class does
        /// not clear PayFailedRemark when PayStatus changes.
        /// </summary>
        public short? PayStatus
        {
            get { return m_payStatus; }
            set { m_payStatus = value; }
        }
        /// <summary>
        /// 支付时间
        /// </summary>
        private DateTime? m_payTime;
        public DateTime? PayTime
        {
            get { return m_payTime; }
            set { m_payTime = value; }
        }
        /// <summary>
        /// 支付金额
        /// </summary>
        private double? m_payAmount;
        /// <summary>
        /// PayAmount is double?, unlike the decimal? fee fields above, so combining it with CodFee
        /// or GoodsTotalFee needs an explicit conversion.
        /// </summary>
        public double? PayAmount
        {
            get { return m_payAmount; }
            set { m_payAmount = value; }
        }
        /// <summary>
        /// 物品名称
        /// </summary>
        private string m_goodsName;
        public string GoodsName
        {
            get { return m_goodsName; }
            set { m_goodsName = value; }
        }
        /// <summary>
        /// 物品价值
        /// </summary>
        private double? m_goodsFee;
        /// <summary>
        /// GoodsFee is double? while GoodsTotalFee is decimal?. Comparing or summing them requires
        /// a cast, and nothing here keeps them consistent.
        /// </summary>
        public double? GoodsFee
        {
            get { return m_goodsFee; }
            set { m_goodsFee = value; }
        }
        /// <summary>
        /// 代金卷金额
        /// </summary>
        private double? m_voucherMoney;
        /// <summary>
        /// VoucherMoney is nullable and never subtracted from PayAmount or any fee inside this
        /// class.
        /// </summary>
        public double? VoucherMoney
        {
            get { return m_voucherMoney; }
            set { m_voucherMoney = value; }
        }
        /// <summary>
        /// 是否分单(0：未分单;1：分单;3该单被删除)
        /// </summary>
        private int? m_dispersionOrderFlag;
        /// <summary>
        /// Nullable int. Any value is stored, including ones outside the listed codes, and null is
        /// different from 0.
        /// </summary>
        public int? DispersionOrderFlag
        {
            get { return m_dispersionOrderFlag; }
            set { m_dispersionOrderFlag = value; }
        }
    }
}
