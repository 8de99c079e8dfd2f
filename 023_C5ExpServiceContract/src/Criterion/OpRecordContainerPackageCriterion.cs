/*
 * Describes a container-package operation record: content, service-time and transport codes,
 * package size, origin, destination and neighbouring sites, line and shift, the in/out kind and
 * send time, plus the data-source tags shared with the other criteria. Most properties forward to
 * private fields. ExpressContentName, EffectiveTypeName, NextOrgName and IoTypeName are automatic
 * and sit beside the code they name, but nothing links a name to its code, so each must be set
 * separately. Every property has [DataMember] and [DisplayName], and OutTime also routes Json.NET
 * through ConvertJsonDate. There is no validation, so nulls and any numeric value pass through.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Service.Contract.Criterion
{
	public class OpRecordContainerPackageCriterion : ModelBase
	{
		/// <summary>
		/// Only the code properties have fields here; the matching name properties keep their
		/// values in compiler-generated storage.
		/// </summary>
		private string expressContentCode;        
		private string effectiveTypeCode;        
		private string transportTypeCode;        
		/// <summary>
		/// Length, width and height are separate nullable doubles. The class does not compute a
		/// volume or check that the sizes are positive, so 0 or a negative value is stored as
		/// given.
		/// </summary>
		private Double? pkgLength;        
		private Double? pkgWidth;        
		private Double? pkgHeight;        
		private string sourceOrgCode;        
		private string desOrgCode;        
		/// <summary>
		/// ContainerNo is a plain string with no format check; both an empty string and null are
		/// accepted.
		/// </summary>
		private string containerNo;        
		private string lineNo;        
		private string previousOrgCode;        
		private string nextOrgCode;        
		private string lineFrequencyNo;        
		private string vehiclePlateNo;        
		/// <summary>
		/// IoType and InOutFlag are plain strings, so which code values are allowed is not enforced
		/// here.
		/// </summary>
		private string ioType;        
		private string billSourceOrgCode;        
		private string inOutFlag;        
		/// <summary>
		/// DateTime? keeps a missing send time as null instead of DateTime.MinValue.
		/// </summary>
		private DateTime? outTime;        
		/// <summary>
		/// Boolean? has three states: true, false, and null for not specified.
		/// </summary>
		private Boolean? itemInOutDiff;        
		private string datasource;        
		private string snNo;        
		private int? dataId;
		/// <summary>
		/// 快件内容CODE
		/// </summary>
		[DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容CODE")]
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
		/// 快件内容
		/// </summary>
		[DataMember(Name = "ExpressContentName")]
        [DisplayName("快件内容")]
        public string ExpressContentName
		{
			// ExpressContentName is not filled from ExpressContentCode; both must be set by the
			// caller.
			get;
            set;
		}

		/// <summary>
		/// 时效CODE
		/// </summary>
		[DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("时效CODE")]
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

		/// <summary>
		/// 时效
		/// </summary>
		[DataMember(Name = "EffectiveTypeName")]
        [DisplayName("时效")]
        public string EffectiveTypeName
		{
			get;
            set;
		}

		/// <summary>
		/// 运输方式
		/// </summary>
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
		/// 长
		/// </summary>
		[DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public Double? PkgLength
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

		/// <summary>
		/// 宽
		/// </summary>
		[DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public Double? PkgWidth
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

		/// <summary>
		/// 高
		/// </summary>
		[DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public Double? PkgHeight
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

		/// <summary>
		/// 始发网点
		/// </summary>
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

		/// <summary>
		/// 目的网点
		/// </summary>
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
		/// 容器条码
		/// </summary>
		[DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码")]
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

		/// <summary>
		/// 线路编码
		/// </summary>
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

		/// <summary>
		/// 上一网点
		/// </summary>
		[DataMember(Name = "PreviousOrgCode")]
        [DisplayName("上一网点")]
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

		/// <summary>
		/// 下一网点
		/// </summary>
		[DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点")]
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

		/// <summary>
		/// 拆笼地
		/// </summary>
		[DataMember(Name = "NextOrgName")]
        [DisplayName("拆笼地")]
        public string NextOrgName
		{
			// NextOrgName is set on its own, so changing NextOrgCode leaves this name as it was.
			get;
            set;
		}

		/// <summary>
		/// 线路频次/班次
		/// </summary>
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

		/// <summary>
		/// 交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关
		/// </summary>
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

		/// <summary>
		/// 收发类型CODE
		/// </summary>
		[DataMember(Name = "IoType")]
        [DisplayName("收发类型CODE")]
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

		/// <summary>
		/// 收发类型
		/// </summary>
		[DataMember(Name = "IoTypeName")]
        [DisplayName("收发类型")]
        public string IoTypeName
		{
			// As with the other name properties, this value is not derived from IoType.
			get;
            set;
		}

		/// <summary>
		/// 面单发放地
		/// </summary>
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
		/// 收入发出标示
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
		/// 发出时间
		/// </summary>
		[DataMember(Name = "OutTime")]
        [DisplayName("发出时间")]
    [JsonConverter(typeof(ConvertJsonDate))]
		public DateTime? OutTime
		{
			// The getter returns the stored value unchanged. The ConvertJsonDate attribute above
			// affects only Json.NET reading and writing; other serializers ignore it and use their
			// own date format.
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
		/// 用来判断是否执行有进有出的判断
		/// </summary>
		[DataMember(Name = "ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public Boolean? ItemInOutDiff
		{
			// Callers must handle null here. A plain bool test needs GetValueOrDefault() or a
			// comparison such as ItemInOutDiff == true, which treats null as false.
			get 
			{
				return this.itemInOutDiff;
			}
			set 
			{
				this.itemInOutDiff = value;
			}
		}

		/// <summary>
		/// 数据源
		/// </summary>
		[DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
		{
			get 
			{
				return this.datasource;
			}
			// Any string, including null, is stored without checks.
			set 
			{
				this.datasource = value;
			}
		}

		/// <summary>
		/// 时间后三位，毫秒数，供OCC使用
		/// </summary>
		[DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
		{
			get 
			{
				return this.snNo;
			}
			// Stored as given; nothing here derives it from OutTime or the clock.
			set 
			{
				this.snNo = value;
			}
		}

		/// <summary>
		/// 随机数
		/// </summary>
		[DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
		{
			get 
			{
				return this.dataId;
			}
			// Accepts any int or null, and no uniqueness is checked.
			set 
			{
				this.dataId = value;
			}
		}


    }
}
