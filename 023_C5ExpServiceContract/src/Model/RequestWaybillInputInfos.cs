/*
 * Holds one waybill request as a flat set of sender, receiver, goods, size, charge and status
 * values. Each value sits in a private field behind a get/set property that stores and returns it
 * unchanged. No property validates, trims, parses or derives anything, so the length limits, code
 * lists and totals noted beside the fields hold only if whoever fills the object keeps them. A new
 * instance starts with an empty increment-service list and fixed type, device and GIS-flag
 * defaults. Every other reference field starts null and every number starts at 0.
 */
using System;
using System.Collections.Generic;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// Derives from BaseCreateInfos, so whatever that base declares travels with these fields. This
    /// class declares no constructor and gets its defaults only from field initializers.
    /// </summary>
    public class RequestWaybillInputInfos : BaseCreateInfos
    {
        /// <summary>
        /// Nothing in this class checks the width given in each trailing comment. An 11-character
        /// waybill number, for example, is kept only if the caller checks it before assigning.
        /// </summary>
        private string waybillNo;//string(11) 运单编号
        private string billType;//number(6,0) 运单类型 ,E:E邮宝,JL: 经济快件
        private string sourceOrgCode;//string(20) 发货网点 ,必须是邮区编码
        /// <summary>
        /// The send time is a string, not a DateTime. No format is imposed or parsed here, and an
        /// unset value is null rather than a minimum date.
        /// </summary>
        private string sendTime;//date 发货时间
        private string takingEmpCode;//string(20) 揽件员代码
        private string takingEmpName;//string(20) 揽件员名称
        private string senderCustomerCode;//string(30) 寄件客户编码
        private string senderCustomerName;//string(30) 寄件客户或商家名称
        private string senderName;//string(30) 寄件人姓名（联系人）
        private string senderCorp;//string(100) 寄件人单位
        private string senderProv;//string(100) 寄件人所在省,数据同步省、市、区 
        private string senderCity;//string(100) 寄件人所在市
        private string senderTown;//string(100) 寄件人所在区
        private string senderApp;//string(200) 寄件人详细地址
        private string senderMobilePhone;//string(50)寄件人手机号码
        private string senderTel;//string(50)寄件人固定电话
        private string goods;//string(150) 货物名称
        /// <summary>
        /// Goods count is an int, so an unset count reads as 0 and cannot be told apart from an
        /// explicit zero.
        /// </summary>
        private int goodsNumber;//number(32) 货物数量
        private string receiverCustomerCode;//String（30） 收件人客户代码
        private string receiverName;//string(30) 收件人姓名（联系人）
        private string receiverCorp;//string(100) 收件人单位
        private string receiverProv;//string(100) 收件人所在省
        private string receiverCity;//string(100) 收件人所在市
        private string receiverTown;//string(100) 收件人所在区
        private string receiverApp;//string(200) 收件人详细地址
        private string receiverMobilePhone;//string(50)收件人手机号码
        private string receiverTel;//string(50)收件人固定电话
        private string desOrgCode;//string(20) 目的网点,邮区编码
        /// <summary>
        /// Business type, content type, pay type and the other codes are strings. "1" and "01"
        /// therefore count as different values, and any code outside the listed set is accepted.
        /// </summary>
        private string businessTypeCode;//string(20) 业务类别,1： 国际(含港澳台）业务， 2 ：国内异地业务， 3 ：同城当日达， 4 ： 同城次晨达
        private string expressContentCode;//string(10)  快件内件类型,1: 文件, 2: 包裹
        private string effectiveTypeCode;//string(10) 时效类型
        private string businessDomainCode;//string(10) 业务域
        private string payType;//string(10) 付款方式/付费方式 	1:寄付;2:到付;3:第三方付款;
        private double inputWeight;//number(11,3) 重量（输入重量，单位kg）
        private double pkgLength;//number(22,0) 包装长度
        private double pkgWidth;//number(22,0) 包装宽度
        private double pkgHeight;//number(22,0) 包装高度
        /// <summary>
        /// Volume is stored on its own and is never computed from the package dimensions. Setting
        /// PkgLength 10, PkgWidth 20 and PkgHeight 30 on a new instance leaves Volume at 0 until it
        /// is assigned.
        /// </summary>
        private double volume;//number(11,3) 体积
        private string smsFlag;//string(10) 是否短信通知0:否,1: 是
        private double goodsValue;//number(11,3) 托寄物声明价值
        /// <summary>
        /// The total is independent too. With TransAmt 12 and IncrementAmt 3, the total stays at
        /// whatever was assigned (0 by default), so callers must add the parts themselves if they
        /// want the sum here.
        /// </summary>
        private double toatalAmt;//number(23,3) 应收费用总额，  运费、报价、保价、其他费用 总计
        private double transAmt;//number(23,3) 应收运费
        private double incrementAmt;//number 增值服务费
        private string receiverSignoff;//string(20) 签名,判断是否需要签名，0：不需要签名。1：需要签名。
        private string receiverIdNo;//string(30) 收件人身份证
        private string remark;//string (100) 备注
        private string status;//String (2) 订单状态 新：0 审核：1 反审：2 删除：3 作废：4 拦截：5 退货：6 修改：7
        private string auxOpCode;//string(20) 业务员代码
        /// <summary>
        /// The operator code is an int while the salesperson code beside it is a string. A code
        /// with leading zeros or letters cannot be held in the operator field.
        /// </summary>
        private int opCode;//number(20) 操作员	
        /// <summary>
        /// Version number and IP address have no initializer in this class, so they start as null.
        /// </summary>
        private string versionNo;//String	版本号
        private string ipAddress;//String	本机IP地址
        /// <summary>
        /// The list starts empty, so items can be added to a fresh object without a null check. The
        /// setter stores the caller's list reference itself, so later changes to that list show
        /// through this object. Assigning null replaces the empty list with null.
        /// </summary>
        private List<ExpIncrementServiceInfo> expIncrementServices = new List<ExpIncrementServiceInfo> { };
        #region 新增
        public List<ExpIncrementServiceInfo> ExpIncrementServices { get => expIncrementServices; set => expIncrementServices = value; }
        /// <summary>
        /// These properties read fields declared further down the class. Declaration order does not
        /// matter here, and field initializers run before any constructor body, so a new instance
        /// already returns the defaults.
        /// </summary>
        public string ExpType { get => expType; set => expType = value; }
        public string DeviceType { get => deviceType; set => deviceType = value; }
        public string IsGisSuccess { get => isGisSuccess; set => isGisSuccess = value; }
        #endregion
        #region 加过waybillinput,requestwaybillinput
        public string WaybillNo { get => waybillNo; set => waybillNo = value; }
        public string BillType { get => billType; set => billType = value; }
        public string SourceOrgCode { get => sourceOrgCode; set => sourceOrgCode = value; }
        public string SendTime { get => sendTime; set => sendTime = value; }
        public string TakingEmpCode { get => takingEmpCode; set => takingEmpCode = value; }
        public string TakingEmpName { get => takingEmpName; set => takingEmpName = value; }
        public string SenderCustomerCode { get => senderCustomerCode; set => senderCustomerCode = value; }
        public string SenderCustomerName { get => senderCustomerName; set => senderCustomerName = value; }
        public string SenderName { get => senderName; set => senderName = value; }
        public string SenderCorp { get => senderCorp; set => senderCorp = value; }
        public string SenderProv { get => senderProv; set => senderProv = value; }
        public string SenderCity { get => senderCity; set => senderCity = value; }
        public string SenderTown { get => senderTown; set => senderTown = value; }
        public string SenderApp { get => senderApp; set => senderApp = value; }
        public string SenderMobilePhone { get => senderMobilePhone; set => senderMobilePhone = value; }
        public string SenderTel { get => senderTel; set => senderTel = value; }
        public string Goods { get => goods; set => goods = value; }
        public int GoodsNumber { get => goodsNumber; set => goodsNumber = value; }
        public string ReceiverCustomerCode { get => receiverCustomerCode; set => receiverCustomerCode = value; }
        public string ReceiverName { get => receiverName; set => receiverName = value; }
        public string ReceiverCorp { get => receiverCorp; set => receiverCorp = value; }
        public string ReceiverProv { get => receiverProv; set => receiverProv = value; }
        public string ReceiverCity { get => receiverCity; set => receiverCity = value; }
        public string ReceiverTown { get => receiverTown; set => receiverTown = value; }
        public string ReceiverApp { get => receiverApp; set => receiverApp = value; }
        public string ReceiverMobilePhone { get => receiverMobilePhone; set => receiverMobilePhone = value; }
        public string ReceiverTel { get => receiverTel; set => receiverTel = value; }
        public string DesOrgCode { get => desOrgCode; set => desOrgCode = value; }
        public string BusinessTypeCode { get => businessTypeCode; set => businessTypeCode = value; }
        public string ExpressContentCode { get => expressContentCode; set => expressContentCode = value; }
        public string EffectiveTypeCode { get => effectiveTypeCode; set => effectiveTypeCode = value; }
        public string BusinessDomainCode { get => businessDomainCode; set => businessDomainCode = value; }
        public string PayType { get => payType; set => payType = value; }
        public double InputWeight { get => inputWeight; set => inputWeight = value; }
        public double PkgLength { get => pkgLength; set => pkgLength = value; }
        public double PkgWidth { get => pkgWidth; set => pkgWidth = value; }
        public double PkgHeight { get => pkgHeight; set => pkgHeight = value; }
        public double Volume { get => volume; set => volume = value; }
        public string SmsFlag { get => smsFlag; set => smsFlag = value; }
        public double GoodsValue { get => goodsValue; set => goodsValue = value; }
        public double ToatalAmt { get => toatalAmt; set => toatalAmt = value; }
        public double TransAmt { get => transAmt; set => transAmt = value; }
        public double IncrementAmt { get => incrementAmt; set => incrementAmt = value; }
        public string ReceiverSignoff { get => receiverSignoff; set => receiverSignoff = value; }
        public string ReceiverIdNo { get => receiverIdNo; set => receiverIdNo = value; }
        public string Remark { get => remark; set => remark = value; }
        public string Status { get => status; set => status = value; }
        public int OpCode { get => opCode; set => opCode = value; }
        public string AuxOpCode { get => auxOpCode; set => auxOpCode = value; }
        public string VersionNo { get => versionNo; set => versionNo = value; }
        public string IpAddress { get => ipAddress; set => ipAddress = value; }
        #endregion
        /// <summary>
        /// Every new instance starts with type "10", device "PC" and GIS flag "0". Callers needing
        /// other values must assign them after construction.
        /// </summary>
        private string expType = "10";
        private string deviceType = "PC";
        private string isGisSuccess = "0";

        /// <summary>
        /// Upload status has no default and nothing in this class changes it, so it stays null
        /// until a caller sets it.
        /// </summary>
        private string uploadStatus;
        public string UploadStatus
        {
            get { return uploadStatus; }
            set { uploadStatus = value; }
        }
    }
}
