using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉责任网点
    /// </summary>
    public class ComplaintDutyStationInfo
    {
    }
}
