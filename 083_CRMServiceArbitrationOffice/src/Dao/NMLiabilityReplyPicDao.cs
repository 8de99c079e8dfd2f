/*
 * Stores and lists NMLiabilityReplyPicInfo records through the "NMLiabilityReplyPic" SQL map, with
 * the constructor supplying the DAO manager and the namespace the methods rely on. Insert rejects
 * a null object. The two finders pass their key unchecked and return lists, so several pictures
 * can belong to one problem or one reply.
 */
using IBatisNet.DataAccess;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.IDao;
using System;
namespace CRM.Service.ArbitrationOffice.Dao
{
    public class NMLiabilityReplyPicDao : BaseSqlMapDao, INMLiabilityReplyPicDao
    {
        #region 组件构造函数
        public NMLiabilityReplyPicDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "NMLiabilityReplyPic";
        }
        #endregion

        #region 组件接口实现

        public void Insert(NMLiabilityReplyPicInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = this.WrapStatementName("Insert");
            base.ExecuteInsert(sqlMapName, obj);
        }

        /// <summary>
        /// The parameter is named applyId but is sent as the argument of the FindByProblemId
        /// statement, and how it is matched is set by that statement.
        /// </summary>
        public IList<NMLiabilityReplyPicInfo> FindByProblemId(string applyId)
        {
            string sqlMapName = this.WrapStatementName("FindByProblemId");
            return this.ExecuteQueryForList<NMLiabilityReplyPicInfo>(sqlMapName, applyId);
        }

        public IList<NMLiabilityReplyPicInfo> FindByLiabilityReplyId(string liabilityReplyId)
        {
            string sqlMapName = this.WrapStatementName("FindByLiabilityReplyId");
            return this.ExecuteQueryForList<NMLiabilityReplyPicInfo>(sqlMapName, liabilityReplyId);
        }
        #endregion
    }
}
