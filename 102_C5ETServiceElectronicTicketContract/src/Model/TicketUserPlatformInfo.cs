/*
 * Ticket use platform as an id and a name, returned by FindUserPlatforms and also passed to it as
 * the filter.
 */
using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 电子券使用平台
    /// </summary>
    public class TicketUserPlatformInfo
    {
        public string TicketUseplatformId { get; set; }
        public string TicketUseplatformName { get; set; }
    }
}
