namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// Notice raised when a complaint is logged, with its deadline and penalty.
	/// </summary>
	public class LoginNoticeInfo : CrmExtendInfo
	{
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
		{
			get;
			set;
		}

		/// <summary>
		/// 投诉单号
		/// </summary>
		public string ComplaintId
		{
			get;
			set;
		}
        /// <summary>
        /// 登单通告
        /// </summary>
		public string LoginNoticePath
		{
			get;
			set;
		}

        /// <summary>
        /// 处理人
        /// </summary>
		public string UserCode
		{
			get;
			set;
		}
        /// <summary>
        /// 运单号
        /// </summary>
		public string WaybillNo
		{
			get;
			set;
		}
        /// <summary>
        /// 投诉类型
        /// </summary>
		public int? ComplaintType
		{
			get;
			set;
		}
        /// <summary>
        /// 处理机构编号
        /// </summary>
		public string StationCode
		{
			get;
			set;
		}
        /// <summary>
        /// 超时时间
        /// </summary>
		public System.DateTime? ExceedTime
		{
			get;
			set;
		}
        /// <summary>
        /// 处理时责任人扣款
        /// </summary>
		public double? DutyMoney
		{
			get;
			set;
		}
        /// <summary>
        /// 备注
        /// </summary>
		public string Remark
		{
			get;
			set;
		}
        /// <summary>
        /// 责任所在人
        /// </summary>
		public string DutyId
		{
			get;
			set;
		}
        /// <summary>
        /// 创建时间
        /// </summary>
		public System.DateTime? CreateTime
		{
			get;
			set;
		}
	}
}
