using NORRAREL.SecurityCenter.Core;
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
	/// 特快专递分区实体信息
	/// </summary>
	public class ExpUltraZoneCritertion : BaseRequestModel
    {
        #region 属性定义

        /// <summary>
        /// 创建时间(开始)
        /// </summary>
        public DateTime StartTime { get; set; }

		/// <summary>
		/// 创建时间(结束)
		/// </summary>
		public DateTime EndTime { get; set; }


		/// <summary>
		/// 结算单号
		/// </summary>
		public string SettCode { get; set; }


		/// <summary>
		/// 结算责任人工号
		/// </summary>
		public string EmpCode { get; set; }


		/// <summary>
		/// 客户编码
		/// </summary>
		public string CustomerCode { get; set; }


		/// <summary>
		/// 物料申购号
		/// </summary>
		public string MatCode { get; set; }


		/// <summary>
		/// 结算规则代码
		/// </summary>
		public string BillingCode { get; set; }


		/// <summary>
		/// 账单类型代码
		/// </summary>
		public string BillCode { get; set; }


		/// <summary>
		/// 单双向
		/// </summary>
		public string BillStatus { get; set; }


		/// <summary>
		/// 最小结算次数
		/// </summary>
		public int iDoubleClick { get; set; }


		/// <summary>
		/// 按单双向统计明晰
		/// </summary>
		public bool isBillStatus { get; set; }


		/// <summary>
		/// 按账单查询
		/// </summary>
		public string billNo { get; set; }


		/// <summary>
		/// 按复核查询
		/// </summary>
		public bool isAudit { get; set; }

		/// <summary>
		/// 账单生成时间开始
		/// </summary>
		public DateTime BillStartTime { get; set; }


		/// <summary>
		/// 账单生成时间结束
		/// </summary>
		public DateTime BillEndTime { get; set; }


		/// <summary>
		/// 账单创建部门编码
		/// </summary>
		public string createOrg { get; set; }


		/// <summary>
		/// 账单创建人
		/// </summary>
		public string createUser { get; set; }


		/// <summary>
		/// 结算编码集合
		/// </summary>
		public List<string> lstSettCode { get; set; }


		/// <summary>
		/// 操作人
		/// </summary>
		public string billUser { get; set; }


		/// <summary>
		/// 运单编码集合
		/// </summary>
		public List<string> wayBillNos { get; set; }


        /// <summary>
        /// 特快专递分区集合对象
        /// </summary>
        public List<ExpUltraZoneList> lstExpUltra { get; set; }

        /// <summary>
        /// 查询方式:0单条结算  1字典时效(默认)
        /// </summary>
        public int queryType { get; set; }

        #endregion
    }
}
