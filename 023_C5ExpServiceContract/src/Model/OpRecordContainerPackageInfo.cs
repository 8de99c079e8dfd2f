/*
 * Carries one container scan record as a WCF data contract, with members serialized under their
 * DataMember names and labelled by DisplayName. It gathers the package's content, service level
 * and transport codes, its dimensions, route data such as line, shift, previous and next outlet,
 * in/out direction flags, and the out time. Each code/name pair (ExpressContentCode and
 * ExpressContentName, EffectiveTypeCode and EffectiveTypeName, IoType and IoTypeName, NextOrgCode
 * and NextOrgName) is set independently, so nothing here keeps a code and its name in step. Only
 * OutTime carries a Json.NET converter, which applies when the object goes through Json.NET.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel;
using Newtonsoft.Json;
namespace C5.Exp.Service.Contract.Model
{
	/// <summary>
	/// 容器扫描的记录
	/// </summary>
	[DataContract]
	public class OpRecordContainerPackageInfo : ModelBase,IModelBase,IOrgBase
	{
		/// <summary>
		/// 快件内容CODE
		/// </summary>
		[DataMember(Name="ExpressContentCode")]
		[DisplayName("快件内容CODE")]
		public string ExpressContentCode
		{
			get;
			set;
		}

		/// <summary>
		/// 快件内容
		/// </summary>
		[DataMember(Name="ExpressContentName")]
		[DisplayName("快件内容")]
		public string ExpressContentName
		{
			get;
			set;
		}

		/// <summary>
		/// 时效CODE
		/// </summary>
		[DataMember(Name="EffectiveTypeCode")]
		[DisplayName("时效CODE")]
		public string EffectiveTypeCode
		{
			get;
			set;
		}

		/// <summary>
		/// 时效
		/// </summary>
		[DataMember(Name="EffectiveTypeName")]
		[DisplayName("时效")]
		public string EffectiveTypeName
		{
			get;
			set;
		}

		/// <summary>
		/// 运输方式
		/// </summary>
		[DataMember(Name="TransportTypeCode")]
		[DisplayName("运输方式")]
		public string TransportTypeCode
		{
			get;
			set;
		}

		/// <summary>
		/// 长
		/// </summary>
		[DataMember(Name="PkgLength")]
		[DisplayName("长")]
		public double? PkgLength
		{
			// The three dimensions are nullable doubles, so each can be missing on its own; no
			// unit is fixed here and no volume is derived from them.
			get;
			set;
		}

		/// <summary>
		/// 宽
		/// </summary>
		[DataMember(Name="PkgWidth")]
		[DisplayName("宽")]
		public double? PkgWidth
		{
			get;
			set;
		}

		/// <summary>
		/// 高
		/// </summary>
		[DataMember(Name="PkgHeight")]
		[DisplayName("高")]
		public double? PkgHeight
		{
			get;
			set;
		}

		/// <summary>
		/// 始发网点
		/// </summary>
		[DataMember(Name="SourceOrgCode")]
		[DisplayName("始发网点")]
		public string SourceOrgCode
		{
			get;
			set;
		}

		/// <summary>
		/// 目的网点
		/// </summary>
		[DataMember(Name="DesOrgCode")]
		[DisplayName("目的网点")]
		public string DesOrgCode
		{
			// Serialized as DesOrgCode, not DestOrgCode as in the waybill contracts, and this
			// class implements IOrgBase rather than IDestOrgBase.
			get;
			set;
		}

		/// <summary>
		/// 容器号码
		/// </summary>
		[DataMember(Name="ContainerNo")]
		[DisplayName("容器号码")]
		[ActivedMaterial]
		public string ContainerNo
		{
			// ContainerNo is the only member in this class tagged ActivedMaterial.
			get;
			set;
		}

		/// <summary>
		/// 线路编码
		/// </summary>
		[DataMember(Name="LineNo")]
		[DisplayName("线路编码")]
		public string LineNo
		{
			get;
			set;
		}

		/// <summary>
		/// 上一网点
		/// </summary>
		[DataMember(Name="PreviousOrgCode")]
		[DisplayName("上一网点")]
		public string PreviousOrgCode
		{
			get;
			set;
		}

		/// <summary>
		/// 拆包地CODE
		/// </summary>
		[DataMember(Name="NextOrgCode")]
		[DisplayName("拆包地CODE")]
		public string NextOrgCode
		{
			get;
			set;
		}

		/// <summary>
		/// 拆包地
		/// </summary>
		[DataMember(Name="NextOrgName")]
		[DisplayName("拆包地")]
		public string NextOrgName
		{
			get;
			set;
		}

		/// <summary>
		/// 线路频次/班次
		/// </summary>
		[DataMember(Name="LineFrequencyNo")]
		[DisplayName("线路频次/班次")]
		public string LineFrequencyNo
		{
			get;
			set;
		}

		/// <summary>
		/// 交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关
		/// </summary>
		[DataMember(Name="VehiclePlateNo")]
		[DisplayName("交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关")]
		public string VehiclePlateNo
		{
			get;
			set;
		}

		/// <summary>
		/// 收发类型CODE
		/// </summary>
		[DataMember(Name="IoType")]
		[DisplayName("收发类型CODE")]
		public string IoType
		{
			get;
			set;
		}

		/// <summary>
		/// 收发类型
		/// </summary>
		[DataMember(Name="IoTypeName")]
		[DisplayName("收发类型")]
		public string IoTypeName
		{
			get;
			set;
		}

		/// <summary>
		/// 面单发放地
		/// </summary>
		[DataMember(Name="BillSourceOrgCode")]
		[DisplayName("面单发放地")]
		public string BillSourceOrgCode
		{
			get;
			set;
		}

		/// <summary>
		/// 收入发出标示
		/// </summary>
		[DataMember(Name="InOutFlag")]
		[DisplayName("收入发出标示")]
		public string InOutFlag
		{
			get;
			set;
		}

		/// <summary>
		/// 发出时间
		/// </summary>
		[DataMember(Name="OutTime")]
		[DisplayName("发出时间")]
		[JsonConverter(typeof(ConvertJsonDate))]
		public DateTime? OutTime
		{
			// When serialized through Json.NET, the ConvertJsonDate converter reads and writes
			// this value; the DataContractSerializer ignores JsonConverter and uses its own date
			// format. Null means no out time is recorded.
			get;
			set;
		}

		/// <summary>
		/// 用来判断是否执行有进有出的判断
		/// </summary>
		[DataMember(Name="ItemInOutDiff")]
		[DisplayName("用来判断是否执行有进有出的判断")]
		public bool? ItemInOutDiff
		{
			// A nullable bool with three states: true, false, or null when the sender left it
			// unset, so callers must decide how null is treated.
			get;
			set;
		}

		/// <summary>
		/// 实物号码
		/// </summary>
		[DataMember(Name="WaybillNo")]
		[DisplayName("实物号码")]
		public string WaybillNo
		{
			get;
			set;
		}

		/// <summary>
		/// 数据源
		/// </summary>
		[DataMember(Name="Datasource")]
		[DisplayName("数据源")]
		public string Datasource
		{
			get;
			set;
		}

		/// <summary>
		/// 时间后三位，毫秒数，供OCC使用
		/// </summary>
		[DataMember(Name="SnNo")]
		[DisplayName("时间后三位，毫秒数，供OCC使用")]
		public string SnNo
		{
			// Held as a string, so a value such as "042" keeps its leading zero.
			get;
			set;
		}

		/// <summary>
		/// 随机数
		/// </summary>
		[DataMember(Name="DataId")]
		[DisplayName("随机数")]
		public int? DataId
		{
			get;
			set;
		}
	}
}
