/*
 * Ticket amount linked to a ticket source by TicketSourceId; Amount is held as a string here.
 */
using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 电子券面额
    /// </summary>
    public class TicketAmountInfo
    {
        public string Amount { get; set; }
        public string AmountId { get; set; }
        public string TicketSourceId { get; set; }
    }
}
