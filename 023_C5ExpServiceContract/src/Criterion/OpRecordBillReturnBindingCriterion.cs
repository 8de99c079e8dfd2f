/*
 * Carries the fields of a bill return-binding operation record. Ten properties forward to private
 * fields and FrequencyName uses an automatic one, all with public get and set and no checks. The
 * DataMember names and DisplayName labels are the same as those in the bill-order and bill-return
 * criteria. No member depends on another, so they may be set in any order, and any left unset
 * stays null.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using C5.Exp.Service.Contract.Criterion;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Service.Contract.Criterion
{
	public class OpRecordBillReturnBindingCriterion : ModelBase
	{
		/// <summary>
		/// The fields are declared in the same order as the properties below and are read and
		/// written only through them.
		/// </summary>
		private string empCode;        
		private string empName;        
		private string returnWaybillNo;        
		private string delegateOrgCode;        
		private string orderNo;        
		private string destOrgCode;        
		/// <summary>
		/// Weight is decimal? as in the other bill criteria, so a value copied between these
		/// classes needs no conversion.
		/// </summary>
		private decimal? weight;        
		private string datasource;        
		private string snNo;        
		private int? dataId;
		/// <summary>
		/// 收派员编号
		/// </summary>
		[DataMember(Name = "EmpCode")]
        [DisplayName("收派员编号")]
        public string EmpCode
		{
			get 
			{
				return this.empCode;
			}
			set 
			{
				this.empCode = value;
			}
		}

		/// <summary>
		/// 收派员姓名
		/// </summary>
		[DataMember(Name = "EmpName")]
        [DisplayName("收派员姓名")]
        public string EmpName
		{
			get 
			{
				return this.empName;
			}
			set 
			{
				this.empName = value;
			}
		}

		/// <summary>
		/// 回单号码.签单返回时作为原单号码
		/// </summary>
		[DataMember(Name = "ReturnWaybillNo")]
        [DisplayName("回单号码.签单返回时作为原单号码")]
        public string ReturnWaybillNo
		{
			get 
			{
				return this.returnWaybillNo;
			}
			set 
			{
				this.returnWaybillNo = value;
			}
		}

		/// <summary>
		/// 代取件委托网点编码
		/// </summary>
		[DataMember(Name = "DelegateOrgCode")]
        [DisplayName("代取件委托网点编码")]
        public string DelegateOrgCode
		{
			get 
			{
				return this.delegateOrgCode;
			}
			set 
			{
				this.delegateOrgCode = value;
			}
		}

		/// <summary>
		/// 订单编号
		/// </summary>
		[DataMember(Name = "OrderNo")]
        [DisplayName("订单编号")]
        public string OrderNo
		{
			get 
			{
				return this.orderNo;
			}
			set 
			{
				this.orderNo = value;
			}
		}

		/// <summary>
		/// 目的网点
		/// </summary>
		[DataMember(Name = "DestOrgCode")]
        [DisplayName("目的网点")]
        public string DestOrgCode
		{
			get 
			{
				return this.destOrgCode;
			}
			set 
			{
				this.destOrgCode = value;
			}
		}

		/// <summary>
		/// 重量
		/// </summary>
		[DataMember(Name = "Weight")]
        [DisplayName("重量")]
        public decimal? Weight
		{
			get 
			{
				return this.weight;
			}
			set 
			{
				this.weight = value;
			}
		}

		[DataMember(Name = "FrequencyName")]
        [DisplayName("频次")]
        public string FrequencyName
		{
			// As an automatic property, FrequencyName's storage is created by the compiler, so
			// there is no field for it in the list above.
			get;
            set;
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
			// The setter stores the string exactly as given, including null or an empty string.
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
			// Assigning null clears any earlier number.
			set 
			{
				this.dataId = value;
			}
		}


    }
}
