/*
 * Describes one container-loading operation record as a WCF data contract that carries parcel
 * attributes, the origin, destination, previous and next sites, the container and line codes, and
 * the dispatch time between services. Only properties marked DataMember are serialized, and each
 * wire name equals its property name, so renaming a property keeps the contract but changing a
 * Name breaks callers. The DisplayName attributes supply the human-readable labels. When Json.NET
 * handles the record, OutTime is routed through ConvertJsonDate. The record gets its remaining
 * members from ModelBase and the contract from IOrgBase, and holds no logic of its own.
 */
using C5.ServiceContract.Model;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// 运营-操作记录-装载
    /// </summary>
    [DataContract]
    public class OpRecordContainerLoadingInfo : ServiceContract.Model.ModelBase, IOrgBase
    {
        /// <summary>快件内容编码</summary>
        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容")]
        public string ExpressContentCode { get; set; }
        /// <summary>快件内容</summary>
        [DataMember(Name = "ExpressContentName")]
        [DisplayName("快件内容")]
        public string ExpressContentName { get; set; }
        /// <summary>时效编码</summary>
        [DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("时效Code")]
        public string EffectiveTypeCode { get; set; }
        /// <summary>时效</summary>
        [DataMember(Name = "EffectiveTypeName")]
        [DisplayName("时效")]
        public string EffectiveTypeName { get; set; }
        /// <summary>运输方式</summary>
        [DataMember(Name = "TransportTypeCode")]
        [DisplayName("运输方式")]
        public string TransportTypeCode { get; set; }
        /// <summary>长</summary>
        [DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength { get; set; }

        /// <summary>
        /// Width pairs with PkgLength and PkgHeight. Each dimension is nullable on its own, so a
        /// volume computed from them must handle any missing one.
        /// </summary>
        [DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth { get; set; }
        /// <summary>
        /// Height stays null rather than zero when it is not supplied.
        /// </summary>
        [DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight { get; set; }

        /// <summary>始发网点</summary>
        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点")]
        public string SourceOrgCode { get; set; }

        /// <summary>
        /// The destination site code has no matching name property here, unlike NextOrgCode and
        /// NextOrgName.
        /// </summary>
        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点")]
        public string DesOrgCode { get; set; }

        /// <summary>
        /// The container barcode carries the ActivedMaterial marker in this class, and WaybillNo
        /// does not.
        /// </summary>
        [DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码")]
        [ActivedMaterial]
        public string ContainerNo { get; set; }

        /// <summary>
        /// The line code is a plain string, and the class does not check it against
        /// LineFrequencyNo.
        /// </summary>
        [DataMember(Name = "LineNo")]
        [DisplayName("线路编码")]
        public string LineNo { get; set; }


        /// <summary>
        /// The previous site code is kept apart from SourceOrgCode, so the origin and the last hop
        /// can differ.
        /// </summary>
        [DataMember(Name = "PreviousOrgCode")]
        [DisplayName("上一网点")]
        public string PreviousOrgCode { get; set; }
        /// <summary>
        /// The next site code travels with NextOrgName.
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点Code")]
        public string NextOrgCode { get; set; }
        /// <summary>
        /// The next site name is not derived from NextOrgCode here, so the sender must set both for
        /// them to agree.
        /// </summary>
        [DataMember(Name = "NextOrgName")]
        [DisplayName("下一网点")]
        public string NextOrgName { get; set; }
        /// <summary> 线路频次/班次 </summary>
        [DataMember(Name = "LineFrequencyNo")]
        [DisplayName("线路频次/班次")]
        public string LineFrequencyNo { get; set; }
        /// <summary>  交接类型
        /// MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关 </summary>
        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关")]
        public string VehiclePlateNo { get; set; }

        /// <summary>收发类型C </summary>
        [DataMember(Name = "IoType")]
        [DisplayName("收发类型")]
        public string IoType { get; set; }
        /// <summary>收发类型 </summary>
        [DataMember(Name = "IoTypeName")]
        [DisplayName("收发类型")]
        public string IoTypeName { get; set; }
        /// <summary>面单发放地</summary>
        [DataMember(Name = "BillSourceOrgCode")]
        [DisplayName("面单发放地")]
        public string BillSourceOrgCode { get; set; }

        /// <summary>
        /// The receive/dispatch flag is a separate string from IoType and IoTypeName, and nothing
        /// in the class keeps them consistent.
        /// </summary>
        [DataMember(Name = "InOutFlag")]
        [DisplayName("收入发出标示")]
        public string InOutFlag { get; set; }
        /// <summary> 发出时间 </summary>
        [DataMember(Name = "OutTime")]
        [DisplayName("发出时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? OutTime { get; set; }
        /// <summary>
        /// The nullable bool has three states: null, true and false. Its label says it governs
        /// whether the in-and-out check runs.
        /// </summary>
        [DataMember(Name = "ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public bool? ItemInOutDiff { get; set; }
        /// <summary>
        /// The physical barcode of the item.
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("实物条码")]
        public string WaybillNo { get; set; }
        /// <summary>
        /// The data source is free text with no validation here.
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource { get; set; }
        /// <summary>
        /// By its label this holds the last three millisecond digits of the time for OCC. It is
        /// kept as a string, so a value like 007 keeps its leading zeros.
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo { get; set; }

        /// <summary>
        /// The random number is not generated in this class, so it stays null unless the caller
        /// assigns it.
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId { get; set; }

    }
}
