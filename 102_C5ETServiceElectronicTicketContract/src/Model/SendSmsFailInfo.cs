using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 短信发送失败记录
    /// </summary>
    public class SendSmsFailInfo
    {
    }
}
