/*
 * Maps dictionary operations onto iBATIS statements in the "Dict" sqlMap namespace. Each method
 * turns a short statement id into a full name with WrapStatementName and hands its parameter
 * object to the matching BaseSqlMapDao helper. Single-row lookups go through
 * ExecuteQueryForObject, lists through ExecuteQueryForList, and the paged query through
 * ExecuteQueryForPageList. The constructor sets DaoManager and the namespace that every statement
 * name is built from.
 */
namespace CRM.Service.ArbitrationOffice.Dao
{
    using System;
    using System.Collections.Generic;
    using IBatisNet.DataAccess;
    using NORRAREL.Framework.Data.DataAccess;
    using NORRAREL.Framework.Data.Model;
    using CRM.Service.ArbitrationOffice.Contract;
    using CRM.Service.ArbitrationOffice.IDao;

    /// <summary>
    /// 字典Data Access Object (sqlMap).
    /// </summary>
    public class DictDao : BaseSqlMapDao, IDictDao
    {
        public DictDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            // This must equal the namespace declared in the Dict sqlMap file, or every statement
            // lookup below fails at run time.
            sqlMapNamespace = "Dict";
        }

        public void Insert(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Insert");
            ExecuteInsert(statementName, obj);
        }

        public void Update(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Update");
            ExecuteUpdate(statementName, obj);
        }

        public void Delete(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Delete");
            ExecuteDelete(statementName, obj);
        }

        public AoDictInfo GetById(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // The statement id is spelled "GetByID", not the method's "GetById", and sqlMap ids
            // are matched exactly.
            String statementName = WrapStatementName("GetByID");
            return ExecuteQueryForObject<AoDictInfo>(statementName, obj);
        }

        /// <summary>
        /// Returns a single object, so the GetByCode statement is expected to match at most one row
        /// per code; zero rows gives no dictionary entry.
        /// </summary>
        public AoDictInfo GetByCode(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("GetByCode");
            return ExecuteQueryForObject<AoDictInfo>(statementName, obj);
        }

        /// <summary>
        /// Unlike GetByCode, this returns every entry of the type carried in obj, possibly an empty
        /// list.
        /// </summary>
        public IList<AoDictInfo> GetByType(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("GetByType");
            return ExecuteQueryForList<AoDictInfo>(statementName, obj);
        }

        public IList<AoDictInfo> Find(AoDictCriterion obj)
        {
            // Unlike the other methods, obj is not checked here, so a null criterion reaches the
            // Find statement as it is.
            String statementName = WrapStatementName("Find");
            return ExecuteQueryForList<AoDictInfo>(statementName, obj);
        }

        public PageData<AoDictInfo> FindPage(PageCriterion<AoDictCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // The page criterion carries both the filter and the paging values, and the base class
            // runs FindPage and wraps the rows in PageData.
            return ExecuteQueryForPageList<AoDictInfo, AoDictCriterion>(WrapStatementName("FindPage"), obj);
        }
    }
}
