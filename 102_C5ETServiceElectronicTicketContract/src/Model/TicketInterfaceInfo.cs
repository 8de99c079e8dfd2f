using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 电子券接口
    /// </summary>
    public class TicketInterfaceInfo
    {
    }
}
