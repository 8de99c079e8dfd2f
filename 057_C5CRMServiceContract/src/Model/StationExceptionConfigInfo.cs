using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 网点异常配置
    /// </summary>
    public class StationExceptionConfigInfo
    {
    }
}
