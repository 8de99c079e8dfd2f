/*
 * Carries the filter values for querying container-loading operation records: package dimensions,
 * origin and destination sites, container, line and shift numbers, receive/dispatch type and flag,
 * dispatch time, and the data source, SnNo and DataId values. It holds data only. Each property is
 * either a plain get/set over its own private field or an auto-property, with no validation,
 * defaults or cross-property logic. Any combination of values can be built, including all nulls,
 * and callers fill only the properties they want to filter on.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel;
using NORRAREL.Framework.Wcf.BaseContract;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// Because the class carries DataContract, DataContractSerializer includes only members marked
    /// DataMember. Every public property here has one, and its explicit Name fixes the serialized
    /// key, so renaming a property in code leaves the wire name unchanged. A property added without
    /// DataMember would be left out of the contract.
    /// </summary>
    [DataContract]
    public class OpRecordContainerLoadingCriterion : ModelBase, IModelBase
    {
        #region Model


        /// <summary>
        /// Each private field below backs exactly one property of the same spelling and is read or
        /// written nowhere else in the class, so the field and its property always hold the same
        /// value.
        /// </summary>
        private string _expresscontentcode;
        private string _effectivetypecode;
        private string _transporttypecode;
        /// <summary>
        /// The three dimensions are nullable, so an unset dimension stays null rather than becoming
        /// 0, and readers can tell a missing value from a real 0. The class fixes no unit.
        /// </summary>
        private double? _pkglength;
        private double? _pkgwidth;
        private double? _pkgheight;
        private string _sourceorgcode;
        private string _desorgcode;
        private string _containerno;
        private string _lineno;
        private string _previousorgcode;
        private string _nextorgcode;
        private string _linefrequencyno;
        private string _vehicleplateno;
        private string _iotype;
        private string _billsourceorgcode;
        private string _inoutflag;
        /// <summary>
        /// Nullable, so a criterion without a dispatch time carries null instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _outtime;
        /// <summary>
        /// Three states: true, false, or null when the caller leaves it unset. Readers must treat
        /// null separately from false.
        /// </summary>
        private bool? _itemInoutDiff;
        private string _datasource;
        /// <summary>
        /// Kept as a string, so a value such as "045" keeps all three characters, where an int
        /// would shorten it to 45.
        /// </summary>
        private string _snno;
        /// <summary>
        /// Nullable, so leaving it unset sends null rather than 0.
        /// </summary>
        private int? _dataid;
        /// <summary>
        /// 快件内容CODE
        /// </summary>
        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容CODE")]
        public string ExpressContentCode
        {
            // Setting the code does not fill ExpressContentName, which is an auto-property with no
            // link to this field. Only callers keep the code and name in step.
            set { _expresscontentcode = value; }
            get { return _expresscontentcode; }
        }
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
        public string EffectiveTypeCode
        {
            // EffectiveTypeName is stored separately and is never derived from this code.
            set { _effectivetypecode = value; }
            get { return _effectivetypecode; }
        }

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
        public string TransportTypeCode
        {
            set { _transporttypecode = value; }
            get { return _transporttypecode; }
        }
        /// <summary>
        /// 长
        /// </summary>
        [DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength
        {
            // Stores the value as given; nothing here rejects negative or zero lengths. The same
            // holds for width and height.
            set { _pkglength = value; }
            get { return _pkglength; }
        }
        /// <summary>
        /// 宽
        /// </summary>
        [DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth
        {
            set { _pkgwidth = value; }
            get { return _pkgwidth; }
        }
        /// <summary>
        /// 高
        /// </summary>
        [DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight
        {
            set { _pkgheight = value; }
            get { return _pkgheight; }
        }
        /// <summary>
        /// 始发网点
        /// </summary>
        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点")]
        public string SourceOrgCode
        {
            set { _sourceorgcode = value; }
            get { return _sourceorgcode; }
        }
        /// <summary>
        /// 目的网点
        /// </summary>
        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点")]
        public string DesOrgCode
        {
            set { _desorgcode = value; }
            get { return _desorgcode; }
        }
        /// <summary>
        /// 容器条码
        /// </summary>
        [DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码")]
        public string ContainerNo
        {
            set { _containerno = value; }
            get { return _containerno; }
        }
        /// <summary>
        /// 线路编码
        /// </summary>
        [DataMember(Name = "LineNo")]
        [DisplayName("线路编码")]
        public string LineNo
        {
            set { _lineno = value; }
            get { return _lineno; }
        }
        /// <summary>
        /// 上一网点
        /// </summary>
        [DataMember(Name = "PreviousOrgCode")]
        [DisplayName("上一网点")]
        public string PreviousOrgCode
        {
            set { _previousorgcode = value; }
            get { return _previousorgcode; }
        }
        /// <summary>
        /// 下一网点
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点")]
        public string NextOrgCode
        {
            // NextOrgName is an independent auto-property, so setting this code never changes it
            // and setting it never changes this code.
            set { _nextorgcode = value; }
            get { return _nextorgcode; }
        }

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
        public string LineFrequencyNo
        {
            set { _linefrequencyno = value; }
            get { return _linefrequencyno; }
        }
        /// <summary>
        /// 交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关
        /// </summary>
        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关")]
        public string VehiclePlateNo
        {
            // Stores whatever string is assigned. Nothing here checks it against the MOT/FLT
            // values in the display text, and the wire key stays VehiclePlateNo.
            set { _vehicleplateno = value; }
            get { return _vehicleplateno; }
        }
        /// <summary>
        /// 收发类型CODE
        /// </summary>
        [DataMember(Name = "IoType")]
        [DisplayName("收发类型CODE")]
        public string IoType
        {
            // IoTypeName is a separate auto-property, so the code and its name can disagree unless
            // the caller sets both.
            set { _iotype = value; }
            get { return _iotype; }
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
            set { _billsourceorgcode = value; }
            get { return _billsourceorgcode; }
        }
        /// <summary>
        /// 收入发出标示
        /// </summary>
        [DataMember(Name = "InOutFlag")]
        [DisplayName("收入发出标示")]
        public string InOutFlag
        {
            // A free string; the class does not restrict which flag values are accepted.
            set { _inoutflag = value; }
            get { return _inoutflag; }
        }
        /// <summary>
        /// 发出时间
        /// </summary>
        [DataMember(Name = "OutTime")]
        [DisplayName("发出时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? OutTime
        {
            // Json.NET reads and writes this value through the ConvertJsonDate converter named in
            // the attribute instead of its default date handling, so the JSON date format depends
            // on that converter. DataContractSerializer does not use the JsonConverter attribute.
            set { _outtime = value; }
            get { return _outtime; }
        }
        /// <summary>
        /// 用来判断是否执行有进有出的判断
        /// </summary>
        [DataMember(Name = "ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public bool? ItemInOutDiff
        {
            set { _itemInoutDiff = value; }
            get { return _itemInoutDiff; }
        }
        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
            set { _datasource = value; }
            get { return _datasource; }
        }
        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            set { _snno = value; }
            get { return _snno; }
        }
        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            // A null DataId stays null on the wire rather than turning into 0.
            set { _dataid = value; }
            get { return _dataid; }
        }
        #endregion Model
    }
}
