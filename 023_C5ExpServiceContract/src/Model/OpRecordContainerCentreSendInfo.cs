/*
 * Carries one container record sent from a centre, as a data contract exchanged by the service. It
 * has largely the same route, line, dimension and in/out members as
 * OpRecordContainerCentreReceiveInfo, plus name members for content and timing. Each property
 * passes its value through to a private field and is a DataMember whose wire name equals its
 * property name. OutTime is written by Json.NET through ConvertJsonDate, and ContainerNo also
 * carries ActivedMaterial. The previous outlet is a single code with no name, while the next
 * outlet has both, and no member is an auto-property.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// Implements IOrgBase only. With no Order set on any DataMember, the XML lists ModelBase
    /// members first and then these alphabetically, so regrouping declarations or the region
    /// changes nothing on the wire.
    /// </summary>
    [DataContract]
    public class OpRecordContainerCentreSendInfo : ModelBase, IOrgBase
    {
        #region 属性
        private string expressContentCode;
        /// <summary>
        /// 快件内容
        /// </summary>
        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容")]
        public string ExpressContentCode
        {
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }
        /// <summary>
        /// Paired with ExpressContentCode and given the same DisplayName. The name is stored
        /// independently, so nothing here keeps it in step with the code.
        /// </summary>
        private string expressContentName;

        [DataMember(Name = "ExpressContentName")]
        [DisplayName("快件内容")]
        public string ExpressContentName
        {
            get { return expressContentName; }
            set { expressContentName = value; }
        }


        /// <summary>
        /// Its DisplayName has a Code suffix that EffectiveTypeName lacks, so display-driven tools
        /// can tell this code and name apart, unlike the content pair above.
        /// </summary>
        private string effectiveTypeCode;
        /// <summary>
        /// 时效
        /// </summary>
        [DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("时效Code")]
        public string EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }

        /// <summary>
        /// Has no XML doc, but it is still serialized because the property carries DataMember.
        /// </summary>
        private string effectiveTypeName;
        [DataMember(Name = "EffectiveTypeName")]
        [DisplayName("时效")]
        public string EffectiveTypeName
        {
            get { return effectiveTypeName; }
            set { effectiveTypeName = value; }
        }

        private string transportTypeCode;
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
        /// Dimensions are nullable doubles, each optional on its own. They are stored without range
        /// checks, so zero or negative values pass through.
        /// </summary>
        private double? pkgLength;
        /// <summary>
        /// 长
        /// </summary>
        [DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength
        {
            get { return pkgLength; }
            set { pkgLength = value; }
        }

        private double? pkgWidth;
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

        private double? pkgHeight;
        /// <summary>
        /// 高
        /// </summary>
        [DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight
        {
            get { return pkgHeight; }
            set { pkgHeight = value; }
        }

        private string sourceOrgCode;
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

        private string desOrgCode;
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
        /// Unlike the receive record, ContainerNo here also carries ActivedMaterial, so code that
        /// looks for that attribute on members finds this one.
        /// </summary>
        private string containerNo;
        /// <summary>
        /// 容器条码
        /// </summary>
        [DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码"), ActivedMaterial]
        public string ContainerNo
        {
            get { return containerNo; }
            set { containerNo = value; }
        }

        private string lineNo;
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
        /// Only the code of the previous outlet is carried here, with no matching name member.
        /// </summary>
        private string previousOrgCode;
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
        /// The code and name fields of the next outlet are declared together, while their
        /// properties appear name first; the serialized order is alphabetical either way.
        /// </summary>
        private string nextOrgCode;
        private string nextOrgName;
        /// <summary>
        /// 下一网点
        /// </summary>
        [DataMember(Name = "NextOrgName")]
        [DisplayName("下一网点")]
        public string NextOrgName
        {
            get { return nextOrgName; }
            set { nextOrgName = value; }
        }
        /// <summary>
        /// 下一网点
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点Code")]
        public string NextOrgCode
        {
            get { return nextOrgCode; }
            set { nextOrgCode = value; }
        }

        private string lineFrequencyNo;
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

        private string vehiclePlateNo;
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

        private string ioType;
        /// <summary>
        /// 收发类型
        /// </summary>
        [DataMember(Name = "IoType")]
        [DisplayName("收发类型")]
        public string IoType
        {
            get { return ioType; }
            set { ioType = value; }
        }

        /// <summary>
        /// Shares the DisplayName of IoType, so the two are told apart only by member name.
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
            get { return billSourceOrgCode; }
            set { billSourceOrgCode = value; }
        }

        private string inOutFlag;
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
        /// ConvertJsonDate decides the JSON text for this date. The DataContract serializer ignores
        /// that attribute and writes its own DateTime format, so the same time can look different
        /// in the two forms.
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
            get { return outTime; }
            set { outTime = value; }
        }

        /// <summary>
        /// Nullable bool, so null, true and false are three distinct states that readers must
        /// handle.
        /// </summary>
        private bool? itemInOutDiff;
        /// <summary>
        /// 用来判断是否执行有进有出的判断
        /// </summary>
        [DataMember(Name = "ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public bool? ItemInOutDiff
        {
            get { return itemInOutDiff; }
            set { itemInOutDiff = value; }
        }

        private string waybillNo;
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

        private string datasource;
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
        /// A string, so leading zeros in the three digits are kept.
        /// </summary>
        private string snNo;
        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get { return snNo; }
            set { snNo = value; }
        }

        /// <summary>
        /// Nullable, so an absent id is sent as nil rather than 0.
        /// </summary>
        private int? dataId;
        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            get { return dataId; }
            set { dataId = value; }
        }
        #endregion
    }
}
