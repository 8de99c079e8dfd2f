/*
 * Carries one container operation record as a flat object exchanged through DataContractSerializer
 * and Json.NET. It holds the package contents and dimensions, the source, destination, previous
 * and next organisations, the line and shift, handover and in/out codes, the out time, and source
 * identifiers. Each property either wraps a private field or is an auto-property, and each stores
 * and returns exactly what it is given. Nothing here validates, trims, defaults or cross-checks a
 * value. The DataMember names fix the wire names, so a C# property can be renamed safely, while
 * changing a Name string breaks existing clients.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// Marked DataContract, so both DataContractSerializer and Json.NET serialize opt-in. Only
    /// members tagged DataMember are written, and the private fields below never appear on the
    /// wire. A new property stays invisible to clients until it gets a DataMember attribute.
    /// </summary>
    [DataContract]
    public class OpRecordContainerUnCageInfo : ModelBase, IModelBase, IOrgBase
    {
        /// <summary>
        /// Backing fields for the wrapped properties; none is initialised, so a new record starts
        /// with every value null. The value-type fields are nullable, so a missing length, time,
        /// flag or id can be told apart from 0, DateTime.MinValue or false.
        /// </summary>
        string expressContentCode;
        string effectiveTypeCode;
        string transportTypeCode;
        double? pkgLength;
        double? pkgWidth;
        double? pkgHeight;
        string sourceOrgCode;
        string desOrgCode;
        string containerNo;
        string lineNo;
        string previousOrgCode;
        string nextOrgCode;
        string lineFrequencyNo;
        string vehiclePlateNo;
        string ioType;
        string billSourceOrgCode;
        string inOutFlag;
        DateTime? outTime;
        bool? itemInOutDiff;
        string waybillNo;
        string datasource;
        string snNo;
        int? dataId;

        /// <summary>
        /// 包裹内不同种类物件的代码集合，使用」分割（默认0001代表文件）。运输安全需要
        /// </summary>
        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容")]
        public string ExpressContentCode
        {
            // Kept as one raw string. Splitting it on the separator named above is left to the
            // caller, and null or an empty string is stored as given.
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }

        /// <summary>
        /// 时效
        /// </summary>
        [DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("时效")]
        public string EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }

        /// <summary>
        /// 运输方式
        /// </summary>
        [DataMember(Name = "TransportTypeCode")]
        [DisplayName("运输方式")]
        public string TransportTypeCode
        {
            get { return transportTypeCode; }
            set { transportTypeCode = value; }
        }

        /// <summary>
        /// 长（CM,当除重量小于实际重量时为实际体重）
        /// </summary>
        [DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength
        {
            // Length, width and height are independent. Nothing here computes a volume or rejects
            // zero or negative values, so a length of -5 is stored and sent unchanged.
            get { return pkgLength; }
            set { pkgLength = value; }
        }

        /// <summary>
        /// 宽（CM,当除重量小于实际重量时为实际体重）
        /// </summary>
        [DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth
        {
            get { return pkgWidth; }
            set { pkgWidth = value; }
        }

        /// <summary>
        /// 高（CM,当除重量小于实际重量时为实际体重）
        /// </summary>
        [DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight
        {
            get { return pkgHeight; }
            set { pkgHeight = value; }
        }

        /// <summary>
        /// Like every org code in this class, this is a free string with no lookup or format check.
        /// </summary>
        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点")]
        public string SourceOrgCode
        {
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }

        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点")]
        public string DesOrgCode
        {
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }

        /// <summary>
        /// DisplayName only changes how a UI or export labels the value. It can be edited without
        /// touching the serialized name, which comes from DataMember.
        /// </summary>
        [DataMember(Name = "ContainerNo")]
        [DisplayName("容器号码")]
        public string ContainerNo
        {
            get { return containerNo; }
            set { containerNo = value; }
        }

        /// <summary>
        /// 线路编码
        /// </summary>
        [DataMember(Name = "LineNo")]
        [DisplayName("线路编码")]
        public string LineNo
        {
            get { return lineNo; }
            set { lineNo = value; }
        }
        /// <summary>
        /// 上一网点
        /// </summary>
        [DataMember(Name = "PreviousOrgCode")]
        [DisplayName("上一网点")]
        public string PreviousOrgCode
        {
            // This code and PreviousOrgName below are stored separately. Setting one never updates
            // the other, so they can disagree unless the caller keeps them in step.
            get { return previousOrgCode; }
            set { previousOrgCode = value; }
        }

        /// <summary>
        /// 计费上一网点
        /// </summary>
        [DataMember(Name = "PreviousOrgName")]
        [DisplayName("计费上一网点")]
        public string PreviousOrgName { get; set; }

        /// <summary>
        /// 下一网点
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点")]
        public string NextOrgCode
        {
            // Same pairing as for the previous organisation: NextOrgName is not derived from this
            // code.
            get { return nextOrgCode; }
            set { nextOrgCode = value; }
        }

        /// <summary>
        /// 计费下一网点
        /// </summary>
        [DataMember(Name = "NextOrgName")]
        [DisplayName("计费下一网点")]
        public string NextOrgName { get; set; }

        /// <summary>
        /// 线路频次/班次
        /// </summary>
        [DataMember(Name = "LineFrequencyNo")]
        [DisplayName("线路频次/班次")]
        public string LineFrequencyNo
        {
            get { return lineFrequencyNo; }
            set { lineFrequencyNo = value; }
        }
        /// <summary>
        /// 交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关
        /// </summary>
        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关")]
        public string VehiclePlateNo
        {
            get { return vehiclePlateNo; }
            set { vehiclePlateNo = value; }
        }

        /// <summary>
        /// 收发类型CODE
        /// </summary>
        [DataMember(Name = "IoType")]
        [DisplayName("收发类型CODE")]
        public string IoType
        {
            // IoType holds the code and IoTypeName the text; neither is looked up from the other.
            get { return ioType; }
            set { ioType = value; }
        }

        /// <summary>
        /// 收发类型
        /// </summary>
        [DataMember(Name = "IoTypeName")]
        [DisplayName("收发类型")]
        public string IoTypeName { get; set; }

        /// <summary>
        /// 面单发放地
        /// </summary>
        [DataMember(Name = "BillSourceOrgCode")]
        [DisplayName("面单发放地")]
        public string BillSourceOrgCode
        {
            get { return billSourceOrgCode; }
            set { billSourceOrgCode = value; }
        }
        /// <summary>
        /// 收入发出标示
        /// </summary>
        [DataMember(Name = "InOutFlag")]
        [DisplayName("收入发出标示")]
        public string InOutFlag
        {
            get { return inOutFlag; }
            set { inOutFlag = value; }
        }
        /// <summary>
        /// 发出时间
        /// </summary>
        [DataMember(Name = "OutTime")]
        [DisplayName("发出时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? OutTime
        {
            // ConvertJsonDate applies only when Json.NET serializes this object.
            // DataContractSerializer ignores JsonConverter attributes and writes the DateTime in
            // its own format.
            get { return outTime; }
            set { outTime = value; }
        }

        /// <summary>
        /// 用来判断是否执行有进有出的判断
        /// </summary>
        [DataMember(Name = "ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public bool? ItemInOutDiff
        {
            // A bool? keeps three states (null, false and true), so reading code has to decide
            // what an unset value means rather than treating it as false.
            get { return itemInOutDiff; }
            set { itemInOutDiff = value; }
        }

        /// <summary>
        /// 实物号码
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("实物号码")]
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
            get { return datasource; }
            set { datasource = value; }
        }

        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            // Kept as a string rather than a number, so a value such as 007 keeps its leading
            // zeros through a round trip.
            get { return snNo; }
            set { snNo = value; }
        }

        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            // Nothing in this class generates the value; it stays null until a caller assigns one.
            get { return dataId; }
            set { dataId = value; }
        }
    }
}
