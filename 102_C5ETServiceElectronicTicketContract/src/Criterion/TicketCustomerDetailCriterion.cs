/*
 * Criterion holding a single row number for customer-detail queries.
 */
using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Criterion
{
    /// <summary>
    /// 电子券客户明细查询条件
    /// </summary>
    public class TicketCustomerDetailCriterion
    {
        public int RowNum { get; set; }
    }
}
