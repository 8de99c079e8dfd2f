/*
 * Carries one pickup record for an outside order as a WCF data contract: only the properties
 * marked DataMember are serialized, each under the name given in its attribute, and DisplayName
 * supplies the Chinese label shown for the field. Every property is a plain auto-property with no
 * checks, so empty or null values pass through unchanged.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace C5.Exp.Service.Contract.Model
{
	/// <summary>
	/// 外单揽收信息
	/// </summary>
	[DataContract]
	public class OpRecordBillOrderInfo : ModelBase,IModelBase,IEmpBase,IDestOrgBase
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
		/// 回单号码.签单返回时作为原单号码
		/// </summary>
		[DataMember(Name="ReturnWaybillNo")]
		[DisplayName("回单号码.签单返回时作为原单号码")]
		public string ReturnWaybillNo
		{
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
		/// 订单号码
		/// </summary>
		[DataMember(Name="OrderNo")]
		[DisplayName("订单号码")]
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
			// Nullable, so a missing weight stays null rather than becoming 0; with default
			// DataMember settings a null is still written as a nil element.
			get;
			set;
		}

		/// <summary>
		/// 运单号码
		/// </summary>
		[DataMember(Name="WaybillNo")]
		[DisplayName("运单号码")]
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
			// Held as a string, so a value such as "007" keeps its leading zeros.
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
