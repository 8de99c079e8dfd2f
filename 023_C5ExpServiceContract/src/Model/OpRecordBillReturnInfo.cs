/*
 * Carries a return-slip record as a WCF data contract, with members serialized under their
 * DataMember names and labelled by DisplayName. Unlike its sibling contracts, it adds the origin
 * outlet name, DelegateOrgName, which is backed by an explicit field and goes on the wire as
 * DelegateName rather than under its property name.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace C5.Exp.Service.Contract.Model
{
	/// <summary>
	/// 快递回单信息
	/// </summary>
	[DataContract]
	public class OpRecordBillReturnInfo : ModelBase,IModelBase,IDestOrgBase
	{
		/// <summary>
		/// Backing store for DelegateOrgName; it has no DataMember of its own, so only the property
		/// is serialized.
		/// </summary>
		private string delegateOrgName;
		[DataMember(Name="DelegateName")]
		[DisplayName("始发网点名称")]
		public string DelegateOrgName
		{
			get
			{
				return this.delegateOrgName;
			}
			set
			{
				// Stores the value as given, with no trimming or null check.
				this.delegateOrgName =value;
			}
		}
		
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
		/// 签回单号码
		/// </summary>
		[DataMember(Name="ReturnWaybillNo")]
		[DisplayName("签回单号码")]
		public string ReturnWaybillNo
		{
			get;
			set;
		}

		/// <summary>
		/// 始发网点编号
		/// </summary>
		[DataMember(Name="DelegateOrgCode")]
		[DisplayName("始发网点编号")]
		public string DelegateOrgCode
		{
			// Paired with DelegateOrgName, but the two are set independently and nothing here
			// keeps them consistent.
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
			get;
			set;
		}

		/// <summary>
		/// 原运单号码
		/// </summary>
		[DataMember(Name="WaybillNo")]
		[DisplayName("原运单号码")]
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
			get;
			set;
		}
	}
}
