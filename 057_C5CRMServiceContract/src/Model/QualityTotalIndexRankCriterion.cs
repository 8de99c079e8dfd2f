/*
 * Two ranking query values with auto-properties; the time is stored as a string, and the station
 * list stays null until assigned.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Data.Configuration;

namespace C5.CRM.Service.Contract.Model
{
    [Serializable]
    public class QualityTotalIndexRankCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 被惩分时间
        /// </summary>
        public string BePunishedTime { get; set; }
        /// <summary>
        /// 被惩分站点
        /// </summary>
        public List<string> BePunishedStation { get; set; }
    }
}
