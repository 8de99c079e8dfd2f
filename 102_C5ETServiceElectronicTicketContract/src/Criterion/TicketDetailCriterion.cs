/*
 * Filter holding a customer mobile phone for ticket-detail queries.
 */
using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Criterion
{
    /// <summary>
    /// 电子券明细查询条件
    /// </summary>
    public class TicketDetailCriterion
    {
        public string CustomerMobilePhone { get; set; }
    }
}
