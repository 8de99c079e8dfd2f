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
    /// 分派责任人Data Access Object (sqlMap).
    /// </summary>
    public class ProblemInsuredLiabilitysDao : BaseSqlMapDao, IProblemInsuredLiabilitysDao
    {
        public ProblemInsuredLiabilitysDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            // Every statement name below is wrapped with this namespace, so it must match the
            // namespace declared in the sqlMap file, or each call fails to find its statement at
            // run time.
            sqlMapNamespace = "ProblemInsuredLiabilitys";
        }

        public void Insert(InsuredLiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Insert");
            ExecuteInsert(statementName, obj);
        }

        public void Update(InsuredLiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Update");
            ExecuteUpdate(statementName, obj);
        }

        public void Delete(InsuredLiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Delete");
            ExecuteDelete(statementName, obj);
        }

        public InsuredLiabilitysInfo GetById(InsuredLiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // The statement id is "GetByID" with capital D, unlike the method name; sqlMap ids are
            // matched exactly, so keep this spelling in step with the mapping file.
            String statementName = WrapStatementName("GetByID");
            return ExecuteQueryForObject<InsuredLiabilitysInfo>(statementName, obj);
        }

        /// <summary>
        /// No null check here, unlike the other methods: a null criterion is passed straight to the
        /// sqlMap, and what it returns then depends on how the Find statement handles a missing
        /// parameter.
        /// </summary>
        public IList<InsuredLiabilitysInfo> Find(InsuredLiabilitysCriterion obj)
        {
            String statementName = WrapStatementName("Find");
            return ExecuteQueryForList<InsuredLiabilitysInfo>(statementName, obj);
        }

        /// <summary>
        /// The page criterion carries both the filter and the paging values; the base class runs
        /// the "FindPage" statement and wraps the rows in PageData.
        /// </summary>
        public PageData<InsuredLiabilitysInfo> FindPage(PageCriterion<InsuredLiabilitysCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            return ExecuteQueryForPageList<InsuredLiabilitysInfo, InsuredLiabilitysCriterion>(WrapStatementName("FindPage"), obj);
        }
    }
}
