using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Criterion
{
    /// <summary>
    /// 电子券短信查询条件
    /// </summary>
    public class TicketMsgCriterion
    {
    }
}
