/*
 * Carries one pickup scan that ties a waybill to its return slip, as a WCF data contract whose
 * members are serialized under the names in their DataMember attributes and labelled by
 * DisplayName. It has the same wire members as the outside-order pickup record, but it does not
 * implement IEmpBase, and it tags both ReturnWaybillNo and WaybillNo with ActivedMaterial.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace C5.Exp.Service.Contract.Model
{
	/// <summary>
	/// 快件揽件扫描记录：运单同回单
	/// </summary>
	[DataContract]
	public class OpRecordBillReturnBindingInfo : ModelBase,IModelBase,IDestOrgBase
	{
		/// <summary>
		/// 收派员编号
		/// </summary>
		[DataMember(Name="EmpCode")]
		[DisplayName("收派员编号")]
		public string EmpCode
		{
			get;
			set;
		}

		/// <summary>
		/// 收派员姓名
		/// </summary>
		[DataMember(Name="EmpName")]
		[DisplayName("收派员姓名")]
		public string EmpName
		{
			get;
			set;
		}

		/// <summary>
		/// 回单号码
		/// </summary>
		[DataMember(Name="ReturnWaybillNo")]
		[DisplayName("回单号码")]
		[ActivedMaterial]
		public string ReturnWaybillNo
		{
			// One of two properties here tagged ActivedMaterial, paired with WaybillNo below.
			get;
			set;
		}

		/// <summary>
		/// 代取件委托网点编码
		/// </summary>
		[DataMember(Name="DelegateOrgCode")]
		[DisplayName("代取件委托网点编码")]
		public string DelegateOrgCode
		{
			get;
			set;
		}

		/// <summary>
		/// 订单编号
		/// </summary>
		[DataMember(Name="OrderNo")]
		[DisplayName("订单编号")]
		public string OrderNo
		{
			get;
			set;
		}

		/// <summary>
		/// 目的网点
		/// </summary>
		[DataMember(Name="DestOrgCode")]
		[DisplayName("目的网点")]
		public string DestOrgCode
		{
			get;
			set;
		}

		/// <summary>
		/// 重量
		/// </summary>
		[DataMember(Name="Weight")]
		[DisplayName("重量")]
		public decimal? Weight
		{
			// A nullable decimal, so null means no weight was given, which is distinct from 0.
			get;
			set;
		}

		/// <summary>
		/// 运单号码
		/// </summary>
		[DataMember(Name="WaybillNo")]
		[DisplayName("运单号码")]
		[ActivedMaterial]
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
			// Nullable, so an unset value stays null instead of defaulting to 0.
			get;
			set;
		}
	}
}
