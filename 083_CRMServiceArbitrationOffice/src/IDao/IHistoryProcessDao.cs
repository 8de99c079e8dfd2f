/*
 * Processing-history access: one insert and two HandleHistoryFind overloads, one filtering by a
 * single apply id string and one by a HistoryProcessCriterion.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 处理历史记录
    /// </summary>
    public interface IHistoryProcessDao
    {
        void InsertHistoryProcessInfo(HistoryProcessInfo obj);
        IList<HistoryProcessInfo> HandleHistoryFind(string ApplyId);
        IList<HistoryProcessInfo> HandleHistoryFind(HistoryProcessCriterion criterion);
    }
}
