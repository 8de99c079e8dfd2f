using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class SystemParamsInfo
    {
    }
}
