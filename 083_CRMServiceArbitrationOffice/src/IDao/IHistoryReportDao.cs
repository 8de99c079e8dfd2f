/*
 * Change-history access. It has one insert and three queries that each take only an apply id
 * string and return lists of HistoryReportInfo, differing only in which rows the implementation
 * selects.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 修改历史数据
    /// </summary>
    public interface IHistoryReportDao
    {
        void InsertHistoryReportInfo(HistoryReportInfo obj);
        IList<HistoryReportInfo> HistoryReportFind(string ApplyId);
        IList<HistoryReportInfo> GetHistoryReportDate(string ApplyId);
        /// <summary>
        /// 接件员处理信息
        /// </summary>
        IList<HistoryReportInfo> HistoryReportFindWorry(string ApplyId);
    }
}
