/*
 * Holds one complaint handling case: order and waybill numbers, complaint classification, the
 * applicant's request and the handler's result. Each value sits behind a wrapped property that
 * reads and writes one private field. The class has no base class, and its fields drop the m_
 * prefix used elsewhere. Its codes are decimal? rather than int?, so moving values to or from the
 * int-based sibling models needs explicit conversion.
 */
using System;
using NORRAREL.Framework.Data.Query;

namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// 投诉处理办结邮件表
	/// </summary>
	public class CrmComplaintApplyEndCriterion
	{
		#region Model
		/// <summary>
		/// Backing fields; every value is a string or nullable, so a new instance reads null
		/// throughout.
		/// </summary>
		private string id;
		private string orderNo;
		private string waybillNo;
		private string complaintId;
		private DateTime? complaintTime;
		/// <summary>
		/// decimal? keeps the scale it was given: 2m and 2.0m compare equal, yet 2.0m prints as
		/// "2.0", so a code written out as text may differ from the same code stored as 2m.
		/// </summary>
		private decimal? typeCode;
		/// <summary>
		/// Nothing rejects fractions in the problem and source ids; 1.5 is stored as given, and an
		/// explicit cast to int truncates it to 1.
		/// </summary>
		private decimal? bigProblemId;
		private decimal? smallProblemId;
		private decimal? complaintSourceId;
		/// <summary>
		/// Name stored separately from ComplaintSourceId; the class does not keep the two in step.
		/// </summary>
		private string complaintSourceName;
		private string applyUserCode;
		private string applyUserName;
		private string applyStationCode;
		/// <summary>
		/// Apply and process times are independent; nothing checks that processing follows
		/// application.
		/// </summary>
		private DateTime? applyTime;
		private string applyContent;
		/// <summary>
		/// Same decimal rule as TypeCode: converting to an int property elsewhere needs an explicit
		/// cast, which truncates toward zero.
		/// </summary>
		private decimal? complaintType;
		private string processUserCode;
		private string processUserName;
		private string processStationCode;
		private DateTime? processTime;
		/// <summary>
		/// Nullable decimal with no check against any set of result codes.
		/// </summary>
		private decimal? processResult;
		private string processContent;
		private decimal? priorLevel;
		private string remark;
		/// <summary>
		/// Nullable decimal; null is distinct from 0, and any value, fractional ones included, is
		/// stored.
		/// </summary>
		private decimal? deleteTag;
		/// <summary>
		/// id
		/// </summary>
		public string Id
		{
			set { id = value; }
			get { return id; }
		}
		/// <summary>
		/// 客户订单号
		/// </summary>
		public string OrderNo
		{
			set { orderNo = value; }
			get { return orderNo; }
		}
		/// <summary>
		/// 运单号
		/// </summary>
		public string WaybillNo
		{
			set { waybillNo = value; }
			get { return waybillNo; }
		}
		/// <summary>
		/// 投诉登记编号
		/// </summary>
		public string ComplaintId
		{
			set { complaintId = value; }
			get { return complaintId; }
		}
		/// <summary>
		/// 投诉时间
		/// </summary>
		public DateTime? ComplaintTime
		{
			set { complaintTime = value; }
			get { return complaintTime; }
		}
		/// <summary>
		/// 投诉类型编码
		/// </summary>
		public decimal? TypeCode
		{
			set { typeCode = value; }
			get { return typeCode; }
		}
		/// <summary>
		/// 投诉大类
		/// </summary>
		public decimal? BigProblemId
		{
			set { bigProblemId = value; }
			get { return bigProblemId; }
		}
		/// <summary>
		/// 投诉小类
		/// </summary>
		public decimal? SmallProblemId
		{
			set { smallProblemId = value; }
			get { return smallProblemId; }
		}
		/// <summary>
		/// 投诉来源
		/// </summary>
		public decimal? ComplaintSourceId
		{
			set { complaintSourceId = value; }
			get { return complaintSourceId; }
		}
		/// <summary>
		/// 投诉来源
		/// </summary>
		public string ComplaintSourceName
		{
			set { complaintSourceName = value; }
			get { return complaintSourceName; }
		}
		/// <summary>
		/// 申请人工号
		/// </summary>
		public string ApplyUserCode
		{
			set { applyUserCode = value; }
			get { return applyUserCode; }
		}
		/// <summary>
		/// 申请人姓名
		/// </summary>
		public string ApplyUserName
		{
			set { applyUserName = value; }
			get { return applyUserName; }
		}
		/// <summary>
		/// 申请人网点
		/// </summary>
		public string ApplyStationCode
		{
			set { applyStationCode = value; }
			get { return applyStationCode; }
		}
		/// <summary>
		/// 申请时间
		/// </summary>
		public DateTime? ApplyTime
		{
			set { applyTime = value; }
			get { return applyTime; }
		}
		/// <summary>
		/// 申请内容
		/// </summary>
		public string ApplyContent
		{
			set { applyContent = value; }
			get { return applyContent; }
		}
		/// <summary>
		/// 投诉类型编码1：投诉件2：理赔件3：筹款4：协商回访5：筹款追偿件
		/// </summary>
		public decimal? ComplaintType
		{
			set { complaintType = value; }
			get { return complaintType; }
		}
		/// <summary>
		/// 处理人工号
		/// </summary>
		public string ProcessUserCode
		{
			set { processUserCode = value; }
			get { return processUserCode; }
		}
		/// <summary>
		/// 处理人姓名
		/// </summary>
		public string ProcessUserName
		{
			set { processUserName = value; }
			get { return processUserName; }
		}
		/// <summary>
		/// 处理网点
		/// </summary>
		public string ProcessStationCode
		{
			set { processStationCode = value; }
			get { return processStationCode; }
		}
		/// <summary>
		/// 处理时间
		/// </summary>
		public DateTime? ProcessTime
		{
			set { processTime = value; }
			get { return processTime; }
		}
		/// <summary>
		/// 处理结果
		/// </summary>
		public decimal? ProcessResult
		{
			set { processResult = value; }
			get { return processResult; }
		}
		/// <summary>
		/// 处理内容
		/// </summary>
		public string ProcessContent
		{
			set { processContent = value; }
			get { return processContent; }
		}
		/// <summary>
		/// 优先级
		/// </summary>
		public decimal? PriorLevel
		{
			set { priorLevel = value; }
			get { return priorLevel; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set { remark = value; }
			get { return remark; }
		}
		/// <summary>
		/// 删除状态,
		/// </summary>
		public decimal? DeleteTag
		{
			set { deleteTag = value; }
			get { return deleteTag; }
		}
		#endregion
	}
}
