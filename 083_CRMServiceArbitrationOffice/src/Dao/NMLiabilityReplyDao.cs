/*
 * Performs insert, update, delete and lookups of NMLiabilityReplyInfo records by running the
 * same-named statements of the "NMLiabilityReply" SQL map through the base class. The constructor
 * sets the DAO manager and the namespace that every later call depends on. The three writes reject
 * a null object with ArgumentNullException. The three lookups pass their string key through
 * unchecked and each returns a single object.
 */
using IBatisNet.DataAccess;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.IDao;
using System;
namespace CRM.Service.ArbitrationOffice.Dao
{
    public class NMLiabilityReplyDao : BaseSqlMapDao, INMLiabilityReplyDao
    {
        #region 组件构造函数
        public NMLiabilityReplyDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "NMLiabilityReply";
        }
        #endregion

        #region 组件接口实现

        public void Insert(NMLiabilityReplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = this.WrapStatementName("Insert");
            base.ExecuteInsert(sqlMapName, obj);
        }

        public void Update(NMLiabilityReplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = this.WrapStatementName("Update");
            base.ExecuteUpdate(sqlMapName, obj);
        }

        /// <summary>
        /// Delete takes the whole object rather than an id, so the Delete statement decides which
        /// property identifies the row to remove.
        /// </summary>
        public void Delete(NMLiabilityReplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = this.WrapStatementName("Delete");
            base.ExecuteDelete(sqlMapName, obj);
        }

        public NMLiabilityReplyInfo GetById(string id)
        {
            string sqlMapName = this.WrapStatementName("GetById");
            return this.ExecuteQueryForObject<NMLiabilityReplyInfo>(sqlMapName, id);
        }

        /// <summary>
        /// FindByProblemId and FindByLiabilityId each use a single-object query, so each key
        /// resolves to one reply rather than a list.
        /// </summary>
        public NMLiabilityReplyInfo FindByProblemId(string problemId)
        {
            string sqlMapName = this.WrapStatementName("FindByProblemId");
            return this.ExecuteQueryForObject<NMLiabilityReplyInfo>(sqlMapName, problemId);
        }

        public NMLiabilityReplyInfo FindByLiabilityId(string liabilityId)
        {
            string sqlMapName = this.WrapStatementName("FindByLiabilityId");
            return this.ExecuteQueryForObject<NMLiabilityReplyInfo>(sqlMapName, liabilityId);
        }
        #endregion
    }
}
