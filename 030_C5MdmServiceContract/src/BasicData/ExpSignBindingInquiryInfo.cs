/*
 * Carries one sign-off record between services as a mutable object that Json.NET fills and writes,
 * one public property per value. Each property reads and writes its own private field with no
 * validation, conversion or side effects, so the properties share no state and can be set in any
 * order. CreateTime, DeliveryTime and ModifyTime are serialized through the converter type nested
 * in DownLoadInfo. UploadTime uses the serializer's own date handling. The three timestamps that
 * have a companion string field keep the two values separately, and nothing in the class keeps
 * them in step.
 */
using System;
using Newtonsoft.Json;

namespace C5.Mdm.Service.Contract.BasicData
{
    /// <summary>
    /// 交接签收信息实体
    /// </summary>
    public class ExpSignBindingInquiryInfo
    {
        /// <summary>
        /// Money amounts are held as text, so the setter keeps whatever the sender supplied,
        /// including empty or non-numeric strings; any arithmetic needs the caller to parse first.
        /// </summary>
        private string _amountAgency;
        /// <summary>
        /// 代收货款金额
        /// </summary>
        public string AmountAgency
        {
            // Every accessor in this class has this shape: the getter returns the field and the
            // setter stores the value unchecked, so null is accepted and handed back unchanged.
            get { return _amountAgency; }
            set { _amountAgency = value; }
        }

        private string _amountCollected;
        /// <summary>
        /// 到付款金额
        /// </summary>
        public string AmountCollected
        {
            get { return _amountCollected; }
            set { _amountCollected = value; }
        }

        private string _auxOpCode;
        /// <summary>
        /// 协同网点/趸运点编码
        /// </summary>
        public string AuxOpCode
        {
            get { return _auxOpCode; }
            set { _auxOpCode = value; }
        }

        private string _auxRouteCode;
        /// <summary>
        /// 协同网点/趸运点承包线
        /// </summary>
        public string AuxRouteCode
        {
            get { return _auxRouteCode; }
            set { _auxRouteCode = value; }
        }

        /// <summary>
        /// The contact result and contact time are both plain strings, so no parsing or date
        /// conversion happens on the way in or out.
        /// </summary>
        private string _contactResult;
        /// <summary>
        /// 联系收件人结果
        /// </summary>
        public string ContactResult
        {
            get { return _contactResult; }
            set { _contactResult = value; }
        }
        private string _contactTime;
        /// <summary>
        /// 联系收件人时间
        /// </summary>
        public string ContactTime
        {
            get { return _contactTime; }
            set { _contactTime = value; }
        }

        private string _createOrgCode;
        /// <summary>
        /// 创建网点
        /// </summary>
        public string CreateOrgCode
        {
            get { return _createOrgCode; }
            set { _createOrgCode = value; }
        }

        private string _createTerminal;
        /// <summary>
        /// 创建终端
        /// </summary>
        public string CreateTerminal
        {
            get { return _createTerminal; }
            set { _createTerminal = value; }
        }

        /// <summary>
        /// The attribute makes Json.NET create DownLoadInfo.ConvertJsonDate and send reads and
        /// writes of this property through it instead of the default date handling. The accepted
        /// and written format is decided there, and a change to that converter affects CreateTime,
        /// DeliveryTime and ModifyTime together.
        /// </summary>
        private DateTime? _createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonConverter(typeof(DownLoadInfo.ConvertJsonDate))]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// Independent of CreateTime: setting either one leaves the other untouched, so a payload
        /// may carry one, both or neither, and the two can disagree.
        /// </summary>
        private string _createTimeStr;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTimeStr
        {
            get { return _createTimeStr; }
            set { _createTimeStr = value; }
        }
        private string _createUserCode;
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserCode
        {
            get { return _createUserCode; }
            set { _createUserCode = value; }
        }

