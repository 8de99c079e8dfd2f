// 描 述 : 历史报告处理信息提交数据层
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// Data-access class for history report records, with one insert and three list reads keyed by
    /// an apply id string.
    /// </summary>
    public class HistoryReportDao : BaseSqlMapDao, IHistoryReportDao
    {

        public HistoryReportDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "HistoryReport";
        }   
        /// <summary>
         /// 提交问题件历史处理信息
         /// <param name="obj"></param>	
         /// <returns></returns>
         /// </summary>
        public void InsertHistoryReportInfo(HistoryReportInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // Uses the statement id InsertHistoryReport under this class's own namespace string.
            string statement = WrapStatementName("InsertHistoryReport");
            this.ExecuteInsert(statement, obj);
        }

        /// <summary>
        /// 问题件批量历史处理信息表查询
        /// <param name="ApplyId"></param>	
        /// <returns></returns>
        /// </summary>
        public IList<HistoryReportInfo> HistoryReportFind(string ApplyId)
        {
            // The method name differs from the statement it runs: it runs HandleHistoryFind,
            // looked up under this class's namespace.
            string sql = WrapStatementName("HandleHistoryFind");
            return this.ExecuteQueryForList<HistoryReportInfo>(sql, ApplyId);
        }
        /// <summary>
        /// 工号和时间查询状态
        /// <param name="ApplyId"></param>	
        /// <returns></returns>
        /// </summary>
        public IList<HistoryReportInfo> GetHistoryReportDate(string ApplyId)
        {
            string sql = WrapStatementName("GetHistoryReportDate");
            // The apply id string is the only parameter, and every matching row comes back as a
            // list.
            return this.ExecuteQueryForList<HistoryReportInfo>(sql,ApplyId);

        }
        public IList<HistoryReportInfo> HistoryReportFindWorry(string ApplyId)
        {
            // Has the same shape as HistoryReportFind but builds the statement name inline and
            // runs HistoryReportFindWorry with the apply id.
            return ExecuteQueryForList<HistoryReportInfo>(WrapStatementName("HistoryReportFindWorry"), ApplyId);
        }
    }
}
