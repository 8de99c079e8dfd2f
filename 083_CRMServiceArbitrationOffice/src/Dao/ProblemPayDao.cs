/*
 * Stores and lists audit compensation-method records through the "ProblemPay" statement namespace.
 * InsertPayInfo rejects a null entity before inserting. PayFind passes the apply id unchecked to
 * the statement named "Find".
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Data.DataAccess;
using IBatisNet.Common.Utilities;
using IBatisNet.DataAccess;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    public class ProblemPayDao : BaseSqlMapDao, IProblemPayDao
    {
        public ProblemPayDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "ProblemPay";
        }
        /// <summary>
        /// 新增审计赔付方式数据
        /// </summary>
        /// <param name="obj"></param>
        public void InsertPayInfo(ProblemPayInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statement = this.WrapStatementName("InsertPayInfo");
            this.ExecuteInsert(statement, obj);
        }
        /// <summary>
        /// 查询审计赔付情况
        /// </summary>
        /// <param name="ApplyId"></param>
        /// <returns></returns>
        public IList<ProblemPayInfo> PayFind(string ApplyId)
        {
            // The method and statement names differ: PayFind runs "Find", so a rename in the
            // statement map has to target "Find".
            var statement = this.WrapStatementName("Find");
            return base.ExecuteQueryForList<ProblemPayInfo>(statement, ApplyId);
        }
    }
}
