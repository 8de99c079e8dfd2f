/*
 * Carries the criteria for a bill query as settable properties on top of BaseRequestModel: time
 * and weight ranges, status flags, organization and customer codes, lists of waybill and code
 * values, and paging. The class holds no logic of its own. Only the constructor runs code, setting
 * checkBill, billingStatus, auditFlag and billStatus to -1 so those four start apart from the 0
 * that every other int property keeps.
 */
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
	public class BillQueryCritertion : BaseRequestModel
	{
		/// <summary>
		/// String and list properties are not initialized here, so code reading them must expect
		/// null.
		/// </summary>
		public BillQueryCritertion()
		{
			checkBill = -1;
			billingStatus = -1;
			auditFlag = -1;
			billStatus = -1;
		}

		/// <summary>
		/// Both ends of the time range are plain strings; nothing here parses them or checks that
		/// startTime comes before endTime.
		/// </summary>
		public string startTime
		{
			get;
			set;
		}
		public string endTime
		{
			get;
			set;
		}

		public int useTimeType
		{
			get;
			set;
		}
		/// <summary>
		/// billStatus is one of the four flags the constructor sets to -1, while useTimeType above
		/// starts at 0.
		/// </summary>
		public int billStatus
		{
			get;
			set;
		}

		public int billingStatus
		{
			get;
			set;
		}

		public int auditFlag
		{
			get;
			set;
		}

		public string shipping
		{
			get;
			set;
		}

		public string subOrg
		{
			get;
			set;
		}
		public string customer
		{
			get;
			set;
		}

		public string settCode
		{
			get;
			set;
		}

		public string Province
		{
			get;
			set;
		}
		/// <summary>
		/// Unlike startTime, this is a non-nullable DateTime, so when unset it holds
		/// DateTime.MinValue rather than null.
		/// </summary>
		public DateTime createTime
		{
			get;
			set;
		}

		public string createOrgCode
		{
			get;
			set;
		}

		public string createuser
		{
			get;
			set;
		}

		public int month
		{
			get;
			set;
		}

		public int chargeType
		{
			get;
			set;
		}

		public int oneStopFlag
		{
			get;
			set;
		}

		public string startGroupCode
		{
			get;
			set;
		}

		/// <summary>
		/// Each weight bound defaults to 0.0, and the two are not compared, so startWeight may
		/// exceed endWeight.
		/// </summary>
		public double startWeight
		{
			get;
			set;
		}
		public double endWeight
		{
			get;
			set;
		}
		public List<string> wayBillNos
		{
			get;
			set;
		}
		public string billNo
		{
			get;
			set;
		}

		public int checkBill
		{
			get;
			set;
		}

		public int opType
		{
			get;
			set;
		}

		public string opOrg
		{
			get;
			set;
		}

		public string matOrg
		{
			get;
			set;
		}

		/// <summary>
		/// Holds whole LhBillingDetails items, unlike wayBillNos, which holds only string numbers.
		/// </summary>
		public List<LhBillingDetails> lstOmitWaybillNo
		{
			get;
			set;
		}

		public int settSource
		{
			get;
			set;
		}
		public string billingCode
		{
			get;
			set;
		}
		public List<string> billingCodes
		{
			get;
			set;
		}

		public string startGoupName
		{
			get;
			set;
		}

		public List<string> settCodes
		{
			get;
			set;
		}
		public int scf
		{
			get;
			set;
		}
		public string value
		{
			get;
			set;
		}
		public int subBillingType
		{
			get;
			set;
		}

		public List<string> matCustomer
		{
			get;
			set;
		}

		public string opEmpCode
		{
			get;
			set;
		}

		public string matEmpCode
		{
			get;
			set;
		}

		/// <summary>
		/// 当修改的明细中的审核状态已审核时，修改之前的记录
		/// </summary>
		public int oldAuditFlag
		{
			get;
			set;
		}

		/// <summary>
		/// 操作对账单时   是否为已搬迁的数据
		/// </summary>
		public bool isHistory
		{
			get;
			set;
		}

		/// <summary>
		/// 页数
		/// </summary>
		public int pageIndex
		{
			// pageIndex and pageSize both default to 0 and are not range-checked here.
			get;
			set;
		}

		/// <summary>
		/// 每页数量
		/// </summary>
		public int pageSize
		{
			get;
			set;
		}

		/// <summary>
		/// 仅统计条数标记
		/// </summary>
		public int onlyCountFlag { get; set; }

		/// <summary>
		/// 重量类型
		/// </summary>
		public int weightType { get; set; }

		/// <summary>
		/// 线上调整标记
		/// </summary>
		public int onlineAdjust { get; set; }

		/// <summary>
		/// 目的站类型
		/// </summary>
		public int desOrgType { get; set; }

		/// <summary>
		/// 结算对象类型
		/// </summary>
		public int codeType { get; set; }

		/// <summary>
		/// 导出函件标记
		/// </summary>
		public int exportLetter { get; set; }

		/// <summary>
		/// 导出标记
		/// </summary>
		public int export { get; set; }

		/// <summary>
		/// 时效类型
		/// </summary>
		public string effectiveType { get; set; }

		/// <summary>
		/// 是否中心查询（1 是，0 否）
		/// </summary>
		public int isCentQuery { get; set; }

		/// <summary>
		/// 查询来源页签（1 明细，0 汇总）
		/// </summary>
		public int queryTab { get; set; }

		/// <summary>
		/// 限定的省份名称
		/// </summary>
		public List<string> provinces { get; set; }
	}
}
