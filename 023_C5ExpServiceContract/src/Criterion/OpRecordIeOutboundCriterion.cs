/*
 * Holds an international outbound operation record. It covers agent and carrier identity, the
 * exchange waybill and HS numbers, the destination, package size, inbound and outbound charge
 * weights, and reference and actual receivable and payable fees with fuel charges. It also holds
 * the operating site name, five spare text slots and the shared data-source tags. Every property
 * simply reads and writes its own private field, and none computes a fee, weight or total from the
 * others. Each property carries [DataMember] and [DisplayName], and the numeric values are
 * nullable doubles, so an unset amount is null rather than 0.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using Newtonsoft.Json;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Service.Contract.Criterion
{
	public class OpRecordIeOutboundCriterion : ModelBase
	{
		/// <summary>
		/// The field order differs from the property order: chargeOilFee comes after the pay fees
		/// here but after ChargeFee below. This has no effect, because each property names its
		/// field directly.
		/// </summary>
		private string agentName;        
		private string agentNo;        
		private string carrierNo;        
		private string carrierName;        
		private string exchangeWaybillNo;        
		private string hsNo;        
		/// <summary>
		/// DesOrgCode is a free string with no format check.
		/// </summary>
		private string desOrgCode;        
		/// <summary>
		/// The inbound and outbound charge weights are stored separately and may differ; nothing
		/// compares them.
		/// </summary>
		private Double? inFeeWeight;        
		private Double? pkgLength;        
		private Double? pkgWidth;        
		private Double? pkgHeight;        
		private Double? outFeeWeight;        
		/// <summary>
		/// Fees are double?, a binary floating-point type, so a value like 0.1 is held
		/// approximately. Adding several fees can differ from the decimal total in the last digits;
		/// for example, 0.1 + 0.2 gives 0.30000000000000004.
		/// </summary>
		private Double? refChargeFee;        
		private Double? chargeFee;        
		private Double? refPayFee;        
		private Double? payFee;        
		private Double? chargeOilFee;        
		private Double? payOilFee;        
		private string orgName;        
		/// <summary>
		/// Backup1 to Backup5 are spare strings to which the class gives no meaning, so any use is
		/// up to the code that reads and writes them.
		/// </summary>
		private string backup1;        
		private string backup2;        
		private string backup3;        
		private string backup4;        
		private string backup5;        
		private string datasource;        
		private string snNo;        
		private int? dataId;
		/// <summary>
		/// 货代名称
		/// </summary>
		[DataMember(Name = "AgentName")]
        [DisplayName("货代名称")]
        public string AgentName
		{
			get 
			{
				return this.agentName;
			}
			set 
			{
				this.agentName = value;
			}
		}

		/// <summary>
		/// 货代号码
		/// </summary>
		[DataMember(Name = "AgentNo")]
        [DisplayName("货代号码")]
        public string AgentNo
		{
			get 
			{
				return this.agentNo;
			}
			set 
			{
				this.agentNo = value;
			}
		}

		/// <summary>
		/// 承运商代码
		/// </summary>
		[DataMember(Name = "CarrierNo")]
        [DisplayName("承运商代码")]
        public string CarrierNo
		{
			get 
			{
				return this.carrierNo;
			}
			set 
			{
				this.carrierNo = value;
			}
		}

		/// <summary>
		/// 承运商名称
		/// </summary>
		[DataMember(Name = "CarrierName")]
        [DisplayName("承运商名称")]
        public string CarrierName
		{
			get 
			{
				return this.carrierName;
			}
			set 
			{
				this.carrierName = value;
			}
		}

		/// <summary>
		/// 换单号码
		/// </summary>
		[DataMember(Name = "ExchangeWaybillNo")]
        [DisplayName("换单号码")]
        public string ExchangeWaybillNo
		{
			get 
			{
				return this.exchangeWaybillNo;
			}
			set 
			{
				// Stored as given; it is not linked to any other waybill field in this class.
				this.exchangeWaybillNo = value;
			}
		}

		/// <summary>
		/// HS编号
		/// </summary>
		[DataMember(Name = "HsNo")]
        [DisplayName("HS编号")]
        public string HsNo
		{
			get 
			{
				return this.hsNo;
			}
			set 
			{
				// Kept as a string, so leading zeros in the code are preserved.
				this.hsNo = value;
			}
		}

		/// <summary>
		/// 目的地编号
		/// </summary>
		[DataMember(Name = "DesOrgCode")]
        [DisplayName("目的地编号")]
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
		/// 收入计费重量
		/// </summary>
		[DataMember(Name = "InFeeWeight")]
        [DisplayName("收入计费重量")]
        public Double? InFeeWeight
		{
			get 
			{
				// Returns null when no weight was set. Callers doing arithmetic must handle that,
				// because with C# lifted operators null plus a number gives null.
				return this.inFeeWeight;
			}
			set 
			{
				this.inFeeWeight = value;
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
		/// 发出计费重
		/// </summary>
		[DataMember(Name = "OutFeeWeight")]
        [DisplayName("发出计费重")]
        public Double? OutFeeWeight
		{
			get 
			{
				return this.outFeeWeight;
			}
			set 
			{
				// Any double is accepted, including 0 or a negative value.
				this.outFeeWeight = value;
			}
		}

		/// <summary>
		/// 参考应收资费
		/// </summary>
		[DataMember(Name = "RefChargeFee")]
        [DisplayName("参考应收资费")]
        public Double? RefChargeFee
		{
			get 
			{
				return this.refChargeFee;
			}
			set 
			{
				// The reference fee and the actual ChargeFee are independent, so setting one does
				// not change the other.
				this.refChargeFee = value;
			}
		}

		/// <summary>
		/// 应收资费
		/// </summary>
		[DataMember(Name = "ChargeFee")]
        [DisplayName("应收资费")]
        public Double? ChargeFee
		{
			get 
			{
				return this.chargeFee;
			}
			set 
			{
				this.chargeFee = value;
			}
		}

		/// <summary>
		/// 应收燃油费
		/// </summary>
		[DataMember(Name = "ChargeOilFee")]
        [DisplayName("应收燃油费")]
        public Double? ChargeOilFee
		{
			get 
			{
				return this.chargeOilFee;
			}
			set 
			{
				// The fuel charge is held apart from ChargeFee and is not added into it here.
				this.chargeOilFee = value;
			}
		}

		/// <summary>
		/// 参考应付资费
		/// </summary>
		[DataMember(Name = "RefPayFee")]
        [DisplayName("参考应付资费")]
        public Double? RefPayFee
		{
			get 
			{
				return this.refPayFee;
			}
			set 
			{
				this.refPayFee = value;
			}
		}

		/// <summary>
		/// 应付资费
		/// </summary>
		[DataMember(Name = "PayFee")]
        [DisplayName("应付资费")]
        public Double? PayFee
		{
			get 
			{
				return this.payFee;
			}
			set 
			{
				this.payFee = value;
			}
		}

		/// <summary>
		/// 应付燃油附加费
		/// </summary>
		[DataMember(Name = "PayOilFee")]
        [DisplayName("应付燃油附加费")]
        public Double? PayOilFee
		{
			get 
			{
				return this.payOilFee;
			}
			set 
			{
				// Likewise, this is kept apart from PayFee and not summed with it.
				this.payOilFee = value;
			}
		}

		/// <summary>
		/// 操作网点名称
		/// </summary>
		[DataMember(Name = "OrgName")]
        [DisplayName("操作网点名称")]
        public string OrgName
		{
			get 
			{
				return this.orgName;
			}
			set 
			{
				this.orgName = value;
			}
		}

		/// <summary>
		/// 备用1
		/// </summary>
		[DataMember(Name = "Backup1")]
        [DisplayName("备用1")]
        public string Backup1
		{
			get 
			{
				return this.backup1;
			}
			set 
			{
				this.backup1 = value;
			}
		}

		/// <summary>
		/// 备用2
		/// </summary>
		[DataMember(Name = "Backup2")]
        [DisplayName("备用2")]
        public string Backup2
		{
			get 
			{
				return this.backup2;
			}
			set 
			{
				this.backup2 = value;
			}
		}

		/// <summary>
		/// 备用3
		/// </summary>
		[DataMember(Name = "Backup3")]
        [DisplayName("备用3")]
        public string Backup3
		{
			get 
			{
				return this.backup3;
			}
			set 
			{
				this.backup3 = value;
			}
		}

		/// <summary>
		/// 备用4
		/// </summary>
		[DataMember(Name = "Backup4")]
        [DisplayName("备用4")]
        public string Backup4
		{
			get 
			{
				return this.backup4;
			}
			set 
			{
				this.backup4 = value;
			}
		}

		/// <summary>
		/// 备用5
		/// </summary>
		[DataMember(Name = "Backup5")]
        [DisplayName("备用5")]
        public string Backup5
		{
			get 
			{
				return this.backup5;
			}
			set 
			{
				this.backup5 = value;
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
			// Returns whatever text was last set, or null.
			get 
			{
				return this.snNo;
			}
			set 
			{
				// Text is stored unchanged; nothing checks that it is three digits.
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
			set 
			{
				// Null is allowed and leaves the record without a number.
				this.dataId = value;
			}
		}


    }
}
