namespace C5.CRM.Cefsharp.MyJsEvent
{
	/// <summary>
	/// Every field is a string, including the minute differences, so sorting or summing needs a
	/// parse first.
	/// </summary>
	public class DailyCollectRateDetailInfo
    {
		/// <summary>
		/// 日期
		/// </summary>
		public string rptDate { get; set; }
		/// <summary>
		/// 下单渠道名称
		/// </summary>
		public string channelName { get; set; }
		/// <summary>
		///订单类型名称
		/// </summary>
		public string orderTypeName { get; set; }
		/// <summary>
		///区域代码
		/// </summary>
		public string management_code { get; set; }
		/// <summary>
		///区域名称
		/// </summary>
		public string management_name { get; set; }
		/// <summary>
		///省编码
		/// </summary>
		public string prov_code { get; set; }
		/// <summary>
		///省份名称
		/// </summary>
		public string prov_name { get; set; }
		/// <summary>
		///片区代码
		/// </summary>
		public string region_code { get; set; }
		/// <summary>
		///片区名称
		/// </summary>
		public string region_name { get; set; }
		/// <summary>
		///网点代码
		/// </summary>
		public string branchCode { get; set; }
		/// <summary>
		///网点名称
		/// </summary>
		public string branchName { get; set; }
		/// <summary>
		///网点代码
		/// </summary>
		public string orgCode { get; set; }
		/// <summary>
		///网点名称
		/// </summary>
		public string orgName { get; set; }
		/// <summary>
		///物流订单号
		/// </summary>
		public string orderLogisticsCode { get; set; }
		/// <summary>
		///运单号
		/// </summary>
		public string waybillNo { get; set; }
		/// <summary>
		///建单时间
		/// </summary>
		public string orderCreateTime { get; set; }
		/// <summary>
		///快递业务受理时间
		/// </summary>
		public string acceptTime { get; set; }
		/// <summary>
		///下单时间
		/// </summary>
		public string canvass_time { get; set; }
		/// <summary>
		///接单反馈时间
		/// </summary>
		public string feedback { get; set; }
		/// <summary>
		///接单反馈时间与下单时间的分钟差
		/// </summary>
		public string orderreceitimecon { get; set; }
		/// <summary>
		///揽件时间与下单时间的分钟差
		/// </summary>
		public string takingtimecom { get; set; }
		/// <summary>
		///订单状态
		/// </summary>
		public string orderStatus { get; set; }
		/// <summary>
		///取消订单时间
		/// </summary>
		public string orderCancelTime { get; set; }
		/// <summary>
		///取消订单时间
		/// </summary>
		public string canceltime { get; set; }
		/// <summary>
		///结算工号
		/// </summary>
		public string tak_emp_code { get; set; }
		/// <summary>
		///结算工号名称
		/// </summary>
		public string tak_emp_name { get; set; }
		/// <summary>
		///接单工号
		/// </summary>
		public string accept_emp_code { get; set; }
		/// <summary>
		///接单工号名称
		/// </summary>
		public string accept_emp_name { get; set; }

	}
}
