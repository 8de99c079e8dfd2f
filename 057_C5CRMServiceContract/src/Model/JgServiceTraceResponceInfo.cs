/*
 * Defines a mutable data object for one operation record on a waybill, covering where and when it
 * was handled, by whom, failure reasons and weights, and maps it to and from JSON with
 * Newtonsoft.Json. Every property except IsEffective passes straight through to a private field
 * declared at the bottom of the class, so nothing is checked, trimmed or converted on get or set.
 * Properties marked with JsonProperty use the given camelCase key, and the rest use their C# name
 * under default settings. No member depends on another, so properties can be set in any order.
 */
using Newtonsoft.Json;
using System;
 
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// No constructor is declared, so Newtonsoft.Json builds instances through the compiler's
    /// public parameterless one. Any key missing from the incoming JSON leaves its property at the
    /// default: null for strings and nullable types, and 0 for ImgCount.
    /// </summary>
    public class JgServiceTraceResponceInfo
    {

        /// <summary>
        /// 集合的唯一ID
        /// </summary>
		[JsonProperty("id")]
        public  string Id
        {
            // The setter stores whatever it is given, including null or an empty string, so code
            // reading Id has to handle both.
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
		[JsonProperty("waybillNo")]
        public  string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
		[JsonProperty("opTime")]
        public  DateTime? OpTime
        {
            // Nullable, so a missing or null opTime leaves null rather than DateTime.MinValue.
            // When records are sorted by OpTime with the default comparer, null orders before any
            // real time.
            get { return opTime; }
            set { opTime = value; }
        }
        /// <summary>
        /// 班次号
        /// </summary>
		[JsonProperty("frequencyNo")]
        public  string FrequencyNo
        {
            get { return frequencyNo; }
            set { frequencyNo = value; }
        }
        /// <summary>
        /// 操作网点
        /// </summary>
		[JsonProperty("opOrgCode")]
        public  string OpOrgCode
        {
            get { return opOrgCode; }
            set { opOrgCode = value; }
        }
        /// <summary>
        /// 操作网点名称
        /// </summary>
		[JsonProperty("opOrgName")]
        public  string OpOrgName
        {
            get { return opOrgName; }
            set { opOrgName = value; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
		[JsonProperty("opCode")]
        public  string OpCode
        {
            get { return opCode; }
            set { opCode = value; }
        }
        /// <summary>
        /// 业务类型名称
        /// </summary>
		[JsonProperty("opName")]
        public  string OpName
        {
            get { return opName; }
            set { opName = value; }
        }
        /// <summary>
        /// 上一站(只有国内段才会用到）
        /// </summary>
		[JsonProperty("previousOrgCode")]
        public  string PreviousOrgCode
        {
            // Like the other station and employee fields, the setter takes any value whatever the
            // segment, so the domestic-only or international-only notes are not enforced here.
            get { return previousOrgCode; }
            set { previousOrgCode = value; }
        }
        /// <summary>
        /// 上一站名称(只有国内段才会用到）
        /// </summary>
		[JsonProperty("previousOrgName")]
        public  string PreviousOrgName
        {
            get { return previousOrgName; }
            set { previousOrgName = value; }
        }
        /// <summary>
        /// 下一站(只有国内段才会用到）
        /// </summary>
		[JsonProperty("nextOrgCode")]
        public  string NextOrgCode
        {
            get { return nextOrgCode; }
            set { nextOrgCode = value; }
        }
        /// <summary>
        /// 下一站名称(只有国内段才会用到）
        /// </summary>
		[JsonProperty("nextOrgName")]
        public  string NextOrgName
        {
            get { return nextOrgName; }
            set { nextOrgName = value; }
        }
        /// <summary>
        /// 寄件员工号(只有国际段才会用到)
        /// </summary>
		[JsonProperty("opEmpCode")]
        public  string OpEmpCode
        {
            get { return opEmpCode; }
            set { opEmpCode = value; }
        }
        /// <summary>
        /// 寄件员工名称(只有国际段才会用到)
        /// </summary>
		[JsonProperty("opEmpName")]
        public  string OpEmpName
        {
            get { return opEmpName; }
            set { opEmpName = value; }
        }
        /// <summary>
        /// 网点工号
        /// </summary>
		[JsonProperty("empCode")]
        public  string EmpCode
        {
            get { return empCode; }
            set { empCode = value; }
        }
        /// <summary>
        /// 网点人员姓名
        /// </summary>
		[JsonProperty("empName")]
        public  string EmpName
        {
            get { return empName; }
            set { empName = value; }
        }
        /// <summary>
        /// 进出类型U出D进
        /// </summary>
		[JsonProperty("ioType")]
        public  string IoType
        {
            // A plain string, so values other than the documented codes pass through unchanged.
            // IoTypeName is not derived from it in this class and has to be filled separately.
            get { return ioType; }
            set { ioType = value; }
        }
        /// <summary>
        /// 进出类型
        /// </summary>
        public  string IoTypeName
        {
            // Has no JsonProperty, so with default settings it is written under the key
            // IoTypeName. On reading, Json.NET also matches ioTypeName through its
            // case-insensitive fallback.
            get { return ioTypeName; }
            set { ioTypeName = value; }
        }
        /// <summary>
        /// 收件类型
        /// </summary>
        public  string RevType
        {
            get { return revType; }
            set { revType = value; }
        }
        /// <summary>
        /// 收件类型
        /// </summary>
        public  string RevName
        {
            get { return revName; }
            set { revName = value; }
        }

        /// <summary>
        /// 派件失败原因类型
        /// </summary>
        public  string FailType
        {
            get { return failType; }
            set { failType = value; }
        }
        /// <summary>
        /// 派件失败原因类型名称
        /// </summary>
        public  string FailTypeName
        {
            get { return failTypeName; }
            set { failTypeName = value; }
        }
        /// <summary>
        /// 失败原因描述
        /// </summary>
        public  string FailDesc
        {
            get { return failDesc; }
            set { failDesc = value; }
        }
        /// <summary>
        /// 集装袋号
        /// </summary>
		[JsonProperty("containerNo")]
        public  string ContainerNo
        {
            get { return containerNo; }
            set { containerNo = value; }
        }
        /// <summary>
        /// 记录上传时间
        /// </summary>
		[JsonProperty("uploadTime")]
        public  DateTime? UpLoadTime
        {
            // This public property, not the private UploadTime further down, is bound to the
            // uploadTime key. Its backing field is upLoadTime with a capital L, which is a
            // separate field from uploadTime.
            get { return upLoadTime; }
            set { upLoadTime = value; }
        }

        /// <summary>
        /// 称重生效类型代码( 0:未称重 3:理赔重 5:复磅 6:大客户或中转生产线复磅 8:航空艾利丹 2:人工称重 4:济宁奥托尼夫设备 1:道口重量 7:质疑重量)
        /// </summary>
		[JsonProperty("effectiveTypeCode")]
        public  string EffectiveTypeCode
        {
            // Kept as a string, so a code of 5 is held as "5". If the JSON sends the number 5,
            // Json.NET converts it to its string form on read.
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }
        /// <summary>
        /// 称重生效类型名称
        /// </summary>
		[JsonProperty("effectiveTypeName")]
        public  string EffectiveTypeName
        {
            // Set independently of EffectiveTypeCode, with no lookup between them, so the code and
            // the name can disagree.
            get { return effectiveTypeName; }
            set { effectiveTypeName = value; }
        }
        /// <summary>
        /// 对账重量
        /// </summary>
        public  string WeightWeight
        {
            // The weights are strings, not numbers, so comparing or adding them needs parsing
            // first. As text, "10" sorts before "9".
            get { return weightWeight; }
            set { weightWeight = value; }
        }
        /// <summary>
        /// 计费重量(录入重量)
        /// </summary>
        public  string InputWeight
        {
            get { return inputWeight; }
            set { inputWeight = value; }
        }
        /// <summary>
        /// 体积重量
        /// </summary>
        public  string VolumeWeight
        {
            get { return volumeWeight; }
            set { volumeWeight = value; }
        }
        /// <summary>
        /// 称重重量
        /// </summary>
		[JsonProperty("weight")]
        public  string Weight
        {
            // Of the weight fields, this is the only one with an explicit JSON key. WeightWeight,
            // InputWeight and VolumeWeight use their C# names.
            get { return weight; }
            set { weight = value; }
        }
        /// <summary>
        /// 辅助操作码
        /// </summary>
        public  string AuxOpCode
        {
            get { return auxOpCode; }
            set { auxOpCode = value; }
        }
        /// <summary>
        /// 物品类型代码 1：文件；2：物品
        /// </summary>
        public  string ExpressContentCode
        {
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        public  string ExpType
        {
            get { return expType; }
            set { expType = value; }
        }
        /// <summary>
        /// 包裹数
        /// </summary>
        public  int? PkgQty
        {
            // Nullable, unlike ImgCount, so an absent pkgQty stays null and can be told apart from
            // a real count of 0.
            get { return pkgQty; }
            set { pkgQty = value; }
        }

        /// <summary>
        /// 操作图片数量
        /// </summary>
        public  int ImgCount
        {
            // A non-nullable int, so a missing key leaves 0. An explicit JSON null for this
            // property makes Json.NET throw during deserialization.
            get { return imgCount; }
            set { imgCount = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public  DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        /// <summary>
        /// 设备类型
        /// </summary>
        public string DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }
        /// <summary>
        /// 目的地网点
        /// </summary>
        public  string DesOrgCode
        {
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }
        /// <summary>
        /// 修改人code
        /// </summary>
        public  string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
        /// <summary>
        /// 修改人名称
        /// </summary>
        public  string ModifyUserName
        {
            get { return modifyUserName; }
            set { modifyUserName = value; }
        }
        /// <summary>
        /// 路由操作辅助代码
        /// </summary>
        public  string AuxOpName
        {
            get { return auxOpName; }
            set { auxOpName = value; }
        }
        /// <summary>
        /// 托寄物类型
        /// </summary>
        public  string ExpressContentName
        {
            get { return expressContentName; }
            set { expressContentName = value; }
        }
        /// <summary>
        /// 快件类型
        /// </summary>
        public  string ExpTypeName
        {
            get { return expTypeName; }
            set { expTypeName = value; }
        }
        /// <summary>
        /// 收件类型
        /// </summary>
        public  string RevTypeName
        {
            get { return revTypeName; }
            set { revTypeName = value; }
        }
        /// <summary>
        /// 目的地名称
        /// </summary>
        public  string DesOrgName
        {
            get { return desOrgName; }
            set { desOrgName = value; }
        }
        /// <summary>
        /// 转运商名称
        /// </summary>
        public  string CarrierName
        {
            get { return carrierName; }
            set { carrierName = value; }
        }
        /// <summary>
        /// 转运商运单号
        /// </summary>
        public  string CarrierWaybillNo
        {
            get { return carrierWaybillNo; }
            set { carrierWaybillNo = value; }
        }
        /// <summary>
        /// 原始订单信息
        /// </summary>
		[JsonProperty("orderInfo")]
        public  string OrderInfo
        {
            // Holds the order data as one opaque string that this class never parses. If it
            // contains JSON text, serializing escapes it as a string value rather than nesting it
            // as an object.
            get { return orderInfo; }
            set { orderInfo = value; }
        }
        /// <summary>
        /// 其它信息
        /// </summary>
        public  string OtherInfo
        {
            get { return otherInfo; }
            set { otherInfo = value; }
        }
        /// <summary>
        /// 接口数据获取时间
        /// </summary>
        private DateTime? UploadTime
        {
            // Private and without JsonProperty, so Json.NET neither reads nor writes it by
            // default. It and its field uploadTime are reachable only from inside this class.
            get { return uploadTime; }
            set { uploadTime = value; }
        }
        /// <summary>
        /// 直递操作代码
        /// </summary>
        [JsonProperty("directOperation")]
        public string DirectOperation
        {
            // Mapped explicitly to directOperation. Its backing field is declared after
            // IsEffective at the end of the class.
            get { return directOperation; }
            set { directOperation = value; }
        }

        /// <summary>
        /// Backing fields for the properties above, each read and written directly by its property.
        /// IsEffective is an auto-property with no field here; it has no JsonProperty, so by
        /// default it is serialized under the key IsEffective.
        /// </summary>
        private string id;
        private string waybillNo;
        private DateTime? opTime;
        private string frequencyNo;
        private string opOrgCode;
        private string opOrgName;
        private string opCode;
        private string opName;
        private string previousOrgCode;
        private string previousOrgName;
        private string nextOrgCode;
        private string nextOrgName;
        private string opEmpCode;
        private string opEmpName;
        private string empCode;
        private string empName;
        private string ioType;
        private string ioTypeName;
        private string revType;
        private string revName;
        private string failType;
        private string failTypeName;
        private string failDesc;
        private string containerNo;
        /// <summary>
        /// upLoadTime backs the public UpLoadTime, while uploadTime further down backs the private
        /// UploadTime. C# treats the two names as distinct fields.
        /// </summary>
        private DateTime? upLoadTime;
        private string effectiveTypeCode;
        private string effectiveTypeName;
        private string weightWeight;
        private string inputWeight;
        private string volumeWeight;
        private string weight;
        private string auxOpCode;
        private string expressContentCode;
        private string expType;
        private int? pkgQty;
        private DateTime? createTime;
        private string deviceType;
        private string desOrgCode;
        private string modifyUserCode;
        private string modifyUserName;
        private string auxOpName;
        private string expressContentName;
        private string expTypeName;
        private string revTypeName;
        private string desOrgName;
        private string carrierName;
        private string carrierWaybillNo;
        /// <summary>
        /// Defaults to 0 and is never null, matching the non-nullable ImgCount property.
        /// </summary>
        private int imgCount;//图片数量
        private string orderInfo;
        private string otherInfo;
        private DateTime? uploadTime;
        /// <summary>
        /// 只是为了显示
        /// </summary>
        public string IsEffective { set; get; }
        /// <summary>
        /// Backs DirectOperation. It sits apart from the other fields, but its position has no
        /// effect on serialization.
        /// </summary>
        private string directOperation;
    }
}
