using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace C5.Exp.Service.Contract.Model
{
	/// <summary>
	/// 修改留仓状态
	/// </summary>
	[DataContract]
	public class OpRecordStayInfo : ModelBase,IModelBase
	{
		/// <summary>
		/// 留仓类型
		/// </summary>
		[DataMember(Name="StayType")]
		[DisplayName("留仓类型")]
		public string StayType
		{
			// StayType, StayReason and StayOutType are free strings; nothing here restricts them
			// to known codes.
			get;
			set;
		}

		/// <summary>
		/// 留仓原因
		/// </summary>
		[DataMember(Name="StayReason")]
		[DisplayName("留仓原因")]
		public string StayReason
		{
			get;
			set;
		}

		/// <summary>
		/// 留仓发出类型
		/// </summary>
		[DataMember(Name="StayOutType")]
		[DisplayName("留仓发出类型")]
		public string StayOutType
		{
			get;
			set;
		}

		/// <summary>
		/// 始发网点CODE
		/// </summary>
		[DataMember(Name="SourceOrgCode")]
		[DisplayName("始发网点CODE")]
		public string SourceOrgCode
		{
			// Each site carries both a code and a name set independently, so the two can disagree.
			get;
			set;
		}

		/// <summary>
		/// 始发网点
		/// </summary>
		[DataMember(Name="SourceOrgName")]
		[DisplayName("始发网点")]
		public string SourceOrgName
		{
			get;
			set;
		}

		/// <summary>
		/// 目的网点CODE
		/// </summary>
		[DataMember(Name="DesOrgCode")]
		[DisplayName("目的网点CODE")]
		public string DesOrgCode
		{
			get;
			set;
		}

		/// <summary>
		/// 目的网点
		/// </summary>
		[DataMember(Name="DesOrgName")]
		[DisplayName("目的网点")]
		public string DesOrgName
		{
			get;
			set;
		}

		/// <summary>
		/// 实物条码
		/// </summary>
		[DataMember(Name="WaybillNo")]
		[DisplayName("实物条码")]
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
		/// 毫秒数
		/// </summary>
		[DataMember(Name="SnNo")]
		[DisplayName("毫秒数")]
		public string SnNo
		{
			// Only labelled as milliseconds here; as a string it keeps any leading zeros.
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
			// Nullable; a record without one keeps null rather than 0.
			get;
			set;
		}
	}
}
