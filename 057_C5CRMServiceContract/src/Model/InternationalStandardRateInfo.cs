/*
 * Describes one standard shipping rate from an origin to a destination. Both ends are given at
 * province, city, county and outlet level, each as a code and a name. The rate also carries a base
 * price for a standard weight, a per-kilogram surcharge, a product type and a transport type.
 * InternationalSrandardPriceInfo holds an instance of this class beside a Money string. Every
 * property reads or writes its private field as is, no price is calculated and no value is
 * checked, so any rule tying price, weight and surcharge together lives with the callers. The
 * class derives from CrmExtendInfo.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// 国际件标准运价实体对象
	/// </summary>
    public class InternationalStandardRateInfo : CrmExtendInfo
	{
		/// <summary>
		/// 逻辑主键
		/// </summary>
		private string id;
		public string Id
		{
			get { return id; }
			set { id = value; }
		}
		/// <summary>
		/// 始发城市名
		/// </summary>
		private string beginCity;
		public string BeginCity
		{
			get { return beginCity; }
			set { beginCity = value; }
		}
		/// <summary>
		/// 始发城市代码
		/// </summary>
		private string beginCityCode;
		public string BeginCityCode
		{
			get { return beginCityCode; }
			set { beginCityCode = value; }
		}
		/// <summary>
		/// 目的城市名
		/// </summary>
		private string endCity;
		public string EndCity
		{
			get { return endCity; }
			set { endCity = value; }
		}
		/// <summary>
		/// 大件快速-产品类型 1标准快递2经济快运
		/// </summary>
		private string proType;
		/// <summary>
		/// Kept as a string, so the product codes listed in its description are not enforced. Any
		/// text, including null, is stored.
		/// </summary>
		public string ProType
		{
			get { return proType; }
			set { proType = value; }
		}
		/// <summary>
		/// 标准重量价格
		/// </summary>
		private decimal? standPrice;
		/// <summary>
		/// StandPrice, StandWeight and OverWeightPrice are nullable and independent of each other.
		/// Nothing in this class combines them, and a missing value stays null rather than becoming
		/// zero.
		/// </summary>
		public decimal? StandPrice
		{
			get { return standPrice; }
			set { standPrice = value; }
		}
		/// <summary>
		/// 标准重量
		/// </summary>
		private decimal? standWeight;
		public decimal? StandWeight
		{
			get { return standWeight; }
			set { standWeight = value; }
		}
		/// <summary>
		/// 每公斤加价
		/// </summary>
		private decimal? overWeightPrice;
		public decimal? OverWeightPrice
		{
			get { return overWeightPrice; }
			set { overWeightPrice = value; }
		}
        /// <summary>
		/// 始发省份代码
		/// </summary>
		private string beginProvinceCode;
		public string BeginProvinceCode
		{
			get { return beginProvinceCode; }
			set { beginProvinceCode = value; }
		}
		/// <summary>
		/// 始发省份名称
		/// </summary>
		private string beginProvinceName;
		public string BeginProvinceName
		{
			get { return beginProvinceName; }
			set { beginProvinceName = value; }
		}
		/// <summary>
		/// 到达省份代码
		/// </summary>
		private string endProvinceCode;
		public string EndProvinceCode
		{
			get { return endProvinceCode; }
			set { endProvinceCode = value; }
		}
		/// <summary>
		/// 到达省份名称
		/// </summary>
		private string endProvinceName;
		public string EndProvinceName
		{
			get { return endProvinceName; }
			set { endProvinceName = value; }
		}
        /// <summary>
		/// 创建人编码
		/// </summary>
		private string createUserId;
		public string CreateUserId
		{
			get { return createUserId; }
			set { createUserId = value; }
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		private DateTime? createUserTime;
		public DateTime? CreateUserTime
		{
			get { return createUserTime; }
			set { createUserTime = value; }
		}
		/// <summary>
		/// 最后修改时间
		/// </summary>
		private DateTime? lastUpdateTime;
		public DateTime? LastUpdateTime
		{
			get { return lastUpdateTime; }
			set { lastUpdateTime = value; }
		}
		/// <summary>
		/// 修改人编码或生成此记录的客户端IP等
		/// </summary>
		private string lastUpdateId;
		/// <summary>
		/// A free-form string. Nothing here records which kind of value a given record holds.
		/// </summary>
		public string LastUpdateId
		{
			get { return lastUpdateId; }
			set { lastUpdateId = value; }
		}
		/// <summary>
		/// 是否生效 Y有效N无效
		/// </summary>
		private string isDeleted;
		/// <summary>
		/// Holds the flag string as given. The class does not limit it to the two letters in its
		/// description, and null is possible.
		/// </summary>
		public string IsDeleted
		{
			get { return isDeleted; }
			set { isDeleted = value; }
		}
		/// <summary>
		/// 版本号（生效的不加，每次修改+1）
		/// </summary>
		private decimal? versionNo;
		/// <summary>
		/// Stored exactly as supplied. The class itself never increments or compares it.
		/// </summary>
		public decimal? VersionNo
		{
			get { return versionNo; }
			set { versionNo = value; }
		}
		/// <summary>
		/// 目的城市代码
		/// </summary>
		private string endCityCode;
		public string EndCityCode
		{
			get { return endCityCode; }
			set { endCityCode = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		private string remark;
		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
		/// <summary>
		/// 小件时效
		/// </summary>
		private decimal? proTypeTime;
		public decimal? ProTypeTime
		{
			get { return proTypeTime; }
			set { proTypeTime = value; }
		}
		/// <summary>
		/// 始发区县名称
		/// </summary>
		private string beginCountyName;
		public string BeginCountyName
		{
			get { return beginCountyName; }
			set { beginCountyName = value; }
		}
		/// <summary>
		/// 始发区县代码
		/// </summary>
		private string beginCountyCode;
		public string BeginCountyCode
		{
			get { return beginCountyCode; }
			set { beginCountyCode = value; }
		}
		/// <summary>
		/// 目的区县名称
		/// </summary>
		private string endCountyName;
		public string EndCountyName
		{
			get { return endCountyName; }
			set { endCountyName = value; }
		}
		/// <summary>
		/// 目的区县代码
		/// </summary>
		private string endCountyCode;
		public string EndCountyCode
		{
			get { return endCountyCode; }
			set { endCountyCode = value; }
		}
		/// <summary>
		/// 始发地点
		/// </summary>
		private string beginOrgName;
		public string BeginOrgName
		{
			get { return beginOrgName; }
			set { beginOrgName = value; }
		}
		/// <summary>
		/// 始发网点代码
		/// </summary>
		private string beginOrgCode;
		public string BeginOrgCode
		{
			get { return beginOrgCode; }
			set { beginOrgCode = value; }
		}
		/// <summary>
		/// 目的网点
		/// </summary>
		private string endOrgName;
		public string EndOrgName
		{
			get { return endOrgName; }
			set { endOrgName = value; }
		}
		/// <summary>
		/// 目的网点代码
		/// </summary>
		private string endOrgCode;
		public string EndOrgCode
		{
			get { return endOrgCode; }
			set { endOrgCode = value; }
		}
		/// <summary>
		/// 是否可以审批 Y可以审批N不可以
		/// </summary>
		private string isApproved;
		/// <summary>
		/// Also an unchecked string flag, with no default beyond null.
		/// </summary>
		public string IsApproved
		{
			get { return isApproved; }
			set { isApproved = value; }
		}
		/// <summary>
		/// 单票首重运价:运输方式
		/// </summary>
		private string transportType;
		public string TransportType
		{
			get { return transportType; }
			set { transportType = value; }
		}
		/// <summary>
		/// 子公司运价:单票首重运价
		/// </summary>
		private double realityPrice;
		/// <summary>
		/// Unlike the other prices, this is a non-nullable double. An unset value reads as 0, which
		/// cannot be told apart from a real zero price.
		/// </summary>
		public double RealityPrice
		{
			get { return realityPrice; }
			set { realityPrice = value; }
		}
		/// <summary>
		/// 目的省
		/// </summary>
		private string endProviceName;
		/// <summary>
		/// Has its own backing field, separate from EndProvinceName. Writing one leaves the other
		/// unchanged, so the two can disagree.
		/// </summary>
		public string EndProviceName
		{
			get { return endProviceName; }
			set { endProviceName = value; }
		}

		/// <summary>
		/// 计算时效
		/// </summary>
		private DateTime serviceTime;

		/// <summary>
		/// A non-nullable DateTime backed by serviceTime. An instance that never sets it reports
		/// default(DateTime), which is DateTime.MinValue, rather than null.
		/// </summary>
		public DateTime SerivceTime
		{
			get { return serviceTime; }
			set { serviceTime = value; }
		}
	}
}
