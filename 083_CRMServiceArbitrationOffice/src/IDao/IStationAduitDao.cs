using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
	/// <summary>
	/// Contract for station verification. FindPage pages the results, while
	/// ExportComplaintRateReport returns every matching row for export.
	/// </summary>
	public interface IStationAduitDao
	{
		/// <summary>
		/// 网点核实
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		PageData<StationAduitInfo> FindPage(PageCriterion<StationAduitCriterion> obj);

        /// <summary>
        /// 投诉率报表导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<StationAduitInfo> ExportComplaintRateReport(StationAduitCriterion obj);
	}
}
