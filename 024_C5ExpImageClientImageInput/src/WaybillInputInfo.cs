using System.Collections.Generic;

namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// Can手持运单终端录入单票
    /// </summary>
    public class WaybillInputInfo : BaseUploadInfo
    {
        /// <summary>
        /// 设备类型(PC)
        /// </summary>
        private string deviceType = "PC";
        /// <summary>
        /// 设备类型(PC)
        /// </summary>
        public string DeviceType
        {
            // Every new record starts with DeviceType set to "PC". The setter takes any value,
            // including null, with no check.
            get { return deviceType; }
            set { deviceType = value; }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        private string ipAddress = "";
        /// <summary>
        /// IP地址
        /// </summary>
        public string IpAddress
        {
            // Starts as an empty string rather than null, so a read before any set gives "".
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        /// <summary>
        /// length 20    运单号
        /// </summary>        
        private string waybillNo;
        /// <summary>
        /// length 20    运单号
        /// </summary>        
        public string WaybillNo
        {
            // The setter does not enforce the 20-character length in the summary. A longer value
            // is stored unchanged, and the same holds for every stated length in this class.
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// length 2     单号类型    0-标准运单    1-纯二维码
        /// </summary>        
        private string billType;
        /// <summary>
        /// length 2     单号类型    0-标准运单    1-纯二维码
        /// </summary>        
        public string BillType
        {
            // The codes are kept as text, so checks must compare against the strings "0" and "1",
            // not numbers.
            get { return billType; }
            set { billType = value; }
        }

        /// <summary>
        /// length 8     寄件网点编码
        /// </summary>        
        private string sourceOrgCode;
        /// <summary>
        /// length 8     寄件网点编码
        /// </summary>        
        public string SourceOrgCode
        {
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }

        /// <summary>
        /// length 19    收件时间  yyyy-MM-dd HH:mm:ss
        /// </summary>        
        private string sendTime;
        /// <summary>
        /// length 19    收件时间  yyyy-MM-dd HH:mm:ss
        /// </summary>        
        public string SendTime
        {
            // The value is held as text, not DateTime, so nothing is parsed or validated here. The
            // pattern yyyy-MM-dd HH:mm:ss always gives 19 characters: 4+1+2+1+2 for the date, 1
            // for the space, and 2+1+2+1+2 for the time.
            get { return sendTime; }
            set { sendTime = value; }
        }

        /// <summary>
        /// length 20    揽件员编码
        /// </summary>        
        private string takingEmpCode;
        /// <summary>
        /// length 20    揽件员编码
        /// </summary>        
        public string TakingEmpCode
        {
            get { return takingEmpCode; }
            set { takingEmpCode = value; }
        }

        /// <summary>
        /// length 20    揽件员姓名
        /// </summary>        
        private string takingEmpName;
        /// <summary>
        /// length 20    揽件员姓名
        /// </summary>        
        public string TakingEmpName
        {
            get { return takingEmpName; }
            set { takingEmpName = value; }
        }

        /// <summary>
        /// length 30    寄件方客户编码
        /// </summary>        
        private string senderCustomerCode;
        /// <summary>
        /// length 30    寄件方客户编码
        /// </summary>        
        public string SenderCustomerCode
        {
            get { return senderCustomerCode; }
            set { senderCustomerCode = value; }
        }

        /// <summary>
        /// length 100    寄件方客户名称
        /// </summary>        
        private string senderCustomerName;
        /// <summary>
        /// length 100    寄件方客户名称
        /// </summary>        
        public string SenderCustomerName
        {
            get { return senderCustomerName; }
            set { senderCustomerName = value; }
        }

        /// <summary>
        /// length 50    发件人姓名
        /// </summary>        
        private string senderName;
        /// <summary>
        /// length 50    发件人姓名
        /// </summary>        
        public string SenderName
        {
            get { return senderName; }
            set { senderName = value; }
        }

        /// <summary>
        /// length 100    发件人公司
        /// </summary>        
        private string senderCorp;
        /// <summary>
        /// length 100    发件人公司
        /// </summary>        
        public string SenderCorp
        {
            get { return senderCorp; }
            set { senderCorp = value; }
        }

        /// <summary>
        /// length 10    发件方-省
        /// </summary>        
        private string senderProv;
        /// <summary>
        /// length 10    发件方-省
        /// </summary>        
        public string SenderProv
        {
            get { return senderProv; }
            set { senderProv = value; }
        }

        /// <summary>
        /// length 10    发件方-市
        /// </summary>        
        private string senderCity;
        /// <summary>
        /// length 10    发件方-市
        /// </summary>        
        public string SenderCity
        {
            get { return senderCity; }
            set { senderCity = value; }
        }

        /// <summary>
        /// length 10    发件方-区
        /// </summary>        
        private string senderTown;
        /// <summary>
        /// length 10    发件方-区
        /// </summary>        
        public string SenderTown
        {
            get { return senderTown; }
            set { senderTown = value; }
        }

        /// <summary>
        /// length 100   发件方-详细地址
        /// </summary>        
        private string senderApp;
        /// <summary>
        /// length 100   发件方-详细地址
        /// </summary>        
        public string SenderApp
        {
            get { return senderApp; }
            set { senderApp = value; }
        }

        /// <summary>
        /// length 20    发件方手机
        /// </summary>        
        private string senderMobilePhone;
        /// <summary>
        /// length 20    发件方手机
        /// </summary>        
        public string SenderMobilePhone
        {
            get { return senderMobilePhone; }
            set { senderMobilePhone = value; }
        }

        /// <summary>
        /// length 20    发件方电话
        /// </summary>        
        private string senderTel;
        /// <summary>
        /// length 20    发件方电话
        /// </summary>        
        public string SenderTel
        {
            get { return senderTel; }
            set { senderTel = value; }
        }

        /// <summary>
        /// length 200   物品名称
        /// </summary>        
        private string goods;
        /// <summary>
        /// length 200   物品名称
        /// </summary>        
        public string Goods
        {
            get { return goods; }
            set { goods = value; }
        }

        /// <summary>
        /// length 4     物品数量 默认为1
        /// </summary>        
        private int goodsNumber;
        /// <summary>
        /// length 4     物品数量 默认为1
        /// </summary>        
        public int GoodsNumber
        {
            get { return goodsNumber; }
            set { goodsNumber = value; }
        }

        /// <summary>
        /// length 30    收件方客户编码
        /// </summary>        
        private string receiverCustomerCode;
        /// <summary>
        /// length 30    收件方客户编码
        /// </summary>        
        public string ReceiverCustomerCode
        {
            get { return receiverCustomerCode; }
            set { receiverCustomerCode = value; }
        }

        /// <summary>
        /// length 50    收件方-收件人
        /// </summary>        
        private string receiverName;
        /// <summary>
        /// length 50    收件方-收件人
        /// </summary>        
        public string ReceiverName
        {
            get { return receiverName; }
            set { receiverName = value; }
        }

        /// <summary>
        /// length 100   收件方-公司
        /// </summary>        
        private string receiverCorp;
        /// <summary>
        /// length 100   收件方-公司
        /// </summary>        
        public string ReceiverCorp
        {
            get { return receiverCorp; }
            set { receiverCorp = value; }
        }

        /// <summary>
        /// length 10    收件方-省
        /// </summary>        
        private string receiverProv;
        /// <summary>
        /// length 10    收件方-省
        /// </summary>        
        public string ReceiverProv
        {
            get { return receiverProv; }
            set { receiverProv = value; }
        }

        /// <summary>
        /// length 10    收件方-市
        /// </summary>        
        private string receiverCity;
        /// <summary>
        /// length 10    收件方-市
        /// </summary>        
        public string ReceiverCity
        {
            get { return receiverCity; }
            set { receiverCity = value; }
        }

        /// <summary>
        /// length 10    收件方-区
        /// </summary>        
        private string receiverTown;
        /// <summary>
        /// length 10    收件方-区
        /// </summary>        
        public string ReceiverTown
        {
            get { return receiverTown; }
            set { receiverTown = value; }
        }

        /// <summary>
        /// length 100   收件方-详细地址。
        /// </summary>        
        private string receiverApp;
        /// <summary>
        /// length 100   收件方-详细地址。
        /// </summary>        
        public string ReceiverApp
        {
            get { return receiverApp; }
            set { receiverApp = value; }
        }

        /// <summary>
        /// length 20    收件方-手机
        /// </summary>        
        private string receiverMobilePhone;
        /// <summary>
        /// length 20    收件方-手机
        /// </summary>        
        public string ReceiverMobilePhone
        {
            get { return receiverMobilePhone; }
            set { receiverMobilePhone = value; }
        }

        /// <summary>
        /// length 20    收件方-电话
        /// </summary>        
        private string receiverTel;
        /// <summary>
        /// length 20    收件方-电话
        /// </summary>        
        public string ReceiverTel
        {
            get { return receiverTel; }
            set { receiverTel = value; }
        }

        /// <summary>
        /// length 8     目的网点
        /// </summary>        
        private string desOrgCode;
        /// <summary>
        /// length 8     目的网点
        /// </summary>        
        public string DesOrgCode
        {
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }

        /// <summary>
        /// length 2     业务类型编码   
        /// </summary>        
        private string businessTypeCode;
        /// <summary>
        /// length 2     业务类型编码   
        /// </summary>        
        public string BusinessTypeCode
        {
            get { return businessTypeCode; }
            set { businessTypeCode = value; }
        }

        /// <summary>
        /// length 2     快件内部编码   
        /// </summary>        
        private string expressContentCode;
        /// <summary>
        /// length 2     快件内部编码   
        /// </summary>        
        public string ExpressContentCode
        {
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }

        /// <summary>
        /// length 2     时效产品编码
        /// </summary>        
        private string effectiveTypeCode;
        /// <summary>
        /// length 2     时效产品编码
        /// </summary>        
        public string EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }

        /// <summary>
        /// length 2     业务领域编码
        /// </summary>        
        private string businessDomainCode;
        /// <summary>
        /// length 2     业务领域编码
        /// </summary>        
        public string BusinessDomainCode
        {
            get { return businessDomainCode; }
            set { businessDomainCode = value; }
        }

        /// <summary>
        /// length 2     付费类型
        /// </summary>        
        private string payType;
        /// <summary>
        /// length 2     付费类型
        /// </summary>        
        public string PayType
        {
            // The code is kept as text and the setter applies no list of allowed values.
            get { return payType; }
            set { payType = value; }
        }

        /// <summary>
        /// number(3,2)  计费重量
        /// </summary>        
        private double inputWeight;
        /// <summary>
        /// number(3,2)  计费重量
        /// </summary>        
        public double InputWeight
        {
            // A double has no fixed scale, so the two decimal places in the summary are not
            // applied here. A value such as 1.234 stays 1.234 until the caller rounds it.
            get { return inputWeight; }
            set { inputWeight = value; }
        }

        /// <summary>
        /// number(3,2)  长
        /// </summary>        
        private double pkgLength;
        /// <summary>
        /// number(3,2)  长
        /// </summary>        
        public double PkgLength
        {
            // Dimensions are stored as given. Like the weight, they are not rounded or checked
            // here.
            get { return pkgLength; }
            set { pkgLength = value; }
        }

        /// <summary>
        /// number(3,2)  宽
        /// </summary>        
        private double pkgWidth;
        /// <summary>
        /// number(3,2)  宽
        /// </summary>        
        public double PkgWidth
        {
            get { return pkgWidth; }
            set { pkgWidth = value; }
        }

        /// <summary>
        /// number(3,2)  高
        /// </summary>        
        private double pkgHeight;
        /// <summary>
        /// number(3,2)  高
        /// </summary>        
        public double PkgHeight
        {
            get { return pkgHeight; }
            set { pkgHeight = value; }
        }

        /// <summary>
        /// number(3,2)  体积
        /// </summary>        
        private double volume;
        /// <summary>
        /// number(3,2)  体积
        /// </summary>        
        public double Volume
        {
            // Volume is a separate field and is never computed from PkgLength, PkgWidth and
            // PkgHeight. Setting those to 10, 20 and 30 leaves Volume at its old value, which is 0
            // on a new record.
            get { return volume; }
            set { volume = value; }
        }

        /// <summary>
        /// length 2  收件短信通知 
        /// </summary>        
        private string smsFlag;
        /// <summary>
        /// length 2  收件短信通知 
        /// </summary>        
        public string SmsFlag
        {
            // This flag has no default and stays null until set.
            get { return smsFlag; }
            set { smsFlag = value; }
        }

        /// <summary>
        /// number(11,2)
        /// </summary>        
        private double goodsValue;
        /// <summary>
        /// number(11,2)
        /// </summary>        
        public double GoodsValue
        {
            // Money is held in binary floating point. Sums such as 0.1 + 0.2 give
            // 0.30000000000000004, so rounding to two places is left to whoever formats or stores
            // the value.
            get { return goodsValue; }
            set { goodsValue = value; }
        }

        /// <summary>
        /// 总费用
        /// </summary>        
        private double toatalAmt;
        /// <summary>
        /// 总费用
        /// </summary>        
        public double ToatalAmt
        {
            // The class keeps no sum across the fee fields. Setting TransAmt to 10 and
            // IncrementAmt to 2 leaves ToatalAmt unchanged, which is 0 on a new record, so the
            // caller must set each total itself.
            get { return toatalAmt; }
            set { toatalAmt = value; }
        }
       
        /// <summary>
        /// number(11,2) 运费
        /// </summary>        
        private double transAmt;
        /// <summary>
        /// number(11,2) 运费
        /// </summary>        
        public double TransAmt
        {
            get { return transAmt; }
            set { transAmt = value; }
        }

        /// <summary>
        /// number(11,2)  增值费用
        /// </summary>        
        private double incrementAmt;
        /// <summary>
        /// number(11,2)  增值费用
        /// </summary>        
        public double IncrementAmt
        {
            get { return incrementAmt; }
            set { incrementAmt = value; }
        }  

        /// <summary>
        /// length 100    收件签字
        /// </summary>        
        private string receiverSignoff;
        /// <summary>
        /// length 100    收件签字
        /// </summary>        
        public string ReceiverSignoff
        {
            get { return receiverSignoff; }
            set { receiverSignoff = value; }
        }

        /// <summary>
        /// length 100    收件人证件号
        /// </summary>        
        private string receiverIdNo;
        /// <summary>
        /// length 100    收件人证件号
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
        /// <summary>
        /// 备注
        /// </summary>        
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>        
        private string status;
        /// <summary>
        /// 状态
        /// </summary>        
        public string Status
        {
            // Status is null until set, and the setter enforces no set of allowed values.
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// 录入员编码
        /// </summary>        
        private int opCode;
        /// <summary>
        /// 录入员编码
        /// </summary>        
        public int OpCode
        {
            // OpCode is an int that starts at 0, while AuxOpCode is a string. The two cannot be
            // compared without a conversion.
            get { return opCode; }
            set { opCode = value; }
        }

        /// <summary>
        /// 辅助录入员编码
        /// </summary>        
        private string auxOpCode;
        /// <summary>
        /// 辅助录入员编码
        /// </summary>        
        public string AuxOpCode
        {
            get { return auxOpCode; }
            set { auxOpCode = value; }
        }

        /// <summary>
        /// 增值服务集合
        /// </summary>
        private List<ExpIncrementServiceInfo> expIncrementServices = new List<ExpIncrementServiceInfo>();
        /// <summary>
        /// 增值服务集合
        /// </summary>
        public List<ExpIncrementServiceInfo> ExpIncrementServices
        {
            // The list starts empty, so services can be added to a new record without a null
            // check. The setter accepts null, and after that a call to ExpIncrementServices.Add
            // throws NullReferenceException. The getter returns this same list instance, so
            // changes made through it change this record.
            get { return expIncrementServices; }
            set { expIncrementServices = value; }
        }

        /// <summary>
        /// 快件类型 10：VIP单 20：KA单 30：大客户单
        /// </summary>
        private string expType = "10";
        /// <summary>
        /// 快件类型 10：VIP单 20：KA单 30：大客户单
        /// </summary>
        public string ExpType
        {
            // New records default to "10". The codes are text and must be compared as strings.
            get { return expType; }
            set { expType = value; }
        }

        /// <summary>
        /// 总价，总运费
        /// </summary>
        private double toTransAmt = 0;
        /// <summary>
        /// 总价，总运费
        /// </summary>
        public double ToTransAmt
        {
            // ToTransAmt is separate from ToatalAmt and TransAmt. None of the three is updated
            // when another one changes.
            get { return toTransAmt; }
            set { toTransAmt = value; }
        }

        /// <summary>
        /// 服务费
        /// </summary>
        private double serviceAmt = 0;
        /// <summary>
        /// 服务费
        /// </summary>
        public double ServiceAmt
        {
            // ServiceAmt starts at 0 and, like the other fees, is not part of any computed total
            // here.
            get { return serviceAmt; }
            set { serviceAmt = value; }
        }
       
        /// <summary>
        /// 代收费
        /// </summary>
        private double collectionAmt = 0;
        /// <summary>
        /// 代收费
        /// </summary>
        public double CollectionAmt
        {
            // CollectionAmt starts at 0, and nothing in this class sums it into another fee field.
            get { return collectionAmt; }
            set { collectionAmt = value; }
        }

        /// <summary>
        /// 客户端版本
        /// </summary>
        private  string versionNo = "";
        /// <summary>
        /// 客户端版本
        /// </summary>
        public string VersionNo
        {
            // Starts as an empty string rather than null.
            get { return versionNo; }
            set { versionNo = value; }
        }
        /// <summary>
        /// 上传次数
        /// </summary>
        public int UploadCount
        {
            // This auto-property starts at 0. Nothing in this class increments it, so the caller
            // must count each upload.
            get;
            set;
        }
    }
}
