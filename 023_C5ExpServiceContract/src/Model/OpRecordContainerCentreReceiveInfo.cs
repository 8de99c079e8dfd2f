/*
 * Carries one container record at a centre, as a data contract exchanged by the service. It holds
 * content, timing and transport codes, package dimensions, route outlets, line and frequency, and
 * in/out information. Every public property is a DataMember whose wire name equals the property
 * name, and private fields are not serialized. Only OutTime gets extra handling: under Json.NET it
 * is read and written through ConvertJsonDate, while the DataContract serializer ignores that
 * attribute. Most members pass values through to private fields; the exceptions are four
 * auto-properties for the billing previous and next outlets.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// Implements IOrgBase but not IEmpBase, so no employee members are carried. DataContract
    /// serialization writes members alphabetically after those of ModelBase, so declaration order
    /// here has no effect on the XML.
    /// </summary>
    [DataContract]
    public class OpRecordContainerCentreReceiveInfo : ModelBase, IOrgBase
    {
        private string expressContentCode;
        /// <summary>
        /// 快件内容
        /// </summary>
        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容")]
        public string ExpressContentCode
        {
          get { return expressContentCode;}
          set { expressContentCode = value;}
        }

        private string effectiveTypeCode;
        /// <summary>
        /// 时效
        /// </summary>
        [DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("时效")]
        public string EffectiveTypeCode
        {
          get { return effectiveTypeCode;}
          set { effectiveTypeCode = value;}
        }

        private string transportTypeCode;
        /// <summary>
        /// 运输方式
        /// </summary>
        [DataMember(Name = "TransportTypeCode")]
        [DisplayName("运输方式")]
        public string TransportTypeCode
        {
          get { return transportTypeCode;}
          set { transportTypeCode = value;}
        }

        /// <summary>
        /// Length, width and height are nullable doubles, unlike the decimal weight of the bill
        /// records. Each dimension may be missing on its own, and the values pass through binary
        /// floating point.
        /// </summary>
        private double? pkgLength;
        /// <summary>
        /// 长
        /// </summary>
        [DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength
        {
          get { return pkgLength;}
          set { pkgLength = value;}
        }

        private double? pkgWidth;
        /// <summary>
        /// 宽
        /// </summary>
        [DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth
        {
          get { return pkgWidth;}
          set { pkgWidth = value;}
        }

        private double? pkgHeight;
        /// <summary>
        /// 高
        /// </summary>
        [DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight
        {
          get { return pkgHeight;}
          set { pkgHeight = value;}
        }

        private string sourceOrgCode;
        /// <summary>
        /// 始发网点
        /// </summary>
        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点")]
        public string SourceOrgCode
        {
          get { return sourceOrgCode;}
          set { sourceOrgCode = value;}
        }

        /// <summary>
        /// The wire name is exactly DesOrgCode, not the DestOrgCode used by the bill records, and
        /// this class does not implement IDestOrgBase. Any change to the Name string alters the
        /// contract.
        /// </summary>
        private string desOrgCode;
        /// <summary>
        /// 目的网点
        /// </summary>
        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点")]
        public string DesOrgCode
        {
          get { return desOrgCode;}
          set { desOrgCode = value;}
        }

        private string containerNo;
        /// <summary>
        /// 容器条码
        /// </summary>
        [DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码")]
        public string ContainerNo
        {
          get { return containerNo;}
          set { containerNo = value;}
        }

        private string lineNo;
        /// <summary>
        /// 线路编码
        /// </summary>
        [DataMember(Name = "LineNo")]
        [DisplayName("线路编码")]
        public string LineNo
        {
          get { return lineNo;}
          set { lineNo = value;}
        }

        /// <summary>
        /// These four billing-route members are auto-properties with no backing field. Names and
        /// codes are set independently, so nothing keeps a code and its name consistent.
        /// </summary>
        [DataMember(Name = "PreviousOrgName")]
        [DisplayName("计费上一网点")]
        public string PreviousOrgName { get; set; }

        [DataMember(Name = "NextOrgName")]
        [DisplayName("计费下一网点")]
        public string NextOrgName { get; set; }

        [DataMember(Name = "PreviousOrgCode")]
        [DisplayName("计费上一网点Code")]
        public string PreviousOrgCode { get; set; }
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("计费下一网点Code")]
        public string NextOrgCode {get;set; }

        private string lineFrequencyNo;
        /// <summary>
        /// 线路频次/班次
        /// </summary>
        [DataMember(Name = "LineFrequencyNo")]
        [DisplayName("线路频次/班次")]
        public string LineFrequencyNo
        {
          get { return lineFrequencyNo;}
          set { lineFrequencyNo = value;}
        }

        private string vehiclePlateNo;
        /// <summary>
        /// 交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关
        /// </summary>
        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关")]
        public string VehiclePlateNo
        {
          get { return vehiclePlateNo;}
          set { vehiclePlateNo = value;}
        }

        private string ioType;
        /// <summary>
        /// 收发类型
        /// </summary>
        [DataMember(Name = "IoType")]
        [DisplayName("收发类型")]
        public string IoType
        {
          get { return ioType;}
          set { ioType = value;}
        }

        /// <summary>
        /// Has no XML doc and shares the DisplayName of IoType. Tools that list members by display
        /// name show both under the same label, and only the member name separates them.
        /// </summary>
        private string ioTypeName;

        [DataMember(Name = "IoTypeName")]
        [DisplayName("收发类型")]
        public string IoTypeName
        {
            get { return ioTypeName; }
            set { ioTypeName = value; }
        }

        private string billSourceOrgCode;
        /// <summary>
        /// 面单发放地
        /// </summary>
        [DataMember(Name = "BillSourceOrgCode")]
        [DisplayName("面单发放地")]
        public string BillSourceOrgCode
        {
          get { return billSourceOrgCode;}
          set { billSourceOrgCode = value;}
        }

        private string inOutFlag;
        /// <summary>
        /// 收入发出标示
        /// </summary>
        [DataMember(Name = "InOutFlag")]
        [DisplayName("收入发出标示")]
        public string InOutFlag
        {
          get { return inOutFlag;}
          set { inOutFlag = value;}
        }

        /// <summary>
        /// The JSON date format for this value is set by ConvertJsonDate. The DataContract
        /// serializer ignores JsonConverter and uses its own DateTime format, so the two
        /// serializers can write different text for the same time.
        /// </summary>
        private DateTime? outTime;
        /// <summary>
        /// 发出时间
        /// </summary>
        [DataMember(Name = "OutTime")]
        [DisplayName("发出时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? OutTime
        {
          get { return outTime;}
          set { outTime = value;}
        }

        /// <summary>
        /// A tri-state flag: null, true and false are all distinct on the wire, so code that reads
        /// it must decide how to treat null.
        /// </summary>
        private bool? itemInOutDiff;
        /// <summary>
        /// 用来判断是否执行有进有出的判断
        /// </summary>
        [DataMember(Name = "ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public bool? ItemInOutDiff
        {
          get { return itemInOutDiff;}
          set { itemInOutDiff = value;}
        }

        /// <summary>
        /// Labelled as the physical item barcode; it is a plain string with no format check.
        /// </summary>
        private string waybillNo;
        /// <summary>
        /// 实物条码
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("实物条码")]
        public string WaybillNo
        {
          get { return waybillNo;}
          set { waybillNo = value;}
        }

        private string datasource;
        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
          get { return datasource;}
          set { datasource = value;}
        }

        /// <summary>
        /// Kept as a string, so leading zeros in a three-digit value survive the round trip.
        /// </summary>
        private string snNo;
        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
          get { return snNo;}
          set { snNo = value;}
        }

        /// <summary>
        /// Nullable, so a record without an id carries nil instead of 0.
        /// </summary>
        private int? dataId;
        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
          get { return dataId;}
          set { dataId = value;}
        }
    }
}
