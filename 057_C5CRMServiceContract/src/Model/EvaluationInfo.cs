using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 评价
    /// </summary>
    public class EvaluationInfo
    {
        public string Waybillno { get; set; }
    }
}
