using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 责任信息
    /// </summary>
    public class LiabilitysInfo
    {
    }
}
