/*
 * Reads and writes cut-off problem items under the CutOffProblem namespace. Lookups come in three
 * forms: by work order id, as a full list by criterion, and as a page through
 * ExecuteQueryForPageList. Insert and Update reject a null entity, while the three lookups pass
 * their argument on unchecked.
 */
using System;
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Client.DataAccess;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// 截派件就业务问题件数据操作类
    /// </summary>
    public class CutOffProblemDao : BaseSqlMapDao, ICutOffProblemDao
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        /// <param name="daoManager">daomanager</param>
        public CutOffProblemDao(IDaoManager daoManager)
        {
            // Sets the DAO manager for the inherited helpers and the CutOffProblem namespace used
            // with WrapStatementName below.
            DaoManager = daoManager;      
			sqlMapNamespace = "CutOffProblem";
        }

        /// <summary>
        /// 根据工单Id查询截派件表数据
        /// </summary>
        public IList<CutOffProblemInfo> GetByWorkOrderId(string id)
        {
            var sqlMapName = WrapStatementName("GetByWorkOrderId");
            // Returns a list rather than one object, keyed by the raw work order id string.
            return ExecuteQueryForList<CutOffProblemInfo>(sqlMapName, id);
        }

        /// <summary>
        /// 插入截派件表数据
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(CutOffProblemInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = WrapStatementName("Insert");
            ExecuteInsert(sqlMapName, obj);
        }

        /// <summary>
        /// 查询截派件表数据
        /// </summary>
        public IList<CutOffProblemInfo> FindCutOffInfo(CutOffProblemCriterion criterion)
        {
            var sqlMapName = WrapStatementName("FindCutOffInfo");
            return ExecuteQueryForList<CutOffProblemInfo>(sqlMapName, criterion);
        }

        public PageData<CRM.Service.ArbitrationOffice.Contract.CutOffProblemInfo> CutOffProblemFind(PageCriterion<CRM.Service.ArbitrationOffice.Contract.CutOffProblemCriterion> criterion)
        {
            // The method name differs from the statement it runs, FindPage, so search for FindPage
            // when tracing this query in the SQL map. A null page criterion is not rejected here.
            var sqlMapName = WrapStatementName("FindPage");
            return ExecuteQueryForPageList<CutOffProblemInfo, CutOffProblemCriterion>(sqlMapName, criterion);
        }


        /// <summary>
        /// 修改截派件表
        /// </summary>
        /// <param name="obj"></param>
        public void Update(CRM.Service.ArbitrationOffice.Contract.CutOffProblemInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = WrapStatementName("Update");
            // The whole entity is the statement parameter, so the mapped Update statement decides
            // which columns and rows change.
            ExecuteUpdate(sqlMapName, obj);
        }
    }
}
