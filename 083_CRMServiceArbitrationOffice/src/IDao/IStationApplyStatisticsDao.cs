/*
 * Declares station application statistics access as a paged query plus an unpaged export over
 * StationApplyStatisticsCriterion.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    public interface IStationApplyStatisticsDao
    {
        PageData<StationApplyStatisticsInfo> GetStationApplyData(PageCriterion<StationApplyStatisticsCriterion> criterion);

        /// <summary>
        /// Returns all matching rows as an IList, not one page.
        /// </summary>
        IList<StationApplyStatisticsInfo> ExportSummaryData(StationApplyStatisticsCriterion obj);
    }
}
