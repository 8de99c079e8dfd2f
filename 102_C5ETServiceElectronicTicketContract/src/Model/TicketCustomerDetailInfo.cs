/*
 * Customer detail row for ticket issuing: customer, province, reward station and waybill, status,
 * amount and source.
 */
using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 电子券客户明细
    /// </summary>
    public class TicketCustomerDetailInfo
    {
        /// <summary>
        /// Amount is a plain double here, while TicketDetailInfo keeps it nullable.
        /// </summary>
        public double Amount { get; set; }
        /// <summary>
        /// ConfirmDate, CreateTime and ProcessTime are non-nullable, so unset values arrive as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime ConfirmDate { get; set; }
        public DateTime CreateTime { get; set; }
        public string CustomerMobilePhone { get; set; }
        public string CustomerName { get; set; }
        public string CustomerProvince { get; set; }
        public string CustomerProvinceName { get; set; }
        public string Id { get; set; }
        public DateTime ProcessTime { get; set; }
        public string RewardStationCode { get; set; }
        public string RewardStationName { get; set; }
        public string RewardWaybillNo { get; set; }
        public string Status { get; set; }
        public string TicketSourceId { get; set; }
    }
}
