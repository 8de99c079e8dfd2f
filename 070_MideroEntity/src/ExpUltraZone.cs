/*
 * Holds one record as a mutable, serializable data holder with no logic of its own: every public
 * property below only reads or writes one private field, without validation, rounding or derived
 * values. The fields fall into groups: source organisation codes, destination organisation codes,
 * receiver address, processing history, and billing and audit data. Defaults come only from field
 * initializers. Strings start as null, numbers start at zero, and three DateTime fields take the
 * clock when the object is built. Callers fill the object and other code reads it, so no order of
 * calls is needed.
 */
using System;
namespace Midero.Entity
{
	/// <summary>
	/// 超大区-预期件-实体类
	/// </summary>
	[Serializable]
	public class ExpUltraZone
	{
		/// <summary>
		/// The constructor body is empty. Field initializers run before it on every new instance,
		/// so the DateTime.Now defaults are taken when the object is created, not when it is stored
		/// or sent.
		/// </summary>
		public ExpUltraZone()
		{}
		#region Model
		/// <summary>
		/// With [Serializable], formatter-based serialization writes these private fields rather
		/// than the properties. Renaming a field therefore changes the serialized shape even if the
		/// property name stays. Strings with no initializer read back as null, not empty, until
		/// set.
		/// </summary>
		private string _id;
		private string _waybill_no;
		private string _source_manage_code;
		private string _source_region_code;
		private string _source_branch_code;
		private string _source_org_code;
		private string _exp_type;
		private string _effective_type_code;
		private string _taking_emp_code;
		private string _dest_manage_code;
		private string _dest_region_code;
		private string _dest_branch_code;
		private string _dest_org_code;
		private string _dest_amt;
		/// <summary>
		/// The literal 0.000M keeps a scale of three, so the default prints as "0.000" while still
		/// comparing equal to zero.
		/// </summary>
		private decimal _dest_weight= 0.000M;
		private string _reporter;
		/// <summary>
		/// DateTime.Now is read once per instance in local time. Two objects built at different
		/// moments get different createTime values even if every other field matches.
		/// </summary>
		private DateTime _createtime= DateTime.Now;
		private string _vender_code;
		private string _receiver_prov;
		private string _receiver_city;
		private string _receiver_town;
		private string _uz_point_id;
		private string _uz_point;
		private string _status_id;
		private string _status;
		private string _deal_manage_code;
		private string _deal_region_code;
		private string _deal_branch_code;
		private string _deal_org_code;
		/// <summary>
		/// Same three-place zero default as destWeight. A caller that never sets finalAmt reads
		/// zero, not null.
		/// </summary>
		private decimal _final_amt= 0.000M;
		private string _last_deal_org_code;
		/// <summary>
		/// This has no initializer, so lastDealTime holds DateTime.MinValue until set. Code reading
		/// it should treat that value as "never processed" rather than as a real time.
		/// </summary>
		private DateTime _last_deal_time;
		private decimal _last_deal_amt= 0.000M;
		private string _last_deal_user_code;
		/// <summary>
		/// dealNumber starts at zero, and nothing in this class increments it. Any count has to be
		/// written by the caller.
		/// </summary>
		private int _deal_number= 0;
		/// <summary>
		/// Like lastDealTime, reportTime defaults to DateTime.MinValue rather than to the creation
		/// time.
		/// </summary>
		private DateTime _report_time;
		private string _exch_waybill_no;
		private string _redis_key;
		/// <summary>
		/// versionNo starts at zero. The class never changes it, so any increment or comparison for
		/// concurrent updates happens outside this type.
		/// </summary>
		private long _version_no= 0;
		private string _mat_code;
		private string _emp_code;
		private string _sett_code;
		private string _customer_code;
		private string _billing_code;
		/// <summary>
		/// billStatus is a plain int. The setter accepts any value, not only the 0 and 1 named in
		/// its property comment.
		/// </summary>
		private int _bill_status= 0;
		private string _bill_user;
		private string _bill_no;
		/// <summary>
		/// auditFlag is also a plain int with no range check in the setter.
		/// </summary>
		private int _audit_flag= 0;
		/// <summary>
		/// auditTime defaults to the creation time even while auditFlag is still 0. A non-empty
		/// time alone does not show that an audit took place, so check auditFlag.
		/// </summary>
		private DateTime _audit_time = System.DateTime.Now;
		private string _audit_user;
		/// <summary>
		/// billTime likewise gets the creation time while billStatus is 0. Pair it with billStatus
		/// before treating it as a real billing time.
		/// </summary>
		private DateTime _bill_time= System.DateTime.Now;
		/// <summary>
		/// The id setter stores any string, including null or duplicates. Uniqueness is not
		/// enforced here.
		/// </summary>
		public string id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 运单号
		/// </summary>
		public string waybillNo
		{
			set{ _waybill_no=value;}
			get{return _waybill_no;}
		}
		/// <summary>
		/// 始发部门管理者CODE
		/// </summary>
		public string sourceManageCode
		{
			set{ _source_manage_code=value;}
			get{return _source_manage_code;}
		}
		/// <summary>
		/// 始发部门区域CODE
		/// </summary>
		public string sourceRegionCode
		{
			set{ _source_region_code=value;}
			get{return _source_region_code;}
		}
		/// <summary>
		/// 始发部门代码
		/// </summary>
		public string sourceBranchCode
		{
			set{ _source_branch_code=value;}
			get{return _source_branch_code;}
		}
		/// <summary>
		/// 始发部门机构代码
		/// </summary>
		public string sourceOrgCode
		{
			set{ _source_org_code=value;}
			get{return _source_org_code;}
		}
		/// <summary>
		/// 邮件类型
		/// </summary>
		public string expType
		{
			set{ _exp_type=value;}
			get{return _exp_type;}
		}
		/// <summary>
		/// 时效
		/// </summary>
		public string effectiveTypeCode
		{
			set{ _effective_type_code=value;}
			get{return _effective_type_code;}
		}
		/// <summary>
		/// 揽件员编号
		/// </summary>
		public string takingEmpCode
		{
			set{ _taking_emp_code=value;}
			get{return _taking_emp_code;}
		}
		/// <summary>
		/// 目的地部门管理者CODE
		/// </summary>
		public string destManageCode
		{
			set{ _dest_manage_code=value;}
			get{return _dest_manage_code;}
		}
		/// <summary>
		/// 目的地部门区域CODE
		/// </summary>
		public string destRegionCode
		{
			set{ _dest_region_code=value;}
			get{return _dest_region_code;}
		}
		/// <summary>
		/// 目的地部门代码
		/// </summary>
		public string destBranchCode
		{
			set{ _dest_branch_code=value;}
			get{return _dest_branch_code;}
		}
		/// <summary>
		/// 目的地部门机构代码
		/// </summary>
		public string destOrgCode
		{
			set{ _dest_org_code=value;}
			get{return _dest_org_code;}
		}
		/// <summary>
		/// 目的地末端维护人
		/// </summary>
		public string destAmt
		{
			set{ _dest_amt=value;}
			get{return _dest_amt;}
		}
		/// <summary>
		/// 目的地末端维护人重量
		/// </summary>
		public decimal destWeight
		{
			// The setter stores the decimal as given. A negative value is kept, and more than
			// three decimal places are not rounded.
			set{ _dest_weight=value;}
			get{return _dest_weight;}
		}
		/// <summary>
		/// 上报人
		/// </summary>
		public string reporter
		{
			set{ _reporter=value;}
			get{return _reporter;}
		}
		/// <summary>
		/// 上报时间
		/// </summary>
		public DateTime createTime
		{
			// Assigning createTime replaces the value captured at construction. Without that
			// assignment it keeps the object's build time.
			set{ _createtime=value;}
			get{return _createtime;}
		}
		/// <summary>
		/// 供应商代码
		/// </summary>
		public string venderCode
		{
			set{ _vender_code=value;}
			get{return _vender_code;}
		}
		/// <summary>
		/// 收件方省
		/// </summary>
		public string receiverProv
		{
			set{ _receiver_prov=value;}
			get{return _receiver_prov;}
		}
		/// <summary>
		/// 收件方市
		/// </summary>
		public string receiverCity
		{
			set{ _receiver_city=value;}
			get{return _receiver_city;}
		}
		/// <summary>
		/// 收件方县
		/// </summary>
		public string receiverTown
		{
			set{ _receiver_town=value;}
			get{return _receiver_town;}
		}
		/// <summary>
		/// 网络节点ID
		/// </summary>
		public string uzPointId
		{
			set{ _uz_point_id=value;}
			get{return _uz_point_id;}
		}
		/// <summary>
		/// 网络节点
		/// </summary>
		public string uzPoint
		{
			set{ _uz_point=value;}
			get{return _uz_point;}
		}
		/// <summary>
		/// 状态ID
		/// </summary>
		public string statusId
		{
			set{ _status_id=value;}
			get{return _status_id;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public string status
		{
			set{ _status=value;}
			get{return _status;}
		}
		/// <summary>
		/// 处理人部门CODE
		/// </summary>
		public string dealManageCode
		{
			set{ _deal_manage_code=value;}
			get{return _deal_manage_code;}
		}
		/// <summary>
		/// 处理人区域CODE
		/// </summary>
		public string dealRegionCode
		{
			set{ _deal_region_code=value;}
			get{return _deal_region_code;}
		}
		/// <summary>
		/// 处理人部门CODE
		/// </summary>
		public string dealBranchCode
		{
			set{ _deal_branch_code=value;}
			get{return _deal_branch_code;}
		}
		/// <summary>
		/// 处理人机构CODE
		/// </summary>
		public string dealOrgCode
		{
			set{ _deal_org_code=value;}
			get{return _deal_org_code;}
		}
		/// <summary>
		/// 丢失包裹赔偿金额
		/// </summary>
		public decimal finalAmt
		{
			// finalAmt is stored unchanged, with no link to lastDealAmt or dealNumber. Any total
			// built from per-processing amounts is computed by the caller.
			set{ _final_amt=value;}
			get{return _final_amt;}
		}
		/// <summary>
		/// 最后处理机构CODE
		/// </summary>
		public string lastDealOrgCode
		{
			set{ _last_deal_org_code=value;}
			get{return _last_deal_org_code;}
		}
		/// <summary>
		/// 最后处理时间
		/// </summary>
		public DateTime lastDealTime
		{
			// Setting lastDealTime does not touch lastDealOrgCode, lastDealUserCode or dealNumber.
			// Callers must update related fields together to keep them consistent.
			set{ _last_deal_time=value;}
			get{return _last_deal_time;}
		}
		/// <summary>
		/// 每次处理金额
		/// </summary>
		public decimal lastDealAmt
		{
			set{ _last_deal_amt=value;}
			get{return _last_deal_amt;}
		}
		/// <summary>
		/// 最后处理人
		/// </summary>
		public string lastDealUserCode
		{
			set{ _last_deal_user_code=value;}
			get{return _last_deal_user_code;}
		}
		/// <summary>
		/// 处理次数
		/// </summary>
		public int dealNumber
		{
			// dealNumber stores any int, including negatives. It is not tied to how often the
			// lastDeal fields change.
			set{ _deal_number=value;}
			get{return _deal_number;}
		}
		/// <summary>
		/// 反馈时间
		/// </summary>
		public DateTime reportTime
		{
			// reportTime and createTime are independent. Setting one leaves the other as it was.
			set{ _report_time=value;}
			get{return _report_time;}
		}
		/// <summary>
		/// 交接单号
		/// </summary>
		public string exchWaybillNo
		{
			set{ _exch_waybill_no=value;}
			get{return _exch_waybill_no;}
		}
		/// <summary>
		/// 缓存key
		/// </summary>
		public string redisKey
		{
			set{ _redis_key=value;}
			get{return _redis_key;}
		}
		/// <summary>
		/// 乐观锁
		/// </summary>
		public long versionNo
		{
			// versionNo is a long, so it has the full 64-bit range. The setter stores it without
			// checking that it only grows.
			set{ _version_no=value;}
			get{return _version_no;}
		}
		/// <summary>
		/// 物资编号
		/// </summary>
		public string matCode
		{
			set{ _mat_code=value;}
			get{return _mat_code;}
		}
		/// <summary>
		/// 错发员工编号
		/// </summary>
		public string empCode
		{
			set{ _emp_code=value;}
			get{return _emp_code;}
		}
		/// <summary>
		/// 结算类型
		/// </summary>
		public string settCode
		{
			set{ _sett_code=value;}
			get{return _sett_code;}
		}
		/// <summary>
		/// 结算客户编号
		/// </summary>
		public string customerCode
		{
			set{ _customer_code=value;}
			get{return _customer_code;}
		}
		/// <summary>
		/// 计价类型
		/// </summary>
		public string billingCode
		{
			set{ _billing_code=value;}
			get{return _billing_code;}
		}
		/// <summary>
		/// 结算状态（0未计费，1已计费）
		/// </summary>
		public int billStatus
		{
			// billStatus and billTime are separate fields. Changing the status leaves the time at
			// its previous or default value.
			set{ _bill_status=value;}
			get{return _bill_status;}
		}
		/// <summary>
		/// 计费人
		/// </summary>
		public string billUser
		{
			set{ _bill_user=value;}
			get{return _bill_user;}
		}
		/// <summary>
		/// 对账凭证号
		/// </summary>
		public string billNo
		{
			set{ _bill_no=value;}
			get{return _bill_no;}
		}
		/// <summary>
		/// 审核标记（0未审核,1已审核）
		/// </summary>
		public int auditFlag
		{
			set{ _audit_flag=value;}
			get{return _audit_flag;}
		}
		/// <summary>
		/// 审核时间
		/// </summary>
		public DateTime auditTime
		{
			// auditTime is stored as given, with no check against auditFlag.
			set{ _audit_time=value;}
			get{return _audit_time;}
		}
		/// <summary>
		/// 审核人
		/// </summary>
		public string auditUser
		{
			set{ _audit_user=value;}
			get{return _audit_user;}
		}
		/// <summary>
		/// 计费时间
		/// </summary>
		public DateTime billTime
		{
			// billTime is the last field. Like the other defaulted times, it keeps the
			// construction timestamp unless assigned.
			set{ _bill_time=value;}
			get{return _bill_time;}
		}
		#endregion Model
	}
}
