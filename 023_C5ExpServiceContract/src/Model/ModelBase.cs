/*
 * Base data holder for operation records: identity, operator, routing, fee, weight and audit
 * fields, marked for JSON and data-contract serialization. Each timestamp exists twice, as a
 * nullable DateTime and as text. The two setters keep each other in step through the backing
 * fields declared at the bottom. Setting the DateTime cuts it to whole seconds and rebuilds the
 * text. Setting the text parses it into the DateTime when it is not blank. OrderTime is filled
 * from CreateTime on first read, and the query-only properties are left out of JSON and carry
 * PageCriterionItem attributes.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// There is no constructor logic, so every nullable property reads null and Scan reads false
    /// until assigned.
    /// </summary>
    public class ModelBase
    {
        /// <summary>
        /// 支持前置库
        /// </summary>
        public const string SUPPORTFRONTDB = "1";
        /// <summary>
        /// 不支持前置库
        /// </summary>
        public const string NOTSUPPORTFRONTDB = "0";
        /// <summary>
        /// JsonIgnore keeps this out of JSON output and input, so it lives only on the in-memory
        /// object.
        /// </summary>
        [JsonIgnore]
        public bool Scan { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        [ActivedMaterial]
        public string WaybillNo { get; set; }
        /// <summary>
        /// These two auto-properties carry no DataMember, DisplayName or JsonProperty attributes,
        /// unlike most members of the class.
        /// </summary>
        public string DownType { get; set; }
        public long Version { get; set; }
        /// <summary>		
        /// 上传时间文本
        /// </summary>
        private string uploadTimeStr;

        /// <summary>		
        /// 前置库
        /// </summary>

        [DataMember(Name = "ExpOrgDbInfoDto")]
        [JsonProperty]
        public ExpOrgDbInfo ExpOrgDbInfoDto
        {
            get { if ("0" == IsSupportFrontDb) return null; else return expOrgDbInfoDto; }
            set { expOrgDbInfoDto = value; }
        }
        private ExpOrgDbInfo expOrgDbInfoDto;

        /// <summary>		
        /// 主键
        /// </summary>

        [DataMember(Name = "Id")]
        [DisplayName("主键")]
        [JsonProperty]
        public string Id { get { return id; } set { id = value; } }
        /// <summary>		
        /// 上传时间文本
        /// </summary>

        [DataMember(Name = "UploadTimeStr")]
        [DisplayName("上传时间文本")]
        [JsonProperty]
        public string UploadTimeStr
        {
            // Returns whichever text was stored last: caller text exactly as given, the
            // "yyyy-MM-dd HH:mm:ss.f" form built by the UploadTime setter, or null after
            // UploadTime was set to null.
            get { return uploadTimeStr; }
            set
            {
                // Blank or null text leaves uploadTime as it was, so clearing the text does not
                // clear the DateTime. Non-blank text goes through Convert.ToDateTime with the
                // current culture and keeps fractional seconds, unlike the UploadTime setter: text
                // ending in 15.750 leaves 750 ms in uploadTime.
                if (!string.IsNullOrWhiteSpace(value))
                    uploadTime = Convert.ToDateTime(value);
                // Assigned only after the parse, so text that Convert.ToDateTime rejects throws
                // FormatException before either field changes.
                uploadTimeStr = value;
            }
        }
        /// <summary>		
        /// 创建时间文本
        /// </summary>
        private string createTimeStr;

        /// <summary>		
        /// 创建时间文本
        /// </summary>

        [DataMember(Name = "CreateTimeStr")]
        [DisplayName("创建时间文本")]
        [JsonProperty]
        public string CreateTimeStr
        {
            // Like UploadTimeStr, this reflects the last setter that ran, so its format can be the
            // caller's own or the one produced by the CreateTime setter.
            get { return createTimeStr; }
            set
            {
                // Same rule as UploadTimeStr: only non-blank text is parsed into createTime,
                // fractional seconds are kept, and a failed parse leaves both fields unchanged.
                if (!string.IsNullOrWhiteSpace(value))
                    createTime = Convert.ToDateTime(value);
                createTimeStr = value;
            }
        }
        /// <summary>		
        /// 修改时间文本
        /// </summary>
        private string modifyTimeStr;

        /// <summary>		
        /// 修改时间文本
        /// </summary>

        [DataMember(Name = "ModifyTimeStr")]
        [DisplayName("修改时间文本")]
        [JsonProperty]
        public string ModifyTimeStr
        {
            // Returns caller text verbatim or the text generated by the ModifyTime setter,
            // depending on which was set last.
            get { return modifyTimeStr; }
            set
            {
                // Same parse-then-store order as the other text setters. Blank text does not reset
                // modifyTime.
                if (!string.IsNullOrWhiteSpace(value))
                    modifyTime = Convert.ToDateTime(value);
                modifyTimeStr = value;
            }
        }
        /// <summary>		
        /// 实物类型.10:运单,20:包,30:笼,40:车
        /// </summary>
        string expType;

        /// <summary>		
        /// 实物类型.10:运单,20:包,30:笼,40:车
        /// </summary>

        [DataMember(Name = "ExpType")]
        [DisplayName("实物类型.10:运单,20:包,30:笼,40:车")]
        [JsonProperty]
        public string ExpType { get { return expType; } set { expType = value; } }
        /// <summary>		
        /// 件数
        /// </summary>
        int? pkgQty;

        /// <summary>		
        /// 件数
        /// </summary>

        [DataMember(Name = "PkgQty")]
        [DisplayName("件数")]
        [JsonProperty]
        public int? PkgQty { get { return pkgQty; } set { pkgQty = value; } }
        /// <summary>		
        /// 是否计费
        /// </summary>
        string feeFlag;

        /// <summary>		
        /// 是否计费
        /// </summary>

        [DataMember(Name = "FeeFlag")]
        [DisplayName("是否计费")]
        [JsonProperty]
        public string FeeFlag { get { return feeFlag; } set { feeFlag = value; } }
        /// <summary>		
        /// 计费金额
        /// </summary>
        double? feeAmt;

        /// <summary>		
        /// 计费金额
        /// </summary>

        [DataMember(Name = "FeeAmt")]
        [DisplayName("计费金额")]
        [JsonProperty]
        public double? FeeAmt { get { return feeAmt; } set { feeAmt = value; } }

        /// <summary>		
        /// 操作网点.加密狗的网点编码
        /// </summary>

        [DataMember(Name = "OrgCode")]
        [DisplayName("操作网点.加密狗的网点编码")]
        [JsonProperty]
        public string OrgCode { get { return orgCode; } set { orgCode = value; } }

        /// <summary>		
        /// 操作网点类型opOrgType
        /// </summary>

        [DataMember(Name = "OpOrgType")]
        [DisplayName("操作网点类型opOrgType")]
        [JsonProperty]
        public string OpOrgType { get { return opOrgType; } set { opOrgType = value; } }

        /// <summary>		
        /// 频次
        /// </summary>

        [DataMember(Name = "FrequencyNo")]
        [DisplayName("频次")]
        [JsonProperty]
        public string FrequencyNo { get { return frequencyNo; } set { frequencyNo = value; } }

        /// <summary>		
        /// 操作码
        /// </summary>

        [DataMember(Name = "OpCode")]
        [DisplayName("操作码")]
        [JsonProperty]
        public int? OpCode { get { return opCode; } set { opCode = value; } }

        /// <summary>		
        /// 辅助操作码
        /// </summary>

        [DataMember(Name = "AuxOpCode")]
        [DisplayName("辅助操作码")]
        [JsonProperty]
        public string AuxOpCode { get { return auxOpCode; } set { auxOpCode = value; } }
        /// <summary>		
        /// 路由检查代码
        /// </summary>
        int? routeCode;

        /// <summary>		
        /// 路由检查代码
        /// </summary>

        [DataMember(Name = "RouteCode")]
        [DisplayName("路由检查代码")]
        [JsonProperty]
        public int? RouteCode { get { return routeCode; } set { routeCode = value; } }

        /// <summary>		
        /// 路由检查辅助信息
        /// </summary>

        [DataMember(Name = "AuxRouteCode")]
        [DisplayName("路由检查辅助信息")]
        [JsonProperty]
        public string AuxRouteCode { get { return auxRouteCode; } set { auxRouteCode = value; } }

        /// <summary>		
        /// 状态
        /// </summary>

        [DataMember(Name = "Status")]
        [DisplayName("状态")]
        [JsonProperty]
        public string Status { get { return status; } set { status = value; } }

        /// <summary>		
        /// 转换状态.初始值0
        /// </summary>

        [DataMember(Name = "TransferStatus")]
        [DisplayName("转换状态.初始值0")]
        [JsonProperty]
        public string TransferStatus { get { return transferStatus; } set { transferStatus = value; } }

        /// <summary>		
        /// 轨迹转换状态.初始值1
        /// </summary>

        [DataMember(Name = "TraceStatus")]
        [DisplayName("轨迹转换状态.初始值1")]
        [JsonProperty]
        public string TraceStatus { get { return traceStatus; } set { traceStatus = value; } }

        /// <summary>		
        /// 上传时间
        /// </summary>

        [DataMember(Name = "UploadTime")]
        [DisplayName("上传时间")]
        [JsonProperty]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? UploadTime { get { return uploadTime; } set { uploadTimeStr = null; uploadTime = value; if (value.HasValue) { uploadTime = new DateTime(value.Value.Year, value.Value.Month, value.Value.Day, value.Value.Hour, value.Value.Minute, value.Value.Second); uploadTimeStr = uploadTime.Value.ToString("yyyy-MM-dd HH:mm:ss.f"); } } }

        /// <summary>		
        /// 扫描时间
        /// </summary>

        [DataMember(Name = "CreateTime")]
        [DisplayName("扫描时间")]
        [JsonProperty]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? CreateTime { get { return createTime; } set { createTimeStr = null; createTime = value; if (value.HasValue) { createTime = new DateTime(value.Value.Year, value.Value.Month, value.Value.Day, value.Value.Hour, value.Value.Minute, value.Value.Second); createTimeStr = createTime.Value.ToString("yyyy-MM-dd HH:mm:ss.f"); } } }

        /// <summary>		
        /// 创建人编号
        /// </summary>

        [DataMember(Name = "CreateUserCode")]
        [DisplayName("创建人编号")]
        [JsonProperty]
        public string CreateUserCode { get { return createUserCode; } set { createUserCode = value; } }

        /// <summary>		
        /// 创建人
        /// </summary>

        [DataMember(Name = "CreateUserName")]
        [DisplayName("创建人")]
        [JsonProperty]
        public string CreateUserName { get { return createUserName; } set { createUserName = value; } }

        /// <summary>		
        /// 创建组织编号
        /// </summary>

        [DataMember(Name = "CreateOrgCode")]
        [DisplayName("创建组织编号")]
        [JsonProperty]
        public string CreateOrgCode { get { return createOrgCode; } set { createOrgCode = value; } }

        /// <summary>		
        /// 创建终端
        /// </summary>

        [DataMember(Name = "CreateTerminal")]
        [DisplayName("创建终端")]
        [JsonProperty]
        public string CreateTerminal { get { return createTerminal; } set { createTerminal = value; } }

        /// <summary>		
        /// 操作设备类型
        /// </summary>

        [DataMember(Name = "DeviceType")]
        [DisplayName("操作设备类型")]
        [JsonProperty]
        public string DeviceType { get { return deviceType; } set { deviceType = value; } }

        /// <summary>		
        /// 备注
        /// </summary>

        [DataMember(Name = "Remark")]
        [DisplayName("备注")]
        [JsonProperty]
        public string Remark { get { return remark; } set { remark = value; } }

        /// <summary>		
        /// 关联ID,记录被修改/删除后生成的新纪录保留原记录的ID
        /// </summary>

        [DataMember(Name = "RefId")]
        [DisplayName("关联ID,记录被修改/删除后生成的新纪录保留原记录的ID")]
        [JsonProperty]
        public string RefId { get { return refId; } set { refId = value; } }

        /// <summary>		
        /// 修改时间
        /// </summary>

        [DataMember(Name = "ModifyTime")]
        [DisplayName("修改时间")]
        [JsonProperty]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? ModifyTime { get { return modifyTime; } set { modifyTimeStr = null; modifyTime = value; if (value.HasValue) { modifyTime = new DateTime(value.Value.Year, value.Value.Month, value.Value.Day, value.Value.Hour, value.Value.Minute, value.Value.Second); modifyTimeStr = modifyTime.Value.ToString("yyyy-MM-dd HH:mm:ss.f"); } } }

        /// <summary>		
        /// 修改人编号
        /// </summary>

        [DataMember(Name = "ModifyUserCode")]
        [DisplayName("修改人编号")]
        [JsonProperty]
        public string ModifyUserCode { get { return modifyUserCode; } set { modifyUserCode = value; } }

        /// <summary>		
        /// 修改人
        /// </summary>

        [DataMember(Name = "ModifyUserName")]
        [DisplayName("修改人")]
        [JsonProperty]
        public string ModifyUserName { get { return modifyUserName; } set { modifyUserName = value; } }

        /// <summary>		
        /// 修改组织编号
        /// </summary>

        [DataMember(Name = "ModifyOrgCode")]
        [DisplayName("修改组织编号")]
        [JsonProperty]
        public string ModifyOrgCode { get { return modifyOrgCode; } set { modifyOrgCode = value; } }

        /// <summary>		
        /// 修改终端
        /// </summary>

        [DataMember(Name = "ModifyTerminal")]
        [DisplayName("修改终端")]
        [JsonProperty]
        public string ModifyTerminal { get { return modifyTerminal; } set { modifyTerminal = value; } }
        /// <summary>		
        /// 主键
        /// </summary>
        private string id;

        /// <summary>		
        /// 提示/警告信息
        /// </summary>

        [DataMember(Name = "Memo")]
        [DisplayName("提示/警告信息")]
        [JsonProperty]
        public string Memo { get { return memo; } set { memo = value; } }
        /// <summary>		
        /// 是否支持前置数据库
        /// </summary>

        [DataMember(Name = "IsSupportFrontDb")]
        [DisplayName("是否支持前置数据库")]
        [JsonProperty]
        public string IsSupportFrontDb
        {
            get { return null; }
            set { isSupportFrontDb = value; }
        }
        private string isSupportFrontDb;
        DateTime? m_OrderTime;
        /// <summary>
        /// 获取或设置数据创建时间,用作发送给OCC时的订单时间,当此值为NULL时，取值过程会被此值被设定为CreateTime
        /// </summary>
        [JsonIgnore]
        public DateTime? OrderTime {
            // Reading has a side effect. On a read with no value of its own, CreateTime is copied
            // in and kept, so later changes to CreateTime no longer reach OrderTime unless it is
            // set back to null. If CreateTime is also null, the result stays null and the copy is
            // tried again on the next read.
            get {if(!m_OrderTime.HasValue)m_OrderTime = CreateTime;return m_OrderTime; }
            set {m_OrderTime = value; }
        }
        /// <summary>
        /// 查询非[Status]的记录
        /// </summary>
        [JsonIgnore]
        [PageCriterionItem(Type = PageCriterionType.NE, BaseType = DbType.String, Logic = PageCriterionLogic.AND, Name = "Status")]
        public string NotStatus { get; set; }


        /// <summary>
        /// 此值为查询条件，当且仅当此值不为NULL时，查询语句使用"Id IN (@IdList)"作为查询条件
        /// </summary>
        [JsonIgnore]
        [PageCriterionItem(Type = PageCriterionType.IN, BaseType = DbType.String, Name = "Id")]
        public string[] IdList { get; set; }
        /// <summary>
        /// 此值为查询条件，当且仅当此值不为NULL时，查询语句使用"WAYBILL_NO IN (@WaybillNoList)"作为查询条件
        /// </summary>
        [JsonIgnore]
        [PageCriterionItem(Type = PageCriterionType.IN, BaseType = DbType.String, Name = "WAYBILL_NO")]
        public string[] WaybillNoList { get; set; }
        /// <summary>
        /// 此值为查询条件，当且仅当此值不为NULL时，查询语句使用"CREATE_TIME < @CreateTimeEnd"作为查询条件
        /// </summary>
        [JsonIgnore]
        [PageCriterionItem(Type = PageCriterionType.LT, BaseType = DbType.DateTime, Name = "CREATE_TIME")]
        public DateTime? CreateTimeEnd { get; set; }
        /// <summary>
        /// 此值为查询条件，当且仅当此值不为NULL时，查询语句使用"CREATE_TIME > @CreateTimeStart"作为查询条件
        /// </summary>
        [JsonIgnore]
        [PageCriterionItem(Type = PageCriterionType.GT, BaseType = DbType.DateTime, Name = "CREATE_TIME")]
        public DateTime? CreateTimeStart { get; set; }

        /// <summary>		
        /// 称入重
        /// </summary>

        [DataMember(Name = "WeighWeight")]
        [DisplayName("称入重")]
        [JsonProperty]
        public double? WeighWeight { get { return weighWeight; } set { weighWeight = value; } }

        /// <summary>		
        /// 输入重
        /// </summary>

        [DataMember(Name = "InputWeight")]
        [DisplayName("输入重")]
        [JsonProperty]
        public double? InputWeight { get { return inputWeight; } set { inputWeight = value; } }
        /// <summary>		
        /// 体积重
        /// </summary>

        [DataMember(Name = "VolumeWeight")]
        [DisplayName("体积重")]
        [JsonProperty]
        public double? VolumeWeight { get { return volumeWeight; } set { volumeWeight = value; } }

        /// <summary>
        /// Stores whatever is assigned. Nothing in this class derives it from WeighWeight,
        /// InputWeight or VolumeWeight.
        /// </summary>
        [DataMember(Name = "FeeWeight")]
        [DisplayName("")]
        [JsonProperty]
        public double? FeeWeight { get { return feeWeight; } set { feeWeight = value; } }
        #region Model
        /// <summary>
        /// Backing fields for the properties above. No accessor validates them, so any value,
        /// including null, passes straight through.
        /// </summary>
        double? weighWeight;
        double? inputWeight;
        double? volumeWeight;
        double? feeWeight;
        string orgCode;
        string opOrgType;
        int? opCode;
        string frequencyNo;
        string auxOpCode;
        string auxRouteCode;
        string status;
        string transferStatus;
        string traceStatus;
        /// <summary>
        /// Written by two setters. UploadTime first clears uploadTimeStr, then rebuilds the value
        /// from year down to second, which drops milliseconds and leaves the Kind Unspecified.
        /// UploadTimeStr stores the parsed value untouched. Example: assigning 08:30:15.750 through
        /// UploadTime stores 08:30:15, and the generated text ends in 15.0, because the ".f" tenths
        /// digit is always 0 after the cut.
        /// </summary>
        DateTime? uploadTime;
        /// <summary>
        /// Same pairing for CreateTime and CreateTimeStr. OrderTime also reads this value through
        /// CreateTime when it has none of its own.
        /// </summary>
        DateTime? createTime;
        string createUserCode;
        string createUserName;
        string createOrgCode;
        string createTerminal;
        string deviceType;
        string remark;
        string refId;
        /// <summary>
        /// Same pairing for ModifyTime and ModifyTimeStr: assigning null to ModifyTime also sets
        /// the text to null, while blank text leaves this field alone.
        /// </summary>
        DateTime? modifyTime;
        string modifyUserCode;
        string modifyUserName;
        string modifyOrgCode;
        string modifyTerminal;
        string memo;
        #endregion
    }
}
