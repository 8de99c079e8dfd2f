using System;
using System.Collections.Generic;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Entity
{
	/// <summary>
	/// 长三角超重结算检索条件实体信息
	/// </summary>
	public class LhDeliveryFeeCritertion: BaseRequestModel
	{
		#region 属性定义

		/// <summary>
		/// 账单创建时间
		/// </summary>
		public DateTime createTime { get; set; }


		/// <summary>
		/// 创单部门Code
		/// </summary>
		public string createOrgCode { get; set; }


		/// <summary>
		/// 操作人工号
		/// </summary>
		public string createUser { get; set; }


		/// <summary>
		/// 检索开始日期
		/// </summary>
		public string startTime { get; set; }

        /// <summary>
        /// 检索结束日期
        /// </summary>
        public string endTime { get; set; }


		/// <summary>
		/// 结算编号
		/// </summary>
		public string settCode { get; set; }


		/// <summary>
		/// 结算责任人
		/// </summary>
		public string groupCode { get; set; }


        /// <summary>
        /// 账单状态
        /// </summary>
        public int billingStatus { get; set; }


		/// <summary>
		/// 重计费标志
		/// </summary>
		public int settFlag { get; set; }


		/// <summary>
		/// 客户集合
		/// </summary>
		public List<string> priceGroupMembers { get; set; }

		/// <summary>
		/// 账单集合
		/// </summary>
		public List<string> billNos { get; set; }


		/// <summary>
		/// 重新结算打印需要验证的KEY
		/// </summary>
		public string rebillingKey { get; set; }


		/// <summary>
		/// 结算类型（int）
		/// </summary>
		public int settType { get; set; }


		/// <summary>
		/// 长三角超重差异调整详细实体集合
		/// </summary>
		public List<LhDeliveryFeeList> lhDeliveryFee { get; set; }


		/// <summary>
		/// 账单号
		/// </summary>
		public string billNo { get; set; }


		/// <summary>
		/// 运单号
		/// </summary>
		public string waybillNo { get; set; }


		/// <summary>
		/// 运单集合
		/// </summary>
		public List<string> waybillNos { get; set; }


		/// <summary>
		/// 结算编号集合
		/// </summary>
		public List<string> settCodes { get; set; }


		/// <summary>
		/// 生成账款SCF类型（0标准账单；1均重账款；2小票账款）
		/// </summary>
		public int scf { get; set; }
		/// <summary>
		/// 热块账单历史查询标识
		/// </summary>
		public bool history { get; set; }
		#endregion
	}
}
