using DataSvrMsg;
using System.Collections.Generic;

namespace Midero.Entity
{
	/// <summary>
	/// 奖金查询请求参数基类
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class BaseBrReq<T> : BaseRequestModel
	{
		public BaseBrReq()
		{
			// Starting with an empty list means callers can add to objList without a null check.
			objList = new List<T>();
		}

		/// <summary>
		/// 对象列表
		/// </summary>
		public List<T> objList { get; set; }

		/// <summary>
		/// 年
		/// </summary>
		public int year { get; set; }

		/// <summary>
		/// 月
		/// </summary>
		public int month { get; set; }

		/// <summary>
		/// 审核标记 0-未审核 1-已审核
		/// </summary>
		public int auditFlag { get; set; }

		/// <summary>
		/// 创建组织号
		/// </summary>
		public string createOrgCode { get; set; }

		/// <summary>
		/// 操作人工号
		/// </summary>
		public string createUser { get; set; }

		/// <summary>
		/// 修改人
		/// </summary>
		public string modifyUser { get; set; }

		/// <summary>
		/// 审核人
		/// </summary>
		public string auditUser { get; set; }

		/// <summary>
		/// 0—奖金
		/// 1—缴费记录
		/// 2-所有（奖金和缴费记录都包括）
		/// </summary>
		public int dataType { get; set; }

		/// <summary>
		/// 1-个人报税（unmdp 统计）2-缴费记录（未缴费人员提取）
		/// </summary>
		public int paymentType { get; set; }
	}
}
