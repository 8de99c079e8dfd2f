/*
 * Order query criterion that holds only the logistics code to look up.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 订单查询条件
    /// </summary>
    public class CalderenOrderCriterion
    {
        public string OrderLogisticsCode { get; set; }
    }
}
