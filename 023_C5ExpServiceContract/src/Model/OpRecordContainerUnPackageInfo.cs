/*
 * Carries one container-unpacking operation record between service layers as a plain data
 * contract. Each value lives in a private field or an auto-property and is read back unchanged,
 * with no validation, defaults or derived values. DataContract serialization sends only the
 * members marked DataMember, under the names given. Json.NET reads the same public properties and
 * applies a custom converter to the outgoing time. Shared members come from ModelBase and the two
 * interfaces, so callers can handle this record like the other models.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// 集装箱解包
    /// </summary>
    [DataContract]
    public class OpRecordContainerUnPackageInfo : ModelBase, IModelBase,IOrgBase
    {
        /// <summary>
        /// Each private field is the only storage for the property of the same name. Nothing else
        /// in the class touches these fields, so a value read back is exactly what was last set,
        /// and it is null until a value is set.
        /// </summary>
        private string expressContentCode;
        private string effectiveTypeCode;
        private string transportTypeCode;
        /// <summary>
        /// The three dimensions are nullable, so a missing measurement stays null instead of
        /// becoming 0. The setters store any double unchanged, including negative values or NaN.
        /// </summary>
        private System.Nullable<double> pkgLength;
        private System.Nullable<double> pkgWidth;
        private System.Nullable<double> pkgHeight;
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
        private System.Nullable<System.DateTime> outTime;
        /// <summary>
        /// This field has three states: null when the value was not sent, otherwise true or false.
        /// Readers must handle null as well as the two flags.
        /// </summary>
        private System.Nullable<bool> itemInOutDiff;
        private string waybillNo;
        private string datasource;
        private string snNo;
        private System.Nullable<int> dataId;
        /// <summary>
        /// 快件内容
        /// </summary>
		[DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容")]
        public string ExpressContentCode
        {
            // As with every member here, the explicit Name in DataMember fixes the serialized
            // field name. Renaming the C# property leaves the wire format unchanged, but editing
            // the Name string changes it for every peer that reads this contract.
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
        /// 长
        /// </summary>
		[DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public System.Nullable<double> PkgLength
        {
            get { return pkgLength; }
            set { pkgLength = value; }
        }
        /// <summary>
        /// 宽
        /// </summary>
		[DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public System.Nullable<double> PkgWidth
        {
            get { return pkgWidth; }
            set { pkgWidth = value; }
        }
        /// <summary>
        /// 高
        /// </summary>
		[DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public System.Nullable<double> PkgHeight
        {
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
            // The organisation codes are plain strings with no format check, and each is
            // independent. Setting SourceOrgCode does not alter DesOrgCode, PreviousOrgCode or
            // NextOrgCode, and the reverse also holds.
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
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }
        /// <summary>
        /// 容器号码
        /// </summary>
		[DataMember(Name = "ContainerNo")]
        [DisplayName("容器号码")]
        public string ContainerNo
        {
            get { return containerNo; }
            set { containerNo = value; }
        }
        /// <summary>
        /// 线路编码CODE
        /// </summary>
		[DataMember(Name = "LineNo")]
        [DisplayName("线路编码")]
        public string LineNo
        {
            get { return lineNo; }
            set { lineNo = value; }
        }
        /// <summary>
        /// 上一网点CODE
        /// </summary>
		[DataMember(Name = "PreviousOrgCode")]
        [DisplayName("上一网点CODE")]
        public string PreviousOrgCode
        {
            get { return previousOrgCode; }
            set { previousOrgCode = value; }
        }
        /// <summary>
        /// 下一网点CODE
        /// </summary>
		[DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点CODE")]
        public string NextOrgCode
        {
            get { return nextOrgCode; }
            set { nextOrgCode = value; }
        }

        /// <summary>
        /// 计费上一网点
        /// </summary>
        [DataMember(Name = "PreviousOrgName")]
        [DisplayName("计费上一网点")]
        public string PreviousOrgName
        {
            // PreviousOrgName and NextOrgName are auto-properties with implicit backing fields
            // instead of the named private fields. They still carry DataMember, so they are
            // serialized like the rest. They are not linked to PreviousOrgCode or NextOrgCode, so
            // changing a code leaves the matching name as it was.
            get;set;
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
        /// 车牌号
        /// </summary>
        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关")]
        public string VehiclePlateNo
        {
            get { return vehiclePlateNo; }
            set { vehiclePlateNo = value; }
        }
        /// <summary>
        /// 收件类型CODE
        /// </summary>
        [DataMember(Name = "IoType")]
        [DisplayName("收发类型CODE")]
        public string IoType
        {
            // IoType holds the code and IoTypeName, declared below, holds its text separately.
            // Neither property updates the other, so a caller that changes one must set the other
            // itself to keep them consistent.
            get { return ioType; }
            set { ioType = value; }
        }
        /// <summary>
        /// 收件类型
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
        /// 收入发出标示，仅揽件网点激活
        /// </summary>
        [DataMember(Name = "InOutFlag")]
        [DisplayName("收入发出标示")]
        public string InOutFlag
        {
            // Any string is accepted here. The class does not restrict InOutFlag to a fixed set of
            // values, and it does not tie the flag to whether OutTime is set.
            get { return inOutFlag; }
            set { inOutFlag = value; }
        }
        /// <summary>
        /// 发出时间
        /// </summary>
		[DataMember(Name = "OutTime")]
        [DisplayName("发出时间")]
        [JsonConverter(typeof (ConvertJsonDate))]
        public System.Nullable<System.DateTime> OutTime
        {
            // Only Json.NET honours the JsonConverter attribute. DataContractSerializer ignores it
            // and writes the DateTime in its own format, so the two serialization paths can
            // produce different text for the same OutTime.
            get { return outTime; }
            set { outTime = value; }
        }
        /// <summary>
        /// 用来判断是否执行有进有出的判断
        /// </summary>
        [DataMember(Name = "ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public System.Nullable<bool> ItemInOutDiff
        {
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
            // WaybillNo is stored as given, with no trimming or format check, so empty strings and
            // surrounding spaces reach consumers unchanged.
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
            // SnNo is a string, so a value with leading zeros such as "007" survives a round trip
            // intact. Nothing here checks its length or that it holds only digits.
            get { return snNo; }
            set { snNo = value; }
        }
        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public System.Nullable<int> DataId
        {
            // DataId is null when absent and otherwise holds any int as given, including 0 or a
            // negative number. Nothing in this class generates or changes it.
            get { return dataId; }
            set { dataId = value; }
        }
    }
}
