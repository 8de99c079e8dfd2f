/*
 * Carries one set of values for a container operation record, and under its DataContract attribute
 * only members tagged with DataMember are serialized, by DataContractSerializer and by Json.NET
 * alike. Every property is a direct read or write with no validation or derived value. The code
 * properties store into the private fields in the Model region at the end, while
 * ExpressContentName, EffectiveTypeName, NextOrgName and IoTypeName hold their values in implicit
 * storage. DataMember names repeat the property names, and OutTime is the only member with a
 * custom Json.NET converter. The object has no required call order, and anything left unset reads
 * as null.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NORRAREL.Framework.Wcf;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
	/// 操作登记条件类
    /// </summary>
    [DataContract]
    public class OpRecordContainerUnloadCriterion : ModelBase, IModelBase
    {

        /// <summary>
        /// 快件内容CODE 
        /// </summary>
        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容CODE")]
        public string ExpressContentCode
        {
            // Serialized through this property under the name ExpressContentCode; the field behind
            // it is not itself a data member.
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }
        /// <summary>
        /// 快件内容 
        /// </summary>
        [DataMember(Name = "ExpressContentName")]
        [DisplayName("快件内容")]
        public string ExpressContentName
        {
            // No private field backs this name, so it is separate state from ExpressContentCode
            // and must be set on its own.
            get;
            set;
        }
        /// <summary>
        /// 时效CODE 
        /// </summary>
        [DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("时效CODE")]
        public string EffectiveTypeCode
        {
            // Passes the value through unchanged; unknown codes are not rejected.
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }
        /// <summary>
        /// 时效 
        /// </summary>
        [DataMember(Name = "EffectiveTypeName")]
        [DisplayName("时效")]
        public string EffectiveTypeName
        {
            get;
            set;
        }
        /// <summary>
        /// 运输方式 
        /// </summary>
        [DataMember(Name = "TransportTypeCode")]
        [DisplayName("运输方式")]
        public string TransportTypeCode
        {
            // No list of valid transport codes is checked; null and empty are allowed.
            get { return transportTypeCode; }
            set { transportTypeCode = value; }
        }
        /// <summary>
        /// 长 
        /// </summary>
        [DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength
        {
            // Nullable: null stands for a dimension never given, and values such as 0 or negative
            // numbers are stored without complaint.
            get { return pkgLength; }
            set { pkgLength = value; }
        }
        /// <summary>
        /// 宽 
        /// </summary>
        [DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth
        {
            get { return pkgWidth; }
            set { pkgWidth = value; }
        }
        /// <summary>
        /// 高 
        /// </summary>
        [DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight
        {
            // Length, width and height are kept separately; nothing here combines them into a size
            // or volume.
            get { return pkgHeight; }
            set { pkgHeight = value; }
        }
        /// <summary>
        /// 始发网点 
        /// </summary>
        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点")]
        public string SourceOrgCode
        {
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }
        /// <summary>
        /// 目的网点 
        /// </summary>
        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点")]
        public string DesOrgCode
        {
            // Not compared with SourceOrgCode or with the previous and next codes.
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }
        /// <summary>
        /// 容器条码 
        /// </summary>
        [DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码")]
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
            // Any text is accepted as the line code.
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
            get { return previousOrgCode; }
            set { previousOrgCode = value; }
        }
        /// <summary>
        /// 下一网点 
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点")]
        public string NextOrgCode
        {
            get { return nextOrgCode; }
            set { nextOrgCode = value; }
        }
        /// <summary>
        /// 拆笼地 
        /// </summary>
        [DataMember(Name = "NextOrgName")]
        [DisplayName("拆笼地")]
        public string NextOrgName
        {
            // Set separately from NextOrgCode; updating one leaves the other untouched.
            get;
            set;
        }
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
            // Though its label describes the MOT and FLT codes, the setter accepts any string.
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
            get { return ioType; }
            set { ioType = value; }
        }
        /// <summary>
        /// 收发类型 
        /// </summary>
        [DataMember(Name = "IoTypeName")]
        [DisplayName("收发类型")]
        public string IoTypeName
        {
            get;
            set;
        }
        /// <summary>
        /// 面单发放地 
        /// </summary>
        [DataMember(Name = "BillSourceOrgCode")]
        [DisplayName("面单发放地")]
        public string BillSourceOrgCode
        {
            // Stored as given, with no lookup against other organization codes.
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
        [JsonConverter(typeof(C5.Exp.Service.Contract.Model.ConvertJsonDate))]
        public DateTime? OutTime
        {
            // Json.NET reads and writes this value through ConvertJsonDate; other serializers
            // ignore the JsonConverter attribute and use their usual DateTime handling.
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
            // Returns null when never set, which callers must tell apart from false.
            get { return itemInOutDiff; }
            set { itemInOutDiff = value; }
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
            // A string with no length or digit check; "12" stays "12" rather than becoming "012".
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
            // Holds whatever number a caller supplies; this class generates none.
            get { return dataId; }
            set { dataId = value; }
        }
        #region Model
        /// <summary>
        /// Fields follow the properties in the source; C# does not require the reverse, so moving
        /// them changes nothing.
        /// </summary>
        private string expressContentCode;
        private string effectiveTypeCode;
        private string transportTypeCode;
        /// <summary>
        /// Nullable double, so an absent width differs from a width of 0.
        /// </summary>
        private double? pkgLength;
        private double? pkgWidth;
        private double? pkgHeight;
        private string sourceOrgCode;
        private string desOrgCode;
        private string containerNo;
        private string lineNo;
        private string previousOrgCode;
        private string nextOrgCode;
        private string lineFrequencyNo;
        private string vehiclePlateNo;
        private string ioType;
        private string billSourceOrgCode;
        private string inOutFlag;
        /// <summary>
        /// Stays null rather than DateTime.MinValue until a time is assigned.
        /// </summary>
        private DateTime? outTime;
        private bool? itemInOutDiff;
        private string datasource;
        private string snNo;
        /// <summary>
        /// No field here carries DataMember, so with DataContract on the class only the properties
        /// above travel on the wire.
        /// </summary>
        private int? dataId;
        #endregion

    }
}
