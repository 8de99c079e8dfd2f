using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 电子券短信模板
    /// </summary>
    public class TicketMsgInfo
    {
    }
}
