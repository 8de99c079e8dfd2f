/*
 * Describes one container send record at a centre. It holds content and time-limit codes with
 * their names, transport type and package dimensions. It also holds source, destination, previous
 * and next org codes, the container and line numbers, and the in/out type, flag and time. Each
 * property only stores and returns its value. Code and name pairs such as ExpressContentCode and
 * ExpressContentName are independent, so nothing keeps a name in step with its code. The four name
 * properties are auto-properties, and every other member uses a backing field.
 */
using C5.Exp.Service.Contract.Model;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// [DataContract] makes serialization opt-in, so only the [DataMember] properties below travel;
    /// every public property here carries one.
    /// </summary>
    [DataContract]
    public class OpRecordContainerCentreSendCriterion : ModelBase
    {
        /// <summary>
        /// Code half of the ExpressContentCode/ExpressContentName pair; setting one never updates
        /// the other, so callers fill both.
        /// </summary>
        private string expressContentCode;
        /// <summary>
        /// Code for the time-limit type; its name lives in the separate auto-property
        /// EffectiveTypeName.
        /// </summary>
        private string effectiveTypeCode;
        private string transportTypeCode;
        /// <summary>
        /// Length, width and height are nullable doubles with no unit or range check. Null means
        /// not given, and a zero or negative value passes through as set.
        /// </summary>
        private double? pkgLength;
        private double? pkgWidth;
        private double? pkgHeight;
        /// <summary>
        /// Origin org code, stored as given with no lookup.
        /// </summary>
        private string sourceOrgCode;
        /// <summary>
        /// Spelled desOrgCode/DesOrgCode here, while the bill criteria use DestOrgCode, so the
        /// member names differ between the two kinds of record.
        /// </summary>
        private string desOrgCode;
        /// <summary>
        /// Container barcode as a string; no length or character rules are applied.
        /// </summary>
        private string containerNo;
        private string lineNo;
        /// <summary>
        /// Previous and next org codes describe the route around this centre; NextOrgName is a
        /// separate auto-property that is not derived from nextOrgCode.
        /// </summary>
        private string previousOrgCode;
        private string nextOrgCode;
        /// <summary>
        /// Line frequency or shift number, per its summary, kept as a string.
        /// </summary>
        private string lineFrequencyNo;
        private string vehiclePlateNo;
        /// <summary>
        /// Code half of the IoType/IoTypeName pair; only the code has a backing field.
        /// </summary>
        private string ioType;
        /// <summary>
        /// Org where the waybill forms were issued, per its summary.
        /// </summary>
        private string billSourceOrgCode;
        /// <summary>
        /// In/out marker as a free string; no set of allowed values is enforced in this class.
        /// </summary>
        private string inOutFlag;
        /// <summary>
        /// Nullable DateTime whose property Json.NET reads and writes through ConvertJsonDate
        /// instead of its default date handling. A change to the date wire format therefore belongs
        /// in that converter.
        /// </summary>
        private DateTime? outTime;
        /// <summary>
        /// Three states: null when not supplied, true or false. Per the summary, it governs whether
        /// the in-and-out check runs, though no code here acts on it.
        /// </summary>
        private bool? itemInOutDiff;
        /// <summary>
        /// Data source label, stored unchanged.
        /// </summary>
        private string datasource;
        /// <summary>
        /// String so that a millisecond value like "050" keeps its leading zero.
        /// </summary>
        private string snNo;
        /// <summary>
        /// Nullable int; null means no id was set, and this class never assigns one.
        /// </summary>
        private int? dataId;



        /// <summary>
        /// 快件内容CODE
        /// </summary>
		[DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容CODE")]
        public string ExpressContentCode { get { return expressContentCode; } set { expressContentCode = value; } }
        /// <summary>
        /// 快件内容
        /// </summary>
		[DataMember(Name = "ExpressContentName")]
        [DisplayName("快件内容")]
        public string ExpressContentName { get; set; }


        /// <summary>
        /// 时效CODE
        /// </summary>
		[DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("时效CODE")]
        public string EffectiveTypeCode { get { return effectiveTypeCode; } set { effectiveTypeCode = value; } }
        /// <summary>
        /// 时效
        /// </summary>
		[DataMember(Name = "EffectiveTypeName")]
        [DisplayName("时效")]
        public string EffectiveTypeName { get; set; }


        /// <summary>
        /// 运输方式
        /// </summary>
		[DataMember(Name = "TransportTypeCode")]
        [DisplayName("运输方式")]
        public string TransportTypeCode { get { return transportTypeCode; } set { transportTypeCode = value; } }
        /// <summary>
        /// 长
        /// </summary>
		[DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength { get { return pkgLength; } set { pkgLength = value; } }
        /// <summary>
        /// 宽
        /// </summary>
		[DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth { get { return pkgWidth; } set { pkgWidth = value; } }
        /// <summary>
        /// 高
        /// </summary>
		[DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight { get { return pkgHeight; } set { pkgHeight = value; } }
        /// <summary>
        /// 始发网点
        /// </summary>
		[DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点")]
        public string SourceOrgCode { get { return sourceOrgCode; } set { sourceOrgCode = value; } }
        /// <summary>
        /// 目的网点
        /// </summary>
		[DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点")]
        public string DesOrgCode { get { return desOrgCode; } set { desOrgCode = value; } }
        /// <summary>
        /// 容器条码
        /// </summary>
		[DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码")]
        public string ContainerNo { get { return containerNo; } set { containerNo = value; } }
        /// <summary>
        /// 线路编码
        /// </summary>
		[DataMember(Name = "LineNo")]
        [DisplayName("线路编码")]
        public string LineNo { get { return lineNo; } set { lineNo = value; } }
        /// <summary>
        /// 上一网点
        /// </summary>
		[DataMember(Name = "PreviousOrgCode")]
        [DisplayName("上一网点")]
        public string PreviousOrgCode { get { return previousOrgCode; } set { previousOrgCode = value; } }
        /// <summary>
        /// 下一网点
        /// </summary>
		[DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点")]
        public string NextOrgCode { get { return nextOrgCode; } set { nextOrgCode = value; } }
        /// <summary>
        /// 拆笼地
        /// </summary>
		[DataMember(Name = "NextOrgName")]
        [DisplayName("拆笼地")]
        public string NextOrgName { get; set; }
        /// <summary>
        /// 线路频次/班次
        /// </summary>
		[DataMember(Name = "LineFrequencyNo")]
        [DisplayName("线路频次/班次")]
        public string LineFrequencyNo { get { return lineFrequencyNo; } set { lineFrequencyNo = value; } }
        /// <summary>
        /// 交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关
        /// </summary>
		[DataMember(Name = "VehiclePlateNo")]
        [DisplayName("交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关")]
        public string VehiclePlateNo { get { return vehiclePlateNo; } set { vehiclePlateNo = value; } }
        /// <summary>
        /// 收发类型CODE
        /// </summary>
		[DataMember(Name = "IoType")]
        [DisplayName("收发类型CODE")]
        public string IoType { get { return ioType; } set { ioType = value; } }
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
        public string BillSourceOrgCode { get { return billSourceOrgCode; } set { billSourceOrgCode = value; } }
        /// <summary>
        /// 收入发出标示
        /// </summary>
		[DataMember(Name = "InOutFlag")]
        [DisplayName("收入发出标示")]
        public string InOutFlag { get { return inOutFlag; } set { inOutFlag = value; } }
        /// <summary>
        /// 发出时间
        /// </summary>
		[DataMember(Name = "OutTime")]
        [DisplayName("发出时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? OutTime { get { return outTime; } set { outTime = value; } }
        /// <summary>
        /// 用来判断是否执行有进有出的判断
        /// </summary>
		[DataMember(Name = "ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public bool? ItemInOutDiff { get { return itemInOutDiff; } set { itemInOutDiff = value; } }
        /// <summary>
        /// 数据源
        /// </summary>
		[DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource { get { return datasource; } set { datasource = value; } }
        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
		[DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo { get { return snNo; } set { snNo = value; } }
        /// <summary>
        /// 随机数
        /// </summary>
		[DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId { get { return dataId; } set { dataId = value; } }

    }
}
