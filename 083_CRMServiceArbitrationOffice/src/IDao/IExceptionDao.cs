/*
 * Station-exception access. It offers insert and update, a separate UpdateDeletag write, and a
 * paged query and an export list over the same ExceptionCriterion. Its station lookups take an
 * ExceptionInfo as the filter.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 网点异常表
    /// </summary>
    public interface IExceptionDao
    {
        void InsertExceptionInfo(ExceptionInfo obj);
        PageData<ExceptionInfo> FindPage(PageCriterion<ExceptionCriterion> criterion);
        IList<ExceptionInfo> FindStation(ExceptionInfo exception);
        void UpdateExceptionInfo(ExceptionInfo obj);
        void UpdateDeletag(ExceptionInfo obj);
        ExceptionInfo FindCheckStation(ExceptionInfo exception);
        ExceptionInfo FindCheckReportStation(ExceptionInfo exception);
        IList<ExceptionInfo> ExceptionExport(ExceptionCriterion obj);
    }
}
