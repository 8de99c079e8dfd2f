using C5.CRM.Service.Contract.Model;
using System;
using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉子单批量导入参数
    /// </summary>
    public class ComplaintAssistImportRequest
    {
        /// <summary>
        /// 投诉工单
        /// </summary>
        public List<AssistWorkConfigInfo> AssistWorkList { get; set; }

        /// <summary>
        /// 派单开始时间(最早Str)
        /// </summary>
        public string WorkStartTimeStr { get; set; }

        /// <summary>
        /// 派单结束时间(最晚Str)
        /// </summary>
        public string WorkEndTimeStr { get; set; }

        /// <summary>
        /// 派单开始时间(最早DateTime)
        /// </summary>
        public DateTime? WorkStartTime { get; set; }

        /// <summary>
        /// 派单结束时间(最晚DateTime)
        /// </summary>
        public DateTime? WorkEndTime { get; set; }
    }
}
