/*
 * Carries one container operation record with the same members and wire names as
 * OpRecordContainerUnCageInfo above, for a separate operation type. Each wrapped property passes
 * its private field straight through and each auto-property simply holds its value. No value is
 * validated, normalised or derived from another. The organisation codes come paired with separate
 * name properties, and the in/out type comes paired with its text. Because the DataMember Name
 * strings define the contract, two types with identical names produce payloads that differ only in
 * which type a receiver deserializes them into.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// DataContract makes serialization opt-in for both DataContractSerializer and Json.NET. Only
    /// DataMember-tagged properties travel, so removing an attribute silently drops that value from
    /// every payload.
    /// </summary>
    [DataContract]
    public class OpRecordContainerUnLoadingInfo : ModelBase,IModelBase, IOrgBase
    {
        /// <summary>
        /// Backing fields start unassigned, so every string and every nullable number, time, flag
        /// and id is null until set.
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
            // The whole content-code list is one string. Any parsing by the separator, and any
            // handling of null or empty, happens outside this class.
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
            // No unit conversion or range check happens here. A value of 0.0 is kept as 0.0 and is
            // distinct from null, which means the dimension was not supplied.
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
        /// SourceOrgCode and DesOrgCode are stored as given, with no check that they name a known
        /// organisation.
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

        [DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码")]
        public string ContainerNo
        {
            // The serialized name stays ContainerNo whatever the DisplayName text says.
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
        /// 计费上一网点Code
        /// </summary>
        [DataMember(Name = "PreviousOrgCode")]
        [DisplayName("计费上一网点Code")]
        public string PreviousOrgCode
        {
            // PreviousOrgCode and PreviousOrgName are two unrelated setters, so updating the code
            // leaves an old name in place unless the caller also replaces it.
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
        /// 计费下一网点
        /// </summary>
        [DataMember(Name = "NextOrgName")]
        [DisplayName("计费下一网点")]
        public string NextOrgName { get; set; }

        /// <summary>
        /// 计费下一网点Code
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("计费下一网点Code")]
        public string NextOrgCode
        {
            // NextOrgName is declared before NextOrgCode here. DataContractSerializer orders
            // members without an Order value alphabetically, so declaration order does not change
            // its XML.
            get { return nextOrgCode; }
            set { nextOrgCode = value; }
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
            get { return vehiclePlateNo; }
            set { vehiclePlateNo = value; }
        }

        /// <summary>
        /// CODE
        /// </summary>
        [DataMember(Name = "IoType")]
        [DisplayName("收发类型")]
        public string IoType
        {
            // IoType and IoTypeName share the same display label. Tools that show DisplayName
            // therefore cannot tell the code from the text, though their wire names differ.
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
            // The custom JSON converter affects only Json.NET output. XML from
            // DataContractSerializer uses its own DateTime handling, so the two formats are
            // produced by different code paths.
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
            // Three-valued flag: an absent value deserializes to null, not false.
            get { return itemInOutDiff; }
            set { itemInOutDiff = value; }
        }

        /// <summary>
        /// 实物条码
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("实物条码")]
        public string WaybillNo
        {
            // WaybillNo is free text with no format or length check.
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
            // Stored as text, so a leading zero, as in 045, is not lost the way it would be with
            // an int.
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
            // Nullable int with no generator here; it remains null unless assigned.
            get { return dataId; }
            set { dataId = value; }
        }
    }
}
