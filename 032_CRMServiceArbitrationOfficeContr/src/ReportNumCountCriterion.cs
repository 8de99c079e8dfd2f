/*
 * Holds optional start and end bounds for report and process dates; each is null when unset, and
 * nothing here checks their order.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 报表统计查询条件实体
    /// </summary>
    [Serializable]
    public class ReportNumCountCriterion
    {
        public DateTime? StartReportDate { get; set; }

        public DateTime? EndReportDate { get; set; }


        public DateTime? StartProcessDate { get; set; }

        public DateTime? EndProcessDate { get; set; }
    }
}
