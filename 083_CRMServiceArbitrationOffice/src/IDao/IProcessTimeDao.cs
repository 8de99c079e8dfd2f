/*
 * Declares data access for process-time records as a paged query and an unpaged export, both
 * driven by the same ProcessTimeCriterion.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    public interface IProcessTimeDao
    {
        /// <summary>
        /// 条件分页查询方法
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        PageData<ProcessTimeInfo> ProcessTimeFindPage(PageCriterion<ProcessTimeCriterion> obj);

        /// <summary>
        /// Takes the bare criterion with no paging, so it returns every matching row as an IList.
        /// </summary>
        IList<ProcessTimeInfo> ExportProcessTimeReport(ProcessTimeCriterion obj);
    }
}
