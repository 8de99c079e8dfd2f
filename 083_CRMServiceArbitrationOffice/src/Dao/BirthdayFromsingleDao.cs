/*
 * Maps birthday-from-single records to SQL map statements in the "BirthdayFromsingle" namespace
 * and adds no logic beyond a null check on insert. Each method turns a short key such as "Insert"
 * or "FindPage" into a statement name with WrapStatementName, then passes that name and its
 * argument to an Execute helper inherited from BaseSqlMapDao.
 */
using System;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using CRM.Service.ArbitrationOffice.IDao;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.Dao
{
    public class BirthdayFromsingleDao : BaseSqlMapDao, IBirthdayFromsingleDao
    {
        public BirthdayFromsingleDao(IDaoManager daoManager)
        {
            // The DAO manager and namespace must be set here, before any method builds a statement
            // name or runs a query.
            this.DaoManager = daoManager;
            sqlMapNamespace = "BirthdayFromsingle";    // "BirthdayFromsingle" = "BirthdayFromsingleInfo".SqlName()
        }

        public void InsertBirthdayFromsingle(BirthdayFromsingleInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("Insert");
            this.ExecuteInsert(code, obj);
        }

        public PageData<BirthdayFromsingleInfo> FindBirthdayFromsingle(PageCriterion<BirthdayFromsingleCriterion> criterion)
        {
            string code = this.WrapStatementName("FindPage");
            return this.ExecuteQueryForPageList<BirthdayFromsingleInfo, BirthdayFromsingleCriterion>(code, criterion);
        }

        public int UpdateBirthdayFromsingle(BirthdayFromsingleInfo obj)
        {
            string code = this.WrapStatementName("Update");
            return this.ExecuteUpdate(code, obj);
        }

        /// <summary>
        /// Returns the single int that the FindUnionIdCard statement yields for the given idcard
        /// string.
        /// </summary>
        public int UnionIdCard(string idcard)
        {
            string code = this.WrapStatementName("FindUnionIdCard");
            return this.ExecuteQueryForObject<int>(code, idcard);
        }

        /// <summary>
        /// Binds the idcard argument to the FindUnionWaybillNo statement and returns the single int
        /// it yields.
        /// </summary>
        public int UnionWaybillNo(string idcard)
        {
            string code = this.WrapStatementName("FindUnionWaybillNo");
            return this.ExecuteQueryForObject<int>(code, idcard);
        }
    }
}
