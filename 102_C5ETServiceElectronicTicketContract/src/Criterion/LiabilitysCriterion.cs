using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Criterion
{
    /// <summary>
    /// 责任查询条件
    /// </summary>
    public class LiabilitysCriterion
    {
    }
}
