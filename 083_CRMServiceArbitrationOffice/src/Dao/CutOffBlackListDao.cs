/*
 * Stores and reads entries of the cut-off delivery blacklist under the CutOffBlackList namespace.
 * Insert writes one entity, and FindBlackList returns the list that matches a criterion.
 */
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// 截派件就业务黑名单库dao
    /// </summary>
    public class CutOffBlackListDao : BaseSqlMapDao, ICutOffBlackListDao
    {
        /// <summary>
        /// 默认构化函数
        /// </summary>
        /// <param name="daoManager"></param>
        public CutOffBlackListDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;      
			sqlMapNamespace = "CutOffBlackList";
        }

        /// <summary>
        /// 插入截派件就业务黑名单库数据
        /// </summary>
        /// <param name="obj"></param>
        public  void Insert(CutOffBlackListInfo obj)
        {
            // Insert rejects a null entity before building the statement id.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            string sqlMapName = WrapStatementName("Insert");


            ExecuteInsert(sqlMapName, obj);
        }

        /// <summary>
        /// 查询黑名单库数据
        /// </summary>
        public IList<CutOffBlackListInfo> FindBlackList(CutOffBlackListCriterion criterion)
        {
            // There is no null guard: the criterion, null included, goes straight to the
            // FindBlackList statement.
            var sqlMapName = WrapStatementName("FindBlackList");
            return ExecuteQueryForList<CutOffBlackListInfo>(sqlMapName, criterion);
        }
    }
}
