using System.Collections.Generic;

namespace Midero.Entity
{
	/// <summary>
	/// 账号菜单查询
	/// </summary>
    public class AccountCritertion : BaseRequestModel
	{
		/// <summary>
		/// 账号产生范围-起始时间
		/// </summary>
        public string StartTime { get;set; }

		/// <summary>
		/// 账号产生范围-结束时间
		/// </summary>
        public string EndTime { get;set; }

		/// <summary>
		/// 账号名称
		/// </summary>
        public string AccountName { get;set; }

		/// <summary>
		/// 账号归属机构
		/// </summary>
        public string AccountInService { get;set; }

		/// <summary>
		/// 账号类型
		/// </summary>
        public int AccountType { get;set; }

		/// <summary>
		/// 账号标识
		/// </summary>
        public string AccountCode { get;set; }

		/// <summary>
		/// 所属机构
		/// </summary>
        public string CreateOrgCode { get;set; }

		/// <summary>
		/// 有效期
		/// </summary>
        public int DeleteFlag { get;set; }

		/// <summary>
		/// 结算组名
		/// </summary>
        public string SettleGroupNmae { get;set; }

		/// <summary>
		/// 结算类型
		/// </summary>
        public int? SettleTyep { get; set; }

		/// <summary>
		/// 每月出账日
		/// </summary>
        public int? BillingDays { get;set; }

		/// <summary>
		/// 扣费类型
		/// </summary>
        public string FeeType { get;set; }
        
		/// <summary>
		/// 运单号
		/// </summary>
		public string billNo { get; set; }
		
		/// <summary>
		/// 单位编码
		/// </summary>
		public string code { get; set; }

		/// <summary>
		/// 所属单位
		/// </summary>
		public string blongOrg { get; set; }

		/// <summary>
		/// 账号标识列表
		/// </summary>
		public List<string> lstCode { get; set; }
        
		/// <summary>
		/// 账号列表
		/// </summary>
        public List<LhSalesmanAccount> account { get; set; } 

		/// <summary>
		/// 隶属客户标识
		/// </summary>
        public string targetObjectCode { get; set; }

		/// <summary>
		/// 账号状态
		/// </summary>
        public int status { get; set; }

		/// <summary>
		/// 运单号数组
		/// </summary>
		public List<string> wayBillNos { get; set; }

		/// <summary>
		/// 对象类型
		/// </summary>
		public string type { get; set; }

		/// <summary>
		/// Only the account list is created here; every other list, such as lstCode and wayBillNos,
		/// stays null until a caller sets it, so code reading them must check for null first.
		/// Value-type filters like AccountType, DeleteFlag and status default to zero, so a zero
		/// cannot be told apart from a filter that was never set.
		/// </summary>
		public AccountCritertion()
		{
			// Starting with an empty list lets callers add accounts straight away without a null
			// check, and an empty list means no account was given.
			account = new List<LhSalesmanAccount>();
		}
	}
}
