/*
 * Carries the main data of a waybill entered from an image. It covers identifiers and operation
 * codes, package count, weight, volume and dimensions, billing and fee amounts, notification
 * settings, sender and receiver contact and area codes, create and modify audit data, and upload
 * status. It also has eighteen numbered extension slots, two extension time slots, and the
 * sign-for location, address and time. Each public property wraps the private field declared just
 * above it and returns the value last assigned, with no validation, conversion or link to other
 * properties. Every number and date is nullable, so a new instance reports null for all of them
 * rather than zero or DateTime.MinValue.
 */
using System;
using System.ServiceModel;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 图像录入运单主体信息
    /// </summary>
    public class ImageInputWaybillInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        private string id;

        /// <summary>
        /// Kept as a string with no format imposed, so null and an empty string remain different
        /// values.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        private string waybillNo;

        /// <summary>
        /// Stored exactly as given. The class neither trims it nor checks its format.
        /// </summary>
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// 快件类别
        /// </summary>
        private string expType;

        public string ExpType
        {
            get { return expType; }
            set { expType = value; }
        }

        /// <summary>
        /// 操作码
        /// </summary>
        private int? opCode;

        /// <summary>
        /// An int?, like OpCode in ExpOpRecordTakingCriterion, while AuxOpCode below stays a
        /// string. Copying a value between the two codes needs a conversion.
        /// </summary>
        public int? OpCode
        {
            get { return opCode; }
            set { opCode = value; }
        }

        /// <summary>
        /// 有效物品类型编码
        /// </summary>
        private string effectiveTypeCode;

        public string EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }

        /// <summary>
        /// 寄递内容编码
        /// </summary>
        private string expressContentCode;

        public string ExpressContentCode
        {
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }

        /// <summary>
        /// 辅助操作码
        /// </summary>
        private string auxOpCode;

        public string AuxOpCode
        {
            get { return auxOpCode; }
            set { auxOpCode = value; }
        }

        /// <summary>
        /// 发件单位
        /// </summary>
        private string sourceOrgCode;

        public string SourceOrgCode
        {
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }

        /// <summary>
        /// 到件单位
        /// </summary>
        private string desOrgCode;

        /// <summary>
        /// Source and destination unit codes are separate strings. The class does not compare them,
        /// so equal values are kept as they are.
        /// </summary>
        public string DesOrgCode
        {
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private int? pkgQty;

        /// <summary>
        /// Null means no count was given and is different from 0. Negative values are not rejected.
        /// </summary>
        public int? PkgQty
        {
            get { return pkgQty; }
            set { pkgQty = value; }
        }

        /// <summary>
        /// 重量
        /// </summary>
        private decimal? weight;

        /// <summary>
        /// A single decimal? weight, whereas ExpOpRecordTakingCriterion keeps two double? weights.
        /// Casting double to decimal throws OverflowException for NaN, infinity or values beyond
        /// the decimal range. Casting decimal to double may round.
        /// </summary>
        public decimal? Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        /// <summary>
        /// 包裹体积
        /// </summary>
        private decimal? pkgVolume;

        /// <summary>
        /// Not computed from PkgLength, PkgWidth and PkgHeight. After setting those to 10, 20 and
        /// 30, this still reads null unless a value is assigned to it.
        /// </summary>
        public decimal? PkgVolume
        {
            get { return pkgVolume; }
            set { pkgVolume = value; }
        }

        /// <summary>
        /// 包裹长
        /// </summary>
        private decimal? pkgLength;

        public decimal? PkgLength
        {
            get { return pkgLength; }
            set { pkgLength = value; }
        }

        /// <summary>
        /// 包裹宽
        /// </summary>
        private decimal? pkgWidth;

        public decimal? PkgWidth
        {
            get { return pkgWidth; }
            set { pkgWidth = value; }
        }

        /// <summary>
        /// 包裹高
        /// </summary>
        private decimal? pkgHeight;

        public decimal? PkgHeight
        {
            get { return pkgHeight; }
            set { pkgHeight = value; }
        }

        /// <summary>
        /// 计费类别
        /// </summary>
        private string billType;

        /// <summary>
        /// Billing category held as a free string. This class defines no list of allowed values.
        /// </summary>
        public string BillType
        {
            get { return billType; }
            set { billType = value; }
        }

        /// <summary>
        /// 运输工具类型编码
        /// </summary>
        private string transportTypeCode;

        public string TransportTypeCode
        {
            get { return transportTypeCode; }
            set { transportTypeCode = value; }
        }

        /// <summary>
        /// 兑现金额
        /// </summary>
        private decimal? transAmt;

        /// <summary>
        /// Each money field from here down to CollectionFee is stored on its own. Setting
        /// ToTransFee to 12.5 and ServiceFee to 2 leaves TransAmt unchanged, and no total is kept
        /// anywhere.
        /// </summary>
        public decimal? TransAmt
        {
            get { return transAmt; }
            set { transAmt = value; }
        }

        /// <summary>
        /// 寄方应付运费
        /// </summary>
        private decimal? toTransFee;

        public decimal? ToTransFee
        {
            get { return toTransFee; }
            set { toTransFee = value; }
        }

        /// <summary>
        /// 服务费
        /// </summary>
        private decimal? serviceFee;

        public decimal? ServiceFee
        {
            get { return serviceFee; }
            set { serviceFee = value; }
        }

        /// <summary>
        /// 物品价值
        /// </summary>
        private decimal? goodsFee;

        /// <summary>
        /// Goods value is a decimal?, like the fees, so null means not given rather than zero.
        /// </summary>
        public decimal? GoodsFee
        {
            get { return goodsFee; }
            set { goodsFee = value; }
        }

        /// <summary>
        /// 用户报销金额
        /// </summary>
        private decimal? collectionFee;

        public decimal? CollectionFee
        {
            get { return collectionFee; }
            set { collectionFee = value; }
        }

        /// <summary>
        /// 通知时间
        /// </summary>
        private DateTime? sendTime;

        /// <summary>
        /// Nullable, so an unset notification time reads as null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }

        /// <summary>
        /// 通知内容
        /// </summary>
        private string sendContent;

        public string SendContent
        {
            get { return sendContent; }
            set { sendContent = value; }
        }

        /// <summary>
        /// 是否发送短信
        /// </summary>
        private string isSendMsg;

        /// <summary>
        /// A string flag that accepts any text. Setting it does not touch SendTime or SendContent.
        /// </summary>
        public string IsSendMsg
        {
            get { return isSendMsg; }
            set { isSendMsg = value; }
        }

        /// <summary>
        /// IP
        /// </summary>
        private string ipAddress;

        /// <summary>
        /// Plain text that is not parsed as a network address, so malformed input is kept
        /// unchanged.
        /// </summary>
        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        private string deviceType;

        public string DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        private string versionNo;

        public string VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }

        /// <summary>
        /// 寄件人手机
        /// </summary>
        private string senderPhone;

        /// <summary>
        /// The sender's mobile number and telephone number are separate fields. Filling one does
        /// not fill the other.
        /// </summary>
        public string SenderPhone
        {
            get { return senderPhone; }
            set { senderPhone = value; }
        }

        /// <summary>
        /// 寄件人编码
        /// </summary>
        private string senderUserCode;

        public string SenderUserCode
        {
            get { return senderUserCode; }
            set { senderUserCode = value; }
        }

        /// <summary>
        /// 寄件人姓名 
        /// </summary>
        private string senderUserName;

        public string SenderUserName
        {
            get { return senderUserName; }
            set { senderUserName = value; }
        }

        /// <summary>
        /// 寄件人电话
        /// </summary>
        private string senderTel;

        public string SenderTel
        {
            get { return senderTel; }
            set { senderTel = value; }
        }

        /// <summary>
        /// 寄件人地区编码
        /// </summary>
        private string senderArea;

        /// <summary>
        /// SenderArea and SenderAreaApp hold two area codes side by side, and neither is derived
        /// from the other. The receiver has the same pair further down.
        /// </summary>
        public string SenderArea
        {
            get { return senderArea; }
            set { senderArea = value; }
        }

        /// <summary>
        /// 寄件APP地区编码
        /// </summary>
        private string senderAreaApp;

        public string SenderAreaApp
        {
            get { return senderAreaApp; }
            set { senderAreaApp = value; }
        }

        /// <summary>
        /// 收件人手机
        /// </summary>
        private string receivePhone;

        public string ReceivePhone
        {
            get { return receivePhone; }
            set { receivePhone = value; }
        }

        /// <summary>
        /// 收件人编码
        /// </summary>
        private string receiveUserCode;

        public string ReceiveUserCode
        {
            get { return receiveUserCode; }
            set { receiveUserCode = value; }
        }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        private string receiveUserName;

        public string ReceiveUserName
        {
            get { return receiveUserName; }
            set { receiveUserName = value; }
        }

        /// <summary>
        /// 收件人电话
        /// </summary>
        private string receiveTel;

        public string ReceiveTel
        {
            get { return receiveTel; }
            set { receiveTel = value; }
        }

        /// <summary>
        /// 收件人地区编码
        /// </summary>
        private string receiveArea;

        public string ReceiveArea
        {
            get { return receiveArea; }
            set { receiveArea = value; }
        }

        /// <summary>
        /// 收件人APP地区编码
        /// </summary>
        private string receiveAreaApp;

        public string ReceiveAreaApp
        {
            get { return receiveAreaApp; }
            set { receiveAreaApp = value; }
        }

        /// <summary>
        /// 创建时间 
        /// </summary>
        private DateTime? createTime;

        /// <summary>
        /// Nullable here, unlike CreateTime in ExpOpRecordTakingCriterion, so a new instance
        /// reports null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// 创建单位
        /// </summary>
        private string createOrgCode;

        public string CreateOrgCode
        {
            get { return createOrgCode; }
            set { createOrgCode = value; }
        }

        /// <summary>
        /// 创建终端
        /// </summary>
        private string createTerminal;

        public string CreateTerminal
        {
            get { return createTerminal; }
            set { createTerminal = value; }
        }

        /// <summary>
        /// 创建人编码
        /// </summary>
        private string createUserCode;

        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }

        /// <summary>
        /// 创建人名称
        /// </summary>
        private string createUserName;

        public string CreateUserName
        {
            get { return createUserName; }
            set { createUserName = value; }
        }

        /// <summary>
        /// 修改网点
        /// </summary>
        private string modifyOrgCode;

        public string ModifyOrgCode
        {
            get { return modifyOrgCode; }
            set { modifyOrgCode = value; }
        }

        /// <summary>
        /// 修改终端
        /// </summary>
        private string modifyTerminal;

        public string ModifyTerminal
        {
            get { return modifyTerminal; }
            set { modifyTerminal = value; }
        }

        /// <summary>
        /// 修改人编码
        /// </summary>
        private string modifyUserCode;

        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        private string modifyUserName;

        public string ModifyUserName
        {
            get { return modifyUserName; }
            set { modifyUserName = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? modifyTime;

        /// <summary>
        /// Set independently of the modify fields above it. Assigning ModifyUserCode or
        /// ModifyOrgCode does not stamp a time here.
        /// </summary>
        public DateTime? ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        private string isDelete;

        /// <summary>
        /// Only records the string it is given. Setting it removes nothing and changes no other
        /// property.
        /// </summary>
        public string IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; }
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
        /// 上传状态
        /// </summary>
        private string uploadStatus;

        /// <summary>
        /// UploadStatus and UploadMsg are independent strings. A status can be present with a null
        /// message, and the reverse.
        /// </summary>
        public string UploadStatus
        {
            get { return uploadStatus; }
            set { uploadStatus = value; }
        }

        /// <summary>
        /// 上传返回
        /// </summary>
        private string uploadMsg;

        public string UploadMsg
        {
            get { return uploadMsg; }
            set { uploadMsg = value; }
        }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        private int? extend1;

        /// <summary>
        /// The extension slots are typed in groups. Extend1 and Extend2 are int?, Extend3 and
        /// Extend4 are decimal?, Extend5 and Extend6 are DateTime?, and Extend7 through Extend18
        /// are strings. A value has to go into a slot of matching type.
        /// </summary>
        public int? Extend1
        {
            get { return extend1; }
            set { extend1 = value; }
        }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        private int? extend2;

        public int? Extend2
        {
            get { return extend2; }
            set { extend2 = value; }
        }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        private decimal? extend3;

        public decimal? Extend3
        {
            get { return extend3; }
            set { extend3 = value; }
        }

        /// <summary>
        /// 扩展字段4
        /// </summary>
        private decimal? extend4;

        public decimal? Extend4
        {
            get { return extend4; }
            set { extend4 = value; }
        }

        /// <summary>
        /// 扩展字段5
        /// </summary>
        private DateTime? extend5;

        /// <summary>
        /// Separate from ExtendTime1 and ExtendTime2 further down. The two sets of DateTime? slots
        /// do not share storage.
        /// </summary>
        public DateTime? Extend5
        {
            get { return extend5; }
            set { extend5 = value; }
        }

        /// <summary>
        /// 扩展字段6
        /// </summary>
        private DateTime? extend6;

        public DateTime? Extend6
        {
            get { return extend6; }
            set { extend6 = value; }
        }

        /// <summary>
        /// 扩展字段7
        /// </summary>
        private string extend7;

        public string Extend7
        {
            get { return extend7; }
            set { extend7 = value; }
        }

        /// <summary>
        /// 扩展字段8
        /// </summary>
        private string extend8;

        public string Extend8
        {
            get { return extend8; }
            set { extend8 = value; }
        }

        /// <summary>
        /// 扩展字段9
        /// </summary>
        private string extend9;

        public string Extend9
        {
            get { return extend9; }
            set { extend9 = value; }
        }

        /// <summary>
        /// 扩展字段10
        /// </summary>
        private string extend10;

        public string Extend10
        {
            get { return extend10; }
            set { extend10 = value; }
        }

        /// <summary>
        /// 扩展字段11
        /// </summary>
        private string extend11;

        public string Extend11
        {
            get { return extend11; }
            set { extend11 = value; }
        }

        /// <summary>
        /// 扩展字段12
        /// </summary>
        private string extend12;

        public string Extend12
        {
            get { return extend12; }
            set { extend12 = value; }
        }

        /// <summary>
        /// 扩展字段13
        /// </summary>
        private string extend13;

        public string Extend13
        {
            get { return extend13; }
            set { extend13 = value; }
        }

        /// <summary>
        /// 扩展字段14
        /// </summary>
        private string extend14;

        public string Extend14
        {
            get { return extend14; }
            set { extend14 = value; }
        }

        /// <summary>
        /// 扩展字段15
        /// </summary>
        private string extend15;

        public string Extend15
        {
            get { return extend15; }
            set { extend15 = value; }
        }

        /// <summary>
        /// 扩展字段16
        /// </summary>
        private string extend16;

        public string Extend16
        {
            get { return extend16; }
            set { extend16 = value; }
        }

        /// <summary>
        /// 扩展字段17
        /// </summary>
        private string extend17;

        public string Extend17
        {
            get { return extend17; }
            set { extend17 = value; }
        }

        /// <summary>
        /// 扩展字段18
        /// </summary>
        private string extend18;

        public string Extend18
        {
            get { return extend18; }
            set { extend18 = value; }
        }

        /// <summary>
        /// 员工动态验证码
        /// </summary>
        private string takeUserCode;

        /// <summary>
        /// Held as a plain string, and the class performs no verification of it. TakeUserName is
        /// stored separately.
        /// </summary>
        public string TakeUserCode
        {
            get { return takeUserCode; }
            set { takeUserCode = value; }
        }

        /// <summary>
        /// 员工动态验证姓名
        /// </summary>
        private string takeUserName;

        public string TakeUserName
        {
            get { return takeUserName; }
            set { takeUserName = value; }
        }

        /// <summary>
        /// 网点机器CPU标识
        /// </summary>
        private string cpuId;

        /// <summary>
        /// Free text kept as assigned. No format or length is checked.
        /// </summary>
        public string CpuId
        {
            get { return cpuId; }
            set { cpuId = value; }
        }

        /// <summary>
        /// 发货件数到达收件员
        /// </summary>
        private string totalCount;

        /// <summary>
        /// A string, unlike the numeric PkgQty and the int? TotalCount of ImgInputScoreInfo. A
        /// count of 5 is kept as the text "5", so any arithmetic on it needs parsing first.
        /// </summary>
        public string TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        /// <summary>
        /// 发件单位名称
        /// </summary>
        private string sourceOrgName;

        public string SourceOrgName
        {
            get { return sourceOrgName; }
            set { sourceOrgName = value; }
        }

        /// <summary>
        /// 出港地
        /// </summary>
        private string pro;

        /// <summary>
        /// A single free string. Unlike the sign-for location below, it is not split into separate
        /// province, city and district fields.
        /// </summary>
        public string Pro
        {
            get { return pro; }
            set { pro = value; }
        }
        /// <summary>
        /// 签收省
        /// </summary>
        private string signPro;

        public string SignPro
        {
            get { return signPro; }
            set { signPro = value; }
        }

        /// <summary>
        /// 签收市
        /// </summary>
        private string signCity;

        public string SignCity
        {
            get { return signCity; }
            set { signCity = value; }
        }

        /// <summary>
        /// Backing field for SignTown. Together with signPro and signCity it makes up the sign-for
        /// location; each part is stored on its own, and no combined value is built from them.
        /// </summary>
        private string signTown;
        /// <summary>
        /// 签收区县
        /// </summary>
        public string SignTown
        {
            get { return signTown; }
            set { signTown = value; }
        }
        /// <summary>
        /// 扩展时间字段1
        /// </summary>
        private DateTime? extendTime1;

        public DateTime? ExtendTime1
        {
            get { return extendTime1; }
            set { extendTime1 = value; }
        }

        /// <summary>
        /// 扩展时间字段2
        /// </summary>
        private DateTime? extendTime2;

        public DateTime? ExtendTime2
        {
            get { return extendTime2; }
            set { extendTime2 = value; }
        }

        /// <summary>
        /// 收件人派送地址
        /// </summary>
        private string fullAdress;

        /// <summary>
        /// Stored independently of ReceiveArea and ReceiveAreaApp. The class never builds an
        /// address from the area codes.
        /// </summary>
        public string FullAdress
        {
            get { return fullAdress; }
            set { fullAdress = value; }
        }

        /// <summary>
        /// 签收地址
        /// </summary>
        private string signFullAdress;

        /// <summary>
        /// Kept separately from FullAdress, so the delivery address and the sign-for address can
        /// differ, or be null, independently.
        /// </summary>
        public string SignFullAdress
        {
            get { return signFullAdress; }
            set { signFullAdress = value; }
        }

        /// <summary>
        /// 签收时间
        /// </summary>
        private DateTime? getSignTime;

        /// <summary>
        /// Nullable like every date in this class. Null means no sign-for time was assigned.
        /// </summary>
        public DateTime? GetSignTime
        {
            get { return getSignTime; }
            set { getSignTime = value; }
        }


    }
}
