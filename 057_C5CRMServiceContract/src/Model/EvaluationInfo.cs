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

        /// <summary>
        /// 评价状态（EvaluationState 枚举值）
        /// </summary>
        public int EvaluationState { get; set; }

        /// <summary>
        /// 评价人电话
        /// </summary>
        public string EvaluationTel { get; set; }
    }
}
