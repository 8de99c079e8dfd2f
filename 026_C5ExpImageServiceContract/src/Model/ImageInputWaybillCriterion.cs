/*
 * Gathers the fields of one waybill together with a create-time start and end pair. These cover
 * package measures and fees, sender and receiver contact and area strings, device and upload
 * details, create and modify audit values, eighteen numbered extension slots, and taker details.
 * Every property is a plain get/set over its own private field, with no defaults, validation or
 * links between fields. Nullable numbers and times read back as null until set, so null can be
 * told apart from a zero or empty value that was actually assigned.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 运单管理实体
    /// </summary>
    public class ImageInputWaybillCriterion
    {
        /// <summary>
        /// Id and WaybillNo are strings with no format check, and an empty string and null are
        /// stored as different values.
        /// </summary>
        private string id;
        private string waybillNo;
        private string expType;
        /// <summary>
        /// OpCode is an int? while AuxOpCode is a string. The two are independent, and neither is
        /// parsed from the other.
        /// </summary>
        private int? opCode;
        private string effectiveTypeCode;
        private string expressContentCode;
        private string auxOpCode;
        private string sourceOrgCode;
        private string desOrgCode;
        /// <summary>
        /// PkgQty is an int?, while weight, volume and the three dimensions are decimal?. Volume is
        /// stored, not computed from length, width and height, so nothing keeps it consistent with
        /// them.
        /// </summary>
        private int? pkgQty;
        private decimal? weight;
        private decimal? pkgVolume;
        private decimal? pkgLength;
        private decimal? pkgWidth;
        private decimal? pkgHeight;
        private string billType;
        private string transportTypeCode;
        /// <summary>
        /// The fee fields are separate decimal? values and no total is derived here. With lifted
        /// arithmetic, any null fee makes a summed result null; for example, 5m + null gives null.
        /// </summary>
        private decimal? transAmt;
        private decimal? toTransFee;
        private decimal? serviceFee;
        private decimal? goodsFee;
        private decimal? collectionFee;
        private DateTime? sendTime;
        private string sendContent;
        /// <summary>
        /// IsSendMsg is held as a string rather than a bool, so any text can be assigned, not only
        /// two values.
        /// </summary>
        private string isSendMsg;
        private string ipAddress;
        private string deviceType;
        private string versionNo;
        /// <summary>
        /// The sender side and the receiver side each have a phone, user code, user name, tel, area
        /// and AreaApp value. All are unrelated strings, and setting one does not fill any other.
        /// </summary>
        private string senderPhone;
        private string senderUserCode;
        private string senderUserName;
        private string senderTel;
        private string senderArea;
        private string senderAreaApp;
        private string receivePhone;
        private string receiveUserCode;
        private string receiveUserName;
        private string receiveTel;
        private string receiveArea;
        private string receiveAreaApp;
        /// <summary>
        /// Start and end of a create-time range. Nothing checks that the start is not later than
        /// the end, and either may be null on its own.
        /// </summary>
        private DateTime? m_createStartTime;
        private DateTime? m_createEndTime;
        /// <summary>
        /// The create side has no single time field of its own, only the start and end pair, while
        /// the modify side has ModifyTime. Nothing here stamps either when other fields change.
        /// </summary>
        private string createOrgCode;
        private string createTerminal;
        private string createUserCode;
        private string createUserName;
        private string modifyOrgCode;
        private string modifyTerminal;
        private string modifyUserCode;
        private string modifyUserName;
        private DateTime? modifyTime;
        /// <summary>
        /// IsDelete is a string, not a number, unlike the nullable DeleteTag fields of the other
        /// records in this namespace.
        /// </summary>
        private string isDelete;
        private string remark;
        /// <summary>
        /// UploadStatus and UploadMsg are plain strings with no link between them.
        /// </summary>
        private string uploadStatus;
        private string uploadMsg;
        /// <summary>
        /// The extension slots are typed: 1 and 2 are int?, 3 and 4 are decimal?, 5 and 6 are
        /// DateTime?, and 7 to 18 are strings. A value must match its slot's type, so a date cannot
        /// go into Extend7 without first being turned into text.
        /// </summary>
        private int? extend1;
        private int? extend2;
        private decimal? extend3;
        private decimal? extend4;
        private DateTime? extend5;
        private DateTime? extend6;

        private string extend7;
        private string extend8;
        private string extend9;
        private string extend10;
        private string extend11;
        private string extend12;
        private string extend13;
        private string extend14;
        private string extend15;
        private string extend16;
        private string extend17;
        private string extend18;


        /// <summary>
        /// 单领人编码
        /// </summary>
        private string takeUserCode;
        /// <summary>
        /// 接单人员姓名
        /// </summary>
        private string takeUserName;
        /// <summary>
        /// 接单人员机器CPU
        /// </summary>
        private string cpuId;
        /// <summary>
        /// 扩展1
        /// </summary>
        private string extent1;

        /// <summary>
        /// 单证状态
        /// </summary>
        private string status;

        /// <summary>
        /// The only count among these fields, as an int?, so null (never set) is distinct from 0.
        /// </summary>
        private int? jobConfigCount;

        /// <summary>
        /// Each property below returns its field directly, so reading one never triggers loading or
        /// conversion.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }
        public string ExpType
        {
            get { return expType; }
            set { expType = value; }
        }
        public int? OpCode
        {
            get { return opCode; }
            set { opCode = value; }
        }
        public string EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }
        public string ExpressContentCode
        {
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }
        public string AuxOpCode
        {
            get { return auxOpCode; }
            set { auxOpCode = value; }
        }
        public string SourceOrgCode
        {
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }
        public string DesOrgCode
        {
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }
        public int? PkgQty
        {
            get { return pkgQty; }
            set { pkgQty = value; }
        }
        /// <summary>
        /// The setter does no range check, so weight and the package measures accept negative
        /// values too.
        /// </summary>
        public decimal? Weight
        {
            get { return weight; }
            set { weight = value; }
        }
        public decimal? PkgVolume
        {
            get { return pkgVolume; }
            set { pkgVolume = value; }
        }
        public decimal? PkgLength
        {
            get { return pkgLength; }
            set { pkgLength = value; }
        }
        public decimal? PkgWidth
        {
            get { return pkgWidth; }
            set { pkgWidth = value; }
        }
        public decimal? PkgHeight
        {
            get { return pkgHeight; }
            set { pkgHeight = value; }
        }
        public string BillType
        {
            get { return billType; }
            set { billType = value; }
        }
        public string TransportTypeCode
        {
            get { return transportTypeCode; }
            set { transportTypeCode = value; }
        }
        /// <summary>
        /// TransAmt is stored independently of the individual fees and is not recomputed when they
        /// change.
        /// </summary>
        public decimal? TransAmt
        {
            get { return transAmt; }
            set { transAmt = value; }
        }
        public decimal? ToTransFee
        {
            get { return toTransFee; }
            set { toTransFee = value; }
        }
        public decimal? ServiceFee
        {
            get { return serviceFee; }
            set { serviceFee = value; }
        }
        public decimal? GoodsFee
        {
            get { return goodsFee; }
            set { goodsFee = value; }
        }
        public decimal? CollectionFee
        {
            get { return collectionFee; }
            set { collectionFee = value; }
        }
        /// <summary>
        /// SendTime and SendContent are independent; setting the content does not stamp a time.
        /// </summary>
        public DateTime? SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }
        public string SendContent
        {
            get { return sendContent; }
            set { sendContent = value; }
        }
        public string IsSendMsg
        {
            get { return isSendMsg; }
            set { isSendMsg = value; }
        }
        /// <summary>
        /// IpAddress, DeviceType and VersionNo are free-form strings, and no address or version
        /// format is checked.
        /// </summary>
        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }
        public string DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }
        public string VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }
        public string SenderPhone
        {
            get { return senderPhone; }
            set { senderPhone = value; }
        }
        public string SenderUserCode
        {
            get { return senderUserCode; }
            set { senderUserCode = value; }
        }
        public string SenderUserName
        {
            get { return senderUserName; }
            set { senderUserName = value; }
        }
        public string SenderTel
        {
            get { return senderTel; }
            set { senderTel = value; }
        }
        public string SenderArea
        {
            get { return senderArea; }
            set { senderArea = value; }
        }
        public string SenderAreaApp
        {
            get { return senderAreaApp; }
            set { senderAreaApp = value; }
        }
        public string ReceivePhone
        {
            get { return receivePhone; }
            set { receivePhone = value; }
        }
        public string ReceiveUserCode
        {
            get { return receiveUserCode; }
            set { receiveUserCode = value; }
        }
        public string ReceiveUserName
        {
            get { return receiveUserName; }
            set { receiveUserName = value; }
        }
        public string ReceiveTel
        {
            get { return receiveTel; }
            set { receiveTel = value; }
        }
        public string ReceiveArea
        {
            get { return receiveArea; }
            set { receiveArea = value; }
        }
        public string ReceiveAreaApp
        {
            get { return receiveAreaApp; }
            set { receiveAreaApp = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? CreateStartTime
        {
            // Returns the start bound exactly as set, keeping any time-of-day part, so two bounds
            // on the same date with different times are different values.
            get { return m_createStartTime; }
            set { m_createStartTime = value; }
        }
        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime? CreateEndTime
        {
            // The end bound is also stored as given, with no rounding to the end of its day.
            get { return m_createEndTime; }
            set { m_createEndTime = value; }
        }
        public string CreateOrgCode
        {
            get { return createOrgCode; }
            set { createOrgCode = value; }
        }
        public string CreateTerminal
        {
            get { return createTerminal; }
            set { createTerminal = value; }
        }
        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        public string CreateUserName
        {
            get { return createUserName; }
            set { createUserName = value; }
        }
        public string ModifyOrgCode
        {
            get { return modifyOrgCode; }
            set { modifyOrgCode = value; }
        }
        public string ModifyTerminal
        {
            get { return modifyTerminal; }
            set { modifyTerminal = value; }
        }
        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
        public string ModifyUserName
        {
            get { return modifyUserName; }
            set { modifyUserName = value; }
        }
        /// <summary>
        /// Nothing sets ModifyTime automatically; it changes only when assigned.
        /// </summary>
        public DateTime? ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }
        public string IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public string UploadStatus
        {
            get { return uploadStatus; }
            set { uploadStatus = value; }
        }
        public string UploadMsg
        {
            get { return uploadMsg; }
            set { uploadMsg = value; }
        }
        public int? Extend1
        {
            get { return extend1; }
            set { extend1 = value; }
        }
        public int? Extend2
        {
            get { return extend2; }
            set { extend2 = value; }
        }
        public decimal? Extend3
        {
            get { return extend3; }
            set { extend3 = value; }
        }
        public decimal? Extend4
        {
            get { return extend4; }
            set { extend4 = value; }
        }
        public DateTime? Extend5
        {
            get { return extend5; }
            set { extend5 = value; }
        }
        public DateTime? Extend6
        {
            get { return extend6; }
            set { extend6 = value; }
        }
        public string Extend7
        {
            get { return extend7; }
            set { extend7 = value; }
        }
        public string Extend8
        {
            get { return extend8; }
            set { extend8 = value; }
        }
        public string Extend9
        {
            get { return extend9; }
            set { extend9 = value; }
        }
        public string Extend10
        {
            get { return extend10; }
            set { extend10 = value; }
        }
        public string Extend11
        {
            get { return extend11; }
            set { extend11 = value; }
        }
        public string Extend12
        {
            get { return extend12; }
            set { extend12 = value; }
        }
        public string Extend13
        {
            get { return extend13; }
            set { extend13 = value; }
        }
        public string Extend14
        {
            get { return extend14; }
            set { extend14 = value; }
        }
        public string Extend15
        {
            get { return extend15; }
            set { extend15 = value; }
        }
        public string Extend16
        {
            get { return extend16; }
            set { extend16 = value; }
        }
        public string Extend17
        {
            get { return extend17; }
            set { extend17 = value; }
        }
        public string Extend18
        {
            get { return extend18; }
            set { extend18 = value; }
        }
        /// <summary>
        /// 单领人编码
        /// </summary>
        public string TakeUserCode
        {
            // TakeUserCode, TakeUserName and CpuId are set separately, and none is looked up from
            // another.
            get { return takeUserCode; }
            set { takeUserCode = value; }
        }
        /// <summary>
        /// 接单人员姓名
        /// </summary>
        public string TakeUserName
        {
            get { return takeUserName; }
            set { takeUserName = value; }
        }
        /// <summary>
        /// 接单人员机器CPU
        /// </summary>
        public string CpuId
        {
            get { return cpuId; }
            set { cpuId = value; }
        }
        /// <summary>
        /// 扩展1
        /// </summary>
        public string Extent1
        {
            // Extent1 is a string field separate from Extend1, which is an int?. The two names
            // differ by one letter but share no storage.
            get { return extent1; }
            set { extent1 = value; }
        }

        /// <summary>
        /// 单证状态
        /// </summary>
        public string Status
        {
            // Status here is a string, unlike the int? Status of the other records in this
            // namespace, so values from them must be converted to text before being copied in.
            get { return status; }
            set { status = value; }
        }

        public int? JobConfigCount
        {
            // A null count stays null through lifted arithmetic, so JobConfigCount + 1 is null
            // when the count is unset.
            get { return jobConfigCount; }
            set { jobConfigCount = value; }
        }
    }
}