        /// <summary>
        /// DataId, ID, RefId and DeliveryId are unrelated strings here; nothing checks uniqueness
        /// or links one to another.
        /// </summary>
        private string _dataId;
        /// <summary>
        /// 交接签收信息唯一序列号
        /// </summary>
        public string DataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }

        private string _datasource;
        /// <summary>
        /// 数据来源
        /// </summary>
        public string Datasource
        {
            get { return _datasource; }
            set { _datasource = value; }
        }

        private string _deliveryFailReason;
        /// <summary>
        /// 投递失败原因
        /// </summary>
        public string DeliveryFailReason
        {
            get { return _deliveryFailReason; }
            set { _deliveryFailReason = value; }
        }

        /// <summary>
        /// Stored separately from DeliveryFailReason, with no lookup between code and text, so
        /// either can be set without the other.
        /// </summary>
        private string _deliveryFailReasonCode;
        /// <summary>
        /// 派件失败原因
        /// </summary>
        public string DeliveryFailReasonCode
        {
            get { return _deliveryFailReasonCode; }
            set { _deliveryFailReasonCode = value; }
        }
        private string _deliveryId;
        /// <summary>
        /// 投递记录ID
        /// </summary>
        public string DeliveryId
        {
            get { return _deliveryId; }
            set { _deliveryId = value; }
        }

        /// <summary>
        /// Uses the same converter as CreateTime, so its JSON date format follows any change made
        /// there.
        /// </summary>
        private DateTime? _deliveryTime;
        /// <summary>
        /// 投递时间
        /// </summary>
        [JsonConverter(typeof(DownLoadInfo.ConvertJsonDate))]
        public DateTime? DeliveryTime
        {
            get { return _deliveryTime; }
            set { _deliveryTime = value; }
        }

        private string _deviceType;
        /// <summary>
        /// 设备类型
        /// </summary>
        public string DeviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }

        private string _empCode;
        /// <summary>
        /// 工号
        /// </summary>
        public string EmpCode
        {
            get { return _empCode; }
            set { _empCode = value; }
        }

        private string _empName;
        /// <summary>
        /// 员工名称
        /// </summary>
        public string EmpName
        {
            get { return _empName; }
            set { _empName = value; }
        }

        /// <summary>
        /// Typed as string, so this member holds text only; any structure encoded inside it is left
        /// to the reader to parse.
        /// </summary>
        private string _expOrgDbInfoDto;
        /// <summary>
        /// 存储数据信息
        /// </summary>
        public string ExpOrgDbInfoDto
        {
            get { return _expOrgDbInfoDto; }
            set { _expOrgDbInfoDto = value; }
        }

        private string _expType;
        /// <summary>
        /// 签收类型
        /// </summary>
        public string ExpType
        {
            get { return _expType; }
            set { _expType = value; }
        }

        /// <summary>
        /// Nullable int, so a missing or null JSON value stays null and can be told apart from an
        /// explicit zero, unlike the string amounts above.
        /// </summary>
        private int? _feeAmt;
        /// <summary>
        /// 运费
        /// </summary>
        public int? FeeAmt
        {
            get { return _feeAmt; }
            set { _feeAmt = value; }
        }

        private string _feeFlag;
        /// <summary>
        /// 付款方式
        /// </summary>
        public string FeeFlag
        {
            get { return _feeFlag; }
            set { _feeFlag = value; }
        }

        private string _frequencyNo;
        /// <summary>
        /// 投递次序
        /// </summary>
        public string FrequencyNo
        {
            get { return _frequencyNo; }
            set { _frequencyNo = value; }
        }

        /// <summary>
        /// The first-sign-off flag, HasSignName, HasSignPic and IsSupportFrontDb are strings rather
        /// than bool, so no conversion to true or false is done here and the exact text sent is
        /// kept.
        /// </summary>
        private string _fstSuccessSiginoff;
        /// <summary>
        /// 是否首次签收
        /// </summary>
        public string FstSuccessSiginoff
        {
            get { return _fstSuccessSiginoff; }
            set { _fstSuccessSiginoff = value; }
        }

        private string _hasSignName;
        /// <summary>
        /// 客户签名附加信息
        /// </summary>
        public string HasSignName
        {
            get { return _hasSignName; }
            set { _hasSignName = value; }
        }

        private string _hasSignPic;
        /// <summary>
        /// 快件面单
        /// </summary>
        public string HasSignPic
        {
            get { return _hasSignPic; }
            set { _hasSignPic = value; }
        }

        /// <summary>
        /// With no JsonProperty attribute, Json.NET writes the member name as the JSON key, so ID
        /// and REMARK keep their upper-case spelling on output. Renaming any property here changes
        /// its key for other parties unless the serializer settings say otherwise.
        /// </summary>
        private string _id;
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _isSupportFrontDb;
        /// <summary>
        /// 是否支持前台签收
        /// </summary>
        public string IsSupportFrontDb
        {
            get { return _isSupportFrontDb; }
            set { _isSupportFrontDb = value; }
        }

        private string _modifyOrgCode;
        /// <summary>
        /// 修改网点
        /// </summary>
        public string ModifyOrgCode
        {
            get { return _modifyOrgCode; }
            set { _modifyOrgCode = value; }
        }

        private string _modifyTerminal;
        /// <summary>
        /// 修改终端
        /// </summary>
        public string ModifyTerminal
        {
            get { return _modifyTerminal; }
            set { _modifyTerminal = value; }
        }

        /// <summary>
        /// Shares the converter with CreateTime and DeliveryTime; ModifyTimeStr below is a separate
        /// value and is not derived from it.
        /// </summary>
        private DateTime? _modifyTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        [JsonConverter(typeof(DownLoadInfo.ConvertJsonDate))]
        public DateTime? ModifyTime
        {
            get { return _modifyTime; }
            set { _modifyTime = value; }
        }
        private string _modifyTimeStr;
        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifyTimeStr
        {
            get { return _modifyTimeStr; }
            set { _modifyTimeStr = value; }
        }
        private string _modifyUserName;
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyUserName
        {
            get { return _modifyUserName; }
            set { _modifyUserName = value; }
        }
        private string _opCode;
        /// <summary>
        /// 操作人员代码
        /// </summary>
        public string OpCode
        {
            get { return _opCode; }
            set { _opCode = value; }
        }
        private string _opOrgType;
        /// <summary>
        /// 操作网点类型
        /// </summary>
        public string OpOrgType
        {
            get { return _opOrgType; }
            set { _opOrgType = value; }
        }

        private string _orgCode;
        /// <summary>
        /// 网点代码
        /// </summary>
        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }

        /// <summary>
        /// Nullable like FeeAmt, so an absent count reads back as null rather than 0.
        /// </summary>
        private int? _pkgQty;
        /// <summary>
        /// 大小票件数
        /// </summary>
        public int? PkgQty
        {
            get { return _pkgQty; }
            set { _pkgQty = value; }
        }

        private string _receiverSignoff;
        /// <summary>
        /// 签收人（签单）
        /// </summary>
        public string ReceiverSignoff
        {
            get { return _receiverSignoff; }
            set { _receiverSignoff = value; }
        }

        private string _refId;
        /// <summary>
        /// 关联标识ID
        /// </summary>
        public string RefId
        {
            get { return _refId; }
            set { _refId = value; }
        }

        private string _rEMARK;
        /// <summary>
        /// 备注
        /// </summary>
        public string REMARK
        {
            get { return _rEMARK; }
            set { _rEMARK = value; }
        }

        private string _routeCode;
        /// <summary>
        /// 封发口岸（路由编码）
        /// </summary>
        public string RouteCode
        {
            get { return _routeCode; }
            set { _routeCode = value; }
        }

        /// <summary>
        /// Kept as the raw code string; nothing here checks it against the table named in its
        /// comment.
        /// </summary>
        private string _signoffTypeCode;
        /// <summary>
        /// 取CODE_SCAN_TYPE中ID
        /// </summary>
        public string SignoffTypeCode
        {
            get { return _signoffTypeCode; }
            set { _signoffTypeCode = value; }
        }

        private string _snNo;
        /// <summary>
        /// 扫描流水号
        /// </summary>
        public string SnNo
        {
            get { return _snNo; }
            set { _snNo = value; }
        }

        /// <summary>
        /// Status, TraceStatus and TransferStatus are independent strings; no allowed values or
        /// transitions are enforced, so any text can be set in any order.
        /// </summary>
        private string _status;
        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _traceStatus;
        /// <summary>
        /// 过程状态
        /// </summary>
        public string TraceStatus
        {
            get { return _traceStatus; }
            set { _traceStatus = value; }
        }
        /// <summary>
        /// Unlike the other three timestamps, this one has no JsonConverter attribute, so it is
        /// read and written with the serializer's configured default date handling. A date format
        /// accepted by the shared converter may therefore be treated differently here, and the
        /// output format can differ.
        /// </summary>
        private DateTime? _uploadTime;
        /// <summary>
        /// 签收时间
        /// </summary>
        public DateTime? UploadTime
        {
            get { return _uploadTime; }
            set { _uploadTime = value; }
        }
        /// <summary>
        /// Held apart from UploadTime exactly as CreateTimeStr and ModifyTimeStr are, so filling
        /// one does not fill the other.
        /// </summary>
        private string _uploadTimeStr;
        /// <summary>
        /// 签收时间
        /// </summary>
        public string UploadTimeStr
        {
            get { return _uploadTimeStr; }
            set { _uploadTimeStr = value; }
        }
        /// <summary>
        /// No format or length check is made on the waybill number; empty or null values pass
        /// through unchanged.
        /// </summary>
        private string _waybillNo;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return _waybillNo; }
            set { _waybillNo = value; }
        }
        /// <summary>
        /// Like the other status fields, stored as free text and not tied to Status or TraceStatus.
        /// </summary>
        private string _transferStatus;
        /// <summary>
        /// 转换状态
        /// </summary>
        public string TransferStatus
        {
            get { return _transferStatus; }
            set { _transferStatus = value; }
        }
    }
}
