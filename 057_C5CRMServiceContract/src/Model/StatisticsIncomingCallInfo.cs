using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 来电统计
    /// </summary>
    public class StatisticsIncomingCallInfo
    {
    }
}
