/*
 * Issued ticket record: ticket code and encrypted code, amount and source, customer, taking
 * station and waybill, creating station and user, expiry, status and message status.
 */
using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 电子券明细
    /// </summary>
    public class TicketDetailInfo
    {
        /// <summary>
        /// Amount is nullable, so a missing value stays null instead of becoming 0.
        /// </summary>
        public double? Amount { get; set; }
        public string CountStationCode { get; set; }
        public string CountStationName { get; set; }
        public string CustomerId { get; set; }
        public string CustomerMobilePhone { get; set; }
        public string CustomerName { get; set; }
        public string Extend1 { get; set; }
        public string Id { get; set; }
        public string InterfaceSource { get; set; }
        public string MessageStatus { get; set; }
        public string OrderNo { get; set; }
        public string RewardWaybill { get; set; }
        public string TakingProvCode { get; set; }
        public string TakingProvName { get; set; }
        public string TakingStationCode { get; set; }
        public string TakingStationName { get; set; }
        /// <summary>
        /// TakingTime and TicketUseTime are strings, unlike TicketCreateTime and TicketExpireTime,
        /// which are DateTime and default to DateTime.MinValue when unset.
        /// </summary>
        public string TakingTime { get; set; }
        public string TakingUserName { get; set; }
        public string TakingWaybillNo { get; set; }
        public string TicketAmountId { get; set; }
        public string TicketCode { get; set; }
        public string TicketCodeEncrypt { get; set; }
        public string TicketCreateStationCode { get; set; }
        public string TicketCreateStationName { get; set; }
        public DateTime TicketCreateTime { get; set; }
        public string TicketCreateUserCode { get; set; }
        public string TicketCreateUserName { get; set; }
        public DateTime TicketExpireTime { get; set; }
        public string TicketSmsType { get; set; }
        /// <summary>
        /// Spelled TicketSourceID here but TicketSourceId in the other models; code that matches
        /// members by exact name must use this spelling.
        /// </summary>
        public string TicketSourceID { get; set; }
        public string TicketStatus { get; set; }
        public string TicketUseTime { get; set; }
    }
}
