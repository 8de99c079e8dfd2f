/*
 * Carries one flat record of shipment data: codes and names for content, timing, transport and
 * organizations, route and handover points, package dimensions, a dispatch time, and several
 * identifiers. Every public property reads and writes a single private backing field, with no
 * validation, conversion or side effects, so values arrive exactly as a caller or deserializer set
 * them. Serialization is opt-in through the data contract attributes, which DataContractSerializer
 * and Json.NET both honor, and each wire name equals its property name. The display-name
 * attributes add readable labels for any tooling that reads component metadata.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// Because the class is a data contract, both serializers include only members tagged with
    /// DataMember. The private fields below carry no such tag and never appear on the wire, and a
    /// new property added without the tag would be dropped silently. Members that come from the
    /// base type follow that type's own attributes.
    /// </summary>
    [DataContract]
    public class OpRecordContainerSelectInfo : ModelBase, IModelBase, IOrgBase
    {
        /// <summary>
        /// The Name argument fixes the serialized key independently of the property name. Renaming
        /// the property in code keeps the key, but editing the Name string breaks any client that
        /// reads the old key.
        /// </summary>
        [DataMember(Name = "FrequencyName")]
        [DisplayName("频次")]
        public string FrequencyName
        {
            get
            {
                return this.frequencyName;
            }
            set
            {
                // Setters store the value as given, with no trimming, null check or format check,
                // and the same holds for every other property in this class.
                this.frequencyName = value;
            }
        }

        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容")]
        public string ExpressContentCode
        {
            get
            {
                return this.expressContentCode;
            }
            set
            {
                this.expressContentCode = value;
            }
        }

        /// <summary>
        /// ExpressContentCode and ExpressContentName are independent fields, and setting one never
        /// updates the other. Callers must keep a code and its matching name consistent themselves,
        /// and the same applies to each other Code/Name pair here.
        /// </summary>
        [DataMember(Name = "ExpressContentName")]
        [DisplayName("快件内容")]
        public string ExpressContentName
        {
            get
            {
                return this.expressContentName;
            }
            set
            {
                this.expressContentName = value;
            }
        }

        [DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("时效Code")]
        public string EffectiveTypeCode
        {
            get
            {
                return this.effectiveTypeCode;
            }
            set
            {
                this.effectiveTypeCode = value;
            }
        }

        [DataMember(Name = "EffectiveTypeName")]
        [DisplayName("计费时效")]
        public string EffectiveTypeName
        {
            get
            {
                return this.effectiveTypeName;
            }
            set
            {
                this.effectiveTypeName = value;
            }
        }

        [DataMember(Name = "TransportTypeCode")]
        [DisplayName("运输方式")]
        public string TransportTypeCode
        {
            get
            {
                return this.transportTypeCode;
            }
            set
            {
                this.transportTypeCode = value;
            }
        }

        /// <summary>
        /// The three dimensions are nullable, so null means not supplied and stays distinct from 0.
        /// Nothing here checks their sign or range, or ties them to a unit.
        /// </summary>
        [DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength
        {
            get
            {
                return this.pkgLength;
            }
            set
            {
                this.pkgLength = value;
            }
        }

        [DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth
        {
            get
            {
                return this.pkgWidth;
            }
            set
            {
                this.pkgWidth = value;
            }
        }

        [DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight
        {
            get
            {
                return this.pkgHeight;
            }
            set
            {
                this.pkgHeight = value;
            }
        }

        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点")]
        public string SourceOrgCode
        {
            get
            {
                return this.sourceOrgCode;
            }
            set
            {
                this.sourceOrgCode = value;
            }
        }

        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点")]
        public string DesOrgCode
        {
            get
            {
                return this.desOrgCode;
            }
            set
            {
                this.desOrgCode = value;
            }
        }

        /// <summary>
        /// ContainerNo is the only property that carries the ActivedMaterial attribute, so any code
        /// that scans for that attribute will pick out this member alone.
        /// </summary>
        [DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码")]
        [ActivedMaterial]
        public string ContainerNo
        {
            get
            {
                return this.containerNo;
            }
            set
            {
                this.containerNo = value;
            }
        }

        [DataMember(Name = "LineNo")]
        [DisplayName("线路编码")]
        public string LineNo
        {
            get
            {
                return this.lineNo;
            }
            set
            {
                this.lineNo = value;
            }
        }

        [DataMember(Name = "PreviousOrgCode")]
        [DisplayName("上一网点Code")]
        public string PreviousOrgCode
        {
            get
            {
                return this.previousOrgCode;
            }
            set
            {
                this.previousOrgCode = value;
            }
        }

        [DataMember(Name = "PreviousOrgName")]
        [DisplayName("上一网点")]
        public string PreviousOrgName
        {
            get
            {
                return this.previousOrgName;
            }
            set
            {
                this.previousOrgName = value;
            }
        }

        [DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点Code")]
        public string NextOrgCode
        {
            get
            {
                return this.nextOrgCode;
            }
            set
            {
                this.nextOrgCode = value;
            }
        }

        [DataMember(Name = "NextOrgName")]
        [DisplayName("下一网点")]
        public string NextOrgName
        {
            get
            {
                return this.nextOrgName;
            }
            set
            {
                this.nextOrgName = value;
            }
        }

        [DataMember(Name = "LineFrequencyNo")]
        [DisplayName("线路频次/班次")]
        public string LineFrequencyNo
        {
            get
            {
                return this.lineFrequencyNo;
            }
            set
            {
                this.lineFrequencyNo = value;
            }
        }

        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关")]
        public string VehiclePlateNo
        {
            get
            {
                return this.vehiclePlateNo;
            }
            set
            {
                this.vehiclePlateNo = value;
            }
        }

        [DataMember(Name = "IoType")]
        [DisplayName("收发类型")]
        public string IoType
        {
            get
            {
                return this.ioType;
            }
            set
            {
                this.ioType = value;
            }
        }

        [DataMember(Name = "IoTypeName")]
        [DisplayName("收发类型")]
        public string IoTypeName
        {
            get
            {
                return this.ioTypeName;
            }
            set
            {
                this.ioTypeName = value;
            }
        }

        [DataMember(Name = "BillSourceOrgCode")]
        [DisplayName("面单发放地")]
        public string BillSourceOrgCode
        {
            get
            {
                return this.billSourceOrgCode;
            }
            set
            {
                this.billSourceOrgCode = value;
            }
        }

        /// <summary>
        /// InOutFlag is free text, and no set of allowed values is enforced here.
        /// </summary>
        [DataMember(Name = "InOutFlag")]
        [DisplayName("收入发出标示")]
        public string InOutFlag
        {
            get
            {
                return this.inOutFlag;
            }
            set
            {
                this.inOutFlag = value;
            }
        }

        /// <summary>
        /// Json.NET routes OutTime through the ConvertJsonDate converter instead of its default
        /// date handling, so that converter decides the JSON shape for this one member.
        /// DataContractSerializer ignores this attribute and writes DateTime in its own format.
        /// </summary>
        [DataMember(Name = "OutTime")]
        [DisplayName("发出时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? OutTime
        {
            get
            {
                return this.outTime;
            }
            set
            {
                this.outTime = value;
            }
        }

        /// <summary>
        /// A nullable bool has three states: true, false and null for not set. A test such as x ==
        /// true treats null the same as false, so callers must choose what null means.
        /// </summary>
        [DataMember(Name = "ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public bool? ItemInOutDiff
        {
            get
            {
                return this.itemInOutDiff;
            }
            set
            {
                this.itemInOutDiff = value;
            }
        }

        [DataMember(Name = "WaybillNo")]
        [DisplayName("实物条码")]
        public string WaybillNo
        {
            get
            {
                return this.waybillNo;
            }
            set
            {
                this.waybillNo = value;
            }
        }

        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
            get
            {
                return this.datasource;
            }
            set
            {
                this.datasource = value;
            }
        }

        /// <summary>
        /// Held as text rather than a number, so a value such as "007" keeps its leading zeros
        /// through a round trip.
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get
            {
                return this.snNo;
            }
            set
            {
                this.snNo = value;
            }
        }

        /// <summary>
        /// Null and 0 are distinct values here, so a record that never received DataId can be told
        /// apart from one that received 0.
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            get
            {
                return this.dataId;
            }
            set
            {
                this.dataId = value;
            }
        }

        [DataMember(Name = "ExpType")]
        [DisplayName("实物类型")]
        public string ExpType
        {
            get
            {
                return this.expType;
            }
            set
            {
                this.expType = value;
            }
        }

        /// <summary>
        /// None of the backing fields has an initializer, so the nullable number, date and bool
        /// fields start as null rather than 0, false or DateTime.MinValue.
        /// </summary>
        private string expressContentCode;

        private string effectiveTypeCode;

        private string transportTypeCode;

        private double? pkgLength;

        private double? pkgWidth;

        private double? pkgHeight;

        /// <summary>
        /// Starts as a null reference, so a freshly built record serializes SourceOrgCode as
        /// null. Any filter or comparison that tests this field for null or empty will treat an
        /// untouched record as unset.
        /// Only an explicit assignment changes it.
        /// </summary>
        private string sourceOrgCode;

        /// <summary>
        /// SourceOrgCode and DesOrgCode are separate strings, and nothing ties them together or
        /// rejects a record whose two codes are equal.
        /// </summary>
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
        /// The DateTime is kept with whatever Kind it was given, and no conversion to UTC or local
        /// time happens in this class.
        /// </summary>
        private DateTime? outTime;

        private bool? itemInOutDiff;

        private string waybillNo;

        private string datasource;

        private string snNo;

        private int? dataId;

        /// <summary>
        /// The Name fields from here on pair with Code fields declared earlier. Because the two are
        /// set separately, a deserialized record may carry a code with a null name, or the reverse.
        /// </summary>
        private string frequencyName;

        private string expressContentName;

        private string effectiveTypeName;

        private string previousOrgName;

        private string nextOrgName;

        private string ioTypeName;

        /// <summary>
        /// Like the other string fields, expType accepts any value, including empty or null,
        /// without complaint.
        /// </summary>
        private string expType;
    }
}
