/*
 * Carries one container operation record using the same field set and wire names as the two
 * container record types above. Unlike them, it has no PreviousOrgName, NextOrgName or IoTypeName
 * members. Payloads built from those types still deserialize into this one, but the extra name
 * values are dropped. Every property is a plain getter and setter over a private field, so values
 * pass through unvalidated and nothing is computed from other members.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// With DataContract on the class, DataContractSerializer and Json.NET write only
    /// DataMember-tagged properties, under the names given in each attribute.
    /// </summary>
    [DataContract]
    public class OpRecordContainerUnloadInfo : ModelBase,IModelBase, IOrgBase
    {
        /// <summary>
        /// Every field here has a matching property. All start null, including the nullable double,
        /// DateTime, bool and int fields.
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
            // One unparsed string; null, empty or separator-joined values are all stored as they
            // arrive.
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
            // Dimensions are independent nullable doubles. No volume is computed, and zero or
            // negative values are accepted as given.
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
        /// SourceOrgCode and DesOrgCode have no summary, only display names, and no lookup or
        /// format check.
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
            // Only DisplayName text is free to change; the DataMember name ContainerNo is what
            // clients bind to.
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
        /// 计费上一网点
        /// </summary>
        [DataMember(Name = "PreviousOrgCode")]
        [DisplayName("计费上一网点")]
        public string PreviousOrgCode
        {
            // Only the previous organisation code is carried; this type has no matching name
            // property.
            get { return previousOrgCode; }
            set { previousOrgCode = value; }
        }

        /// <summary>
        /// 计费下一网点
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("计费下一网点")]
        public string NextOrgCode
        {
            // As with the previous organisation, only the code is kept here, and no name
            // accompanies it.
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
        /// 收发类型
        /// </summary>
        [DataMember(Name = "IoType")]
        [DisplayName("收发类型")]
        public string IoType
        {
            // Only the code is stored; this type has no IoTypeName property.
            get { return ioType; }
            set { ioType = value; }
        }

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
            // ConvertJsonDate shapes this value only in Json.NET output; DataContractSerializer
            // ignores the attribute.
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
            // Null, false and true stay distinct, so an unset flag does not read as false.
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
            // A string keeps leading zeros such as in 009, which a numeric type would drop.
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
            // This class never assigns the value, so it is null until a caller sets it.
            get { return dataId; }
            set { dataId = value; }
        }
    }
}
