/*
 * Holds optional filter values for an order query. It has no base class, every property starts
 * null, and the nullable time and quality fields let a caller leave them unset.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
	public class C5OrderCriterion
	{
        public string Id { get; set; }
        /// <summary>
        /// StartTime and EndTime are independent nullable bounds. Either may be null, and nothing
        /// here keeps StartTime before EndTime.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string OrderNo { get; set; }
        public int? QualityState { get; set; }
        public string SenderName { get; set; }
        public string SenderMobile { get; set; }
        public string OrderUser { get; set; }
        public string QualityLeader { get; set; }
        public string LoginOrgCode { get; set; }
        public string CreateUserCode { get; set; }

        //条码号
        public string OrderLogisticsCode { get; set; }
        //单号
        public string WaybillNo { get; set; }

        //表示发件人电话+座机电话为全0的订单,（手机号+座机号）为0为”0”，对比原来的包含0的查询，手机号来有“1”开头验证，则排除掉含0的电话查询
        public string SenderMobileAll0 { get; set; }

	}
}
