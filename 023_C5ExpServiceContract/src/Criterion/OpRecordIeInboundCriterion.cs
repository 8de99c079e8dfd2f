/*
 * Holds a flat set of shipment handling fields as a serializable object derived from ModelBase:
 * content, service and transport codes, package dimensions, source and destination sites,
 * container and line numbers, previous and next sites, receive/send type, settlement site and
 * tracking extras. Each property has a DataMember name equal to its property name and a
 * DisplayName caption. Two properties are auto-properties and the rest wrap private fields.
 * Nothing is computed or validated: a getter returns exactly what its setter stored, so callers
 * may fill the object in any order before it is serialized or shown.
 */
using NORRAREL.Framework.Wcf.Channel.WebService.ProxyEntity;
using C5.Exp.Service.Contract.Model;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace C5.Exp.Service.Contract.Criterion
{
	/// <summary>
	/// Adds only data properties to ModelBase and overrides nothing, so whatever ModelBase declares
	/// is inherited unchanged.
	/// </summary>
	public class OpRecordIeInboundCriterion: C5.Exp.Service.Contract.Model.ModelBase
    {
        /// <summary>
        /// Backing fields start as null, so a property that was never set reads back as null, not
        /// as an empty string.
        /// </summary>
        private string _expressContentCode;
        /// <summary>
        /// The DataMember Name is what appears in serialized data. Renaming the C# property leaves
        /// the wire name as it is, while editing this Name changes the wire name for every client
        /// that exchanges this type.
        /// </summary>
        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容")]
        public string ExpressContentCode
        {
            get
            {
                return this._expressContentCode;
            }
            set
            {
                this._expressContentCode = value;
            }
        }
        private string _effectiveTypeCode;
        [DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("派送时效")]
        public string EffectiveTypeCode
        {
            get
            {
                return this._effectiveTypeCode;
            }
            set
            {
                this._effectiveTypeCode = value;
            }
        }
        private string _transportTypeCode;
        [DataMember(Name = "TransportTypeCode")]
        [DisplayName("运输方式")]
        public string TransportTypeCode
        {
            get
            {
                return this._transportTypeCode;
            }
            set
            {
                this._transportTypeCode = value;
            }
        }
        /// <summary>
        /// Dimensions are nullable doubles, so an unmeasured side (null) stays distinct from 0. The
        /// setter stores any double, including negatives or NaN, and no unit is fixed by this
        /// class.
        /// </summary>
        private double? _pkgLength;
        [DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength
        {
            get
            {
                return this._pkgLength;
            }
            set
            {
                this._pkgLength = value;
            }
        }
        private double? _pkgWidth;
        [DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth
        {
            get
            {
                return this._pkgWidth;
            }
            set
            {
                this._pkgWidth = value;
            }
        }
        private double? _pkgHeight;
        [DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight
        {
            get
            {
                return this._pkgHeight;
            }
            set
            {
                this._pkgHeight = value;
            }
        }
        /// <summary>
        /// Source and destination sites are stored as codes only. Unlike the previous site and the
        /// settlement site, they have no paired name property here.
        /// </summary>
        private string _sourceOrgCode;
        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点")]
        public string SourceOrgCode
        {
            get
            {
                return this._sourceOrgCode;
            }
            set
            {
                this._sourceOrgCode = value;
            }
        }
        private string _desOrgCode;
        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点")]
        public string DesOrgCode
        {
            get
            {
                return this._desOrgCode;
            }
            set
            {
                this._desOrgCode = value;
            }
        }
        private string _containerNo;
        [DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码")]
        public string ContainerNo
        {
            get
            {
                return this._containerNo;
            }
            set
            {
                this._containerNo = value;
            }
        }
        private string _lineNo;
        [DataMember(Name = "LineNo")]
        [DisplayName("线路编码")]
        public string LineNo
        {
            get
            {
                return this._lineNo;
            }
            set
            {
                this._lineNo = value;
            }
        }
        /// <summary>
        /// PreviousOrgCode and PreviousOrgName are set independently. Nothing links them, so a
        /// caller that changes the code must also update the name itself.
        /// </summary>
        private string _previousOrgCode;
        [DataMember(Name = "PreviousOrgCode")]
        [DisplayName("上一网点CODE")]
        public string PreviousOrgCode
        {
            get
            {
                return this._previousOrgCode;
            }
            set
            {
                this._previousOrgCode = value;
            }
        }
        /// <summary>
        /// This auto-property has a compiler-generated backing field. It serializes and behaves the
        /// same as the explicit-field properties around it.
        /// </summary>
        [DataMember(Name = "PreviousOrgName")]
        [DisplayName("上一网点")]
        public string PreviousOrgName
        {
            get;
            set;
        }
        private string _nextOrgCode;
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点")]
        public string NextOrgCode
        {
            get
            {
                return this._nextOrgCode;
            }
            set
            {
                this._nextOrgCode = value;
            }
        }
        private string _vehiclePlateNo;
        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("交接类型")]
        public string VehiclePlateNo
        {
            get
            {
                return this._vehiclePlateNo;
            }
            set
            {
                this._vehiclePlateNo = value;
            }
        }
        private string _orgName;
        [DataMember(Name = "OrgName")]
        [DisplayName("操作网点名称")]
        public string OrgName
        {
            get
            {
                return this._orgName;
            }
            set
            {
                this._orgName = value;
            }
        }
        /// <summary>
        /// The five Backup strings have no meaning inside this class. Whatever a caller stores in
        /// them, including null or empty, passes through unchanged.
        /// </summary>
        private string _backup1;
        [DataMember(Name = "Backup1")]
        [DisplayName("备用1")]
        public string Backup1
        {
            get
            {
                return this._backup1;
            }
            set
            {
                this._backup1 = value;
            }
        }
        private string _backup2;
        [DataMember(Name = "Backup2")]
        [DisplayName("备用2")]
        public string Backup2
        {
            get
            {
                return this._backup2;
            }
            set
            {
                this._backup2 = value;
            }
        }
        private string _backup3;
        [DataMember(Name = "Backup3")]
        [DisplayName("备用3")]
        public string Backup3
        {
            get
            {
                return this._backup3;
            }
            set
            {
                this._backup3 = value;
            }
        }
        private string _backup4;
        [DataMember(Name = "Backup4")]
        [DisplayName("备用4")]
        public string Backup4
        {
            get
            {
                return this._backup4;
            }
            set
            {
                this._backup4 = value;
            }
        }
        private string _backup5;
        [DataMember(Name = "Backup5")]
        [DisplayName("备用5")]
        public string Backup5
        {
            get
            {
                return this._backup5;
            }
            set
            {
                this._backup5 = value;
            }
        }
        /// <summary>
        /// IoType holds the code, and IoTypeName holds the caption that its DisplayName marks as
        /// the receive/send type label. As with the previous-site pair, the two are not kept in
        /// step.
        /// </summary>
        private string _ioType;
        [DataMember(Name = "IoType")]
        [DisplayName("收发类型CODE")]
        public string IoType
        {
            get
            {
                return this._ioType;
            }
            set
            {
                this._ioType = value;
            }
        }
        [DataMember(Name = "IoTypeName")]
        [DisplayName("收发类型")]
        public string IoTypeName
        {
            get;
            set;
        }
        /// <summary>
        /// CmpFlag is a string, not a bool, so the setter accepts any text, including null or
        /// empty. Which values count as set is decided by the code that reads it.
        /// </summary>
        private string _cmpFlag;
        [DataMember(Name = "CmpFlag")]
        [DisplayName("出入比较标志位")]
        public string CmpFlag
        {
            get
            {
                return this._cmpFlag;
            }
            set
            {
                this._cmpFlag = value;
            }
        }
        private string _lineFrequencyNo;
        [DataMember(Name = "LineFrequencyNo")]
        [DisplayName("线路频次")]
        public string LineFrequencyNo
        {
            get
            {
                return this._lineFrequencyNo;
            }
            set
            {
                this._lineFrequencyNo = value;
            }
        }
        /// <summary>
        /// The settlement site is kept as a separate code and name pair. Nothing derives either one
        /// from PreviousOrgCode.
        /// </summary>
        private string _previousSettleOrgCode;
        [DataMember(Name = "PreviousSettleOrgCode")]
        [DisplayName("结算网点代码")]
        public string PreviousSettleOrgCode
        {
            get
            {
                return this._previousSettleOrgCode;
            }
            set
            {
                this._previousSettleOrgCode = value;
            }
        }
        private string _previousSettleOrgName;
        [DataMember(Name = "PreviousSettleOrgName")]
        [DisplayName("结算网点名称")]
        public string PreviousSettleOrgName
        {
            get
            {
                return this._previousSettleOrgName;
            }
            set
            {
                this._previousSettleOrgName = value;
            }
        }
        /// <summary>
        /// Datasource, SnNo and DataId recur with the same names, types and DataMember names in the
        /// other criterion classes here. Code that fills these three fields can therefore treat
        /// those classes alike.
        /// </summary>
        private string _datasource;
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
            get
            {
                return this._datasource;
            }
            set
            {
                this._datasource = value;
            }
        }
        /// <summary>
        /// Its DisplayName describes this as the last three digits of a time, in milliseconds.
        /// Keeping it as a string preserves leading zeros, so 7 ms kept as "007" stays "007", where
        /// an int would hold 7.
        /// </summary>
        private string _snNo;
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get
            {
                return this._snNo;
            }
            set
            {
                this._snNo = value;
            }
        }
        /// <summary>
        /// This value is labelled as a random number. It is nullable, so null means none was
        /// assigned, and this class never generates one itself.
        /// </summary>
        private int? _dataId;
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            get
            {
                return this._dataId;
            }
            set
            {
                this._dataId = value;
            }
        }
    }
}
