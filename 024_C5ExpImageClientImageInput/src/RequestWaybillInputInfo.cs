/*
 * Carries everything entered for one waybill as a request object on top of BaseCreateInfo. That
 * covers identity and type, pickup details, sender and receiver contacts, goods, weight and
 * package size, payment and charges, a list of value-added services, sign-off data, and the
 * device, address, version and upload state of the submission. Every property only reads and
 * writes its backing field, so no value is computed from another and nothing is validated. Only
 * ExpType "10", DeviceType "PC" and an empty service list have initial values; numeric fields
 * start at 0 and other strings at null.
 */
using System.Collections.Generic;

namespace C5.ExpImage.Client.ImageInput
{
    public class RequestWaybillInputInfo : BaseCreateInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        private string waybillNo;
        /// <summary>
        /// The waybill number is held unchanged, with no trimming and no check for null or empty.
        /// </summary>
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }
        /// <summary>
        /// 运单类型
        /// </summary>
        private string billType;
        public string BillType
        {
            get { return billType; }
            set { billType = value; }
        }
        /// <summary>
        /// 揽件机构
        /// </summary>
        private string sourceOrgCode;
        public string SourceOrgCode
        {
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }
        /// <summary>
        /// 揽件时间
        /// </summary>
        private string sendTime;
        /// <summary>
        /// Pickup time is kept as a string here, unlike the nullable DateTime bounds used by
        /// BillInputCriterion, so its format is whatever the caller writes.
        /// </summary>
        public string SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }
        /// <summary>
        /// 揽件员编号
        /// </summary>
        private string takingEmpCode;
        public string TakingEmpCode
        {
            get { return takingEmpCode; }
            set { takingEmpCode = value; }
        }
        /// <summary>
        /// 揽件员姓名
        /// </summary>
        private string takingEmpName;
        public string TakingEmpName
        {
            get { return takingEmpName; }
            set { takingEmpName = value; }
        }
        /// <summary>
        /// 发件人客户编码
        /// </summary>
        private string senderCustomerCode;
        public string SenderCustomerCode
        {
            get { return senderCustomerCode; }
            set { senderCustomerCode = value; }
        }
        /// <summary>
        /// 发件人客户名称
        /// </summary>
        private string senderCustomerName;
        public string SenderCustomerName
        {
            get { return senderCustomerName; }
            set { senderCustomerName = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        private string senderName;
        public string SenderName
        {
            get { return senderName; }
            set { senderName = value; }
        }
        /// <summary>
        /// 公司
        /// </summary>
        private string senderCorp;
        public string SenderCorp
        {
            get { return senderCorp; }
            set { senderCorp = value; }
        }
        /// <summary>
        /// 省
        /// </summary>
        private string senderProv;
        public string SenderProv
        {
            get { return senderProv; }
            set { senderProv = value; }
        }
        /// <summary>
        /// 市
        /// </summary>
        private string senderCity;
        public string SenderCity
        {
            get { return senderCity; }
            set { senderCity = value; }
        }
        /// <summary>
        /// 区
        /// </summary>
        private string senderTown;
        public string SenderTown
        {
            get { return senderTown; }
            set { senderTown = value; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        private string senderApp;
        public string SenderApp
        {
            get { return senderApp; }
            set { senderApp = value; }
        }
        /// <summary>
        /// 固定电话
        /// </summary>
        private string senderMobilePhone;
        public string SenderMobilePhone
        {
            get { return senderMobilePhone; }
            set { senderMobilePhone = value; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        private string senderTel;
        public string SenderTel
        {
            get { return senderTel; }
            set { senderTel = value; }
        }
        /// <summary>
        /// 物品
        /// </summary>
        private string goods;
        /// <summary>
        /// 物品数量
        /// </summary>
        private int goodsNumber;
        /// <summary>
        /// Count of goods as an int, starting at 0. The setter does not reject negative values.
        /// </summary>
        public int GoodsNumber
        {
            get { return goodsNumber; }
            set { goodsNumber = value; }
        }
        /// <summary>
        /// Free-text goods description, independent of GoodsNumber; setting one does not touch the
        /// other.
        /// </summary>
        public string Goods
        {
            get { return goods; }
            set { goods = value; }
        }
        /// <summary>
        /// 收件客户
        /// </summary>
        private string receiverCustomerCode;
        /// <summary>
        /// The receiver block mirrors the sender block but keeps only a customer code, with no
        /// customer name.
        /// </summary>
        public string ReceiverCustomerCode
        {
            get { return receiverCustomerCode; }
            set { receiverCustomerCode = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        private string receiverName;
        public string ReceiverName
        {
            get { return receiverName; }
            set { receiverName = value; }
        }
        /// <summary>
        /// 公司
        /// </summary>
        private string receiverCorp;
        public string ReceiverCorp
        {
            get { return receiverCorp; }
            set { receiverCorp = value; }
        }
        /// <summary>
        /// 省
        /// </summary>
        private string receiverProv;
        public string ReceiverProv
        {
            get { return receiverProv; }
            set { receiverProv = value; }
        }
        /// <summary>
        /// 市
        /// </summary>
        private string receiverCity;
        public string ReceiverCity
        {
            get { return receiverCity; }
            set { receiverCity = value; }
        }
        /// <summary>
        /// 区
        /// </summary>
        private string receiverTown;
        public string ReceiverTown
        {
            get { return receiverTown; }
            set { receiverTown = value; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        private string receiverApp;
        public string ReceiverApp
        {
            get { return receiverApp; }
            set { receiverApp = value; }
        }
        /// <summary>
        /// 固定电话
        /// </summary>
        private string receiverMobilePhone;
        public string ReceiverMobilePhone
        {
            get { return receiverMobilePhone; }
            set { receiverMobilePhone = value; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        private string receiverTel;
        public string ReceiverTel
        {
            get { return receiverTel; }
            set { receiverTel = value; }
        }
        /// <summary>
        /// 目的地机构
        /// </summary>
        private string desOrgCode;
        public string DesOrgCode
        {
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        private string businessTypeCode;
        public string BusinessTypeCode
        {
            get { return businessTypeCode; }
            set { businessTypeCode = value; }
        }
        /// <summary>
        /// 快递内容
        /// </summary>
        private string expressContentCode;
        public string ExpressContentCode
        {
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }
        /// <summary>
        /// 时效类型
        /// </summary>
        private string effectiveTypeCode;
        public string EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }

        private string businessDomainCode;
        public string BusinessDomainCode
        {
            get { return businessDomainCode; }
            set { businessDomainCode = value; }
        }
         
        /// <summary>
        /// 付款方式
        /// </summary>
        private string payType;
        public string PayType
        {
            get { return payType; }
            set { payType = value; }
        }
        /// <summary>
        /// 计费重量
        /// </summary>
        private double inputWeight;
        /// <summary>
        /// The charging weight is stored as given. Nothing here derives it from the package
        /// dimensions or from Volume.
        /// </summary>
        public double InputWeight
        {
            get { return inputWeight; }
            set { inputWeight = value; }
        }
        /// <summary>
        /// 包装物长
        /// </summary>
        private double pkgLength;
        public double PkgLength
        {
            get { return pkgLength; }
            set { pkgLength = value; }
        }
        /// <summary>
        /// 包装物宽
        /// </summary>
        private double pkgWidth;
        public double PkgWidth
        {
            get { return pkgWidth; }
            set { pkgWidth = value; }
        }
        /// <summary>
        /// 包装物高
        /// </summary>
        private double pkgHeight;
        public double PkgHeight
        {
            get { return pkgHeight; }
            set { pkgHeight = value; }
        }
        /// <summary>
        /// 体积
        /// </summary>
        private double volume;
        /// <summary>
        /// Volume is a separate field and is not calculated from PkgLength, PkgWidth and PkgHeight.
        /// With 10, 20 and 30 set, Volume stays 0 until a caller assigns 6000 or another value.
        /// </summary>
        public double Volume
        {
            get { return volume; }
            set { volume = value; }
        }
        /// <summary>
        /// 短信通知
        /// </summary>
        private string smsFlag;
        /// <summary>
        /// The SMS flag is a string, not a bool, so its accepted values are decided by the code
        /// that reads it.
        /// </summary>
        public string SmsFlag
        {
            get { return smsFlag; }
            set { smsFlag = value; }
        }
        /// <summary>
        /// 物品价值
        /// </summary>
        private double goodsValue;
        public double GoodsValue
        {
            get { return goodsValue; }
            set { goodsValue = value; }
        }
        /// <summary>
        /// 总金额
        /// </summary>
        private double toatalAmt;
        /// <summary>
        /// The total is stored, not derived. With TransAmt 12.5 and IncrementAmt 3, ToatalAmt
        /// remains 0 unless it is set to 15.5 explicitly.
        /// </summary>
        public double ToatalAmt
        {
            get { return toatalAmt; }
            set { toatalAmt = value; }
        }
        /// <summary>
        /// 运费金额
        /// </summary>
        private double transAmt;
        public double TransAmt
        {
            get { return transAmt; }
            set { transAmt = value; }
        }
        /// <summary>
        /// 增值费
        /// </summary>
        private double incrementAmt;
        /// <summary>
        /// Overall value-added fee. It is not kept in step with the IncrementAmt of each entry in
        /// ExpIncrementServices, so adding a service leaves this number unchanged.
        /// </summary>
        public double IncrementAmt
        {
            get { return incrementAmt; }
            set { incrementAmt = value; }
        }
        /// <summary>
        /// Created with the object, so ExpIncrementServices is an empty list rather than null on a
        /// fresh instance, and callers can add to it directly. The setter can still replace it with
        /// another list or with null.
        /// </summary>
        private List<ExpIncrementServiceInfo> expIncrementServices = new List<ExpIncrementServiceInfo>();
        public List<ExpIncrementServiceInfo> ExpIncrementServices
        {
            // Returns the stored list itself, so changes made through the returned reference show
            // up in this object.
            get { return expIncrementServices; }
            set { expIncrementServices = value; }
        }
        /// <summary>
        /// 签收人
        /// </summary>
        private string receiverSignoff;
        public string ReceiverSignoff
        {
            get { return receiverSignoff; }
            set { receiverSignoff = value; }
        }
        /// <summary>
        /// 身份证ID
        /// </summary>
        private string receiverIdNo;
        /// <summary>
        /// The receiver's ID number is kept as plain text with no format check.
        /// </summary>
        public string ReceiverIdNo
        {
            get { return receiverIdNo; }
            set { receiverIdNo = value; }
        }
        
        /// <summary>
        /// 备注
        /// </summary>
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        private int opCode;
        /// <summary>
        /// OpCode is an int starting at 0. AuxOpCode below is a separate string that starts null in
        /// this class, unlike the "NEW" default in BillInputCriterion.
        /// </summary>
        public int OpCode
        {
            get { return opCode; }
            set { opCode = value; }
        }
        /// <summary>
        /// 备用操作标志
        /// </summary>
        private string auxOpCode;
        public string AuxOpCode
        {
            get { return auxOpCode; }
            set { auxOpCode = value; }
        }
        /// <summary>
        /// Backing field for ExpType. Every new instance starts with "10", and the setter accepts
        /// any string.
        /// </summary>
        private string expType = "10";
        /// <summary>
        /// 运单来源类型
        /// </summary>
        public string ExpType { get { return expType; } set { expType = value; } }
        /// <summary>
        /// 设备类型：PC、IPAD、IPHONE  
        /// </summary>
        private string deviceType = "PC";
        /// <summary>
        /// Defaults to "PC". The setter does not limit values to the device names listed in the
        /// comment.
        /// </summary>
        public string DeviceType { get { return deviceType; } set { deviceType = value; } }
        /// <summary>
        /// 接收请求机器ip
        /// </summary>
        private string ipAddress;
        /// <summary>
        /// The machine address is a plain string; no parsing or format check is done.
        /// </summary>
        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        private string versionNo;
        /// <summary>
        /// The version string is stored as given; no comparison or parsing happens here.
        /// </summary>
        public string VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }
        /// <summary>
        /// Backing field for UploadStatus with no initializer. A new instance therefore holds null,
        /// not "0", until the upload code sets it.
        /// </summary>
        private string uploadStatus;
        /// <summary>
        /// 上传状态 0：添加，1：正在上传，2：上传成功，3：上传失败
        /// </summary>
        public string UploadStatus
        {
            get { return uploadStatus; }
            set { uploadStatus = value; }
        }
    }
}
