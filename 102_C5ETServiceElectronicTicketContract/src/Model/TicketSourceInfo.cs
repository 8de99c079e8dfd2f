/*
 * Ticket source: an id, under the same member name TicketAmountInfo and TicketCustomerDetailInfo
 * carry, and a display name.
 */
using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 电子券来源
    /// </summary>
    public class TicketSourceInfo
    {
        public string TicketSourceId { get; set; }
        public string TicketSourceName { get; set; }
    }
}
