// 描 述 : 问题件历史处理信息提交数据层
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
    /// Data-access class that writes and reads the processing history of problem items under the
    /// namespace set in its constructor.
    /// </summary>
    public class HistoryProcessDao : BaseSqlMapDao, IHistoryProcessDao
    {

        public HistoryProcessDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "HistoryProcess";
        }
        /// <summary>
        /// 提交问题件历史处理信息
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void InsertHistoryProcessInfo(HistoryProcessInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // The statement id is InsertHistoryReport, not Insert, so the sql map for this
            // namespace must define that name.
            string statement = WrapStatementName("InsertHistoryReport");
            this.ExecuteInsert(statement, obj);
        }

        /// <summary>
        /// 问题件批量历史处理信息表查询
        /// <param name="ApplyId"></param>	
        /// <returns></returns>
        /// </summary>
        public IList<HistoryProcessInfo> HandleHistoryFind(string ApplyId)
        {
            string sql = WrapStatementName("HandleHistoryFind");
            // This overload passes the apply id string as the whole parameter object.
            return this.ExecuteQueryForList<HistoryProcessInfo>(sql, ApplyId);
        }
        /// <summary>
        /// This overload takes a criterion object and runs the separate HandleHistoryFind_one
        /// statement, so the two lookups can filter differently while returning the same row type.
        /// </summary>
        public IList<HistoryProcessInfo> HandleHistoryFind(HistoryProcessCriterion criterion)
        {
            string sql = WrapStatementName("HandleHistoryFind_one");
            return this.ExecuteQueryForList<HistoryProcessInfo>(sql, criterion);
        }
    }
}
