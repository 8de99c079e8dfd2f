// 描 述 : 回复规则图片数据层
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
    ///回复规则图片
    /// </summary>
    public class LiabilityReplyPicDao : BaseSqlMapDao, ILiabilityReplyPicDao
    {
        /// <summary>
        /// Sets the manager and the namespace string that the base class keeps for every statement
        /// call in this class.
        /// </summary>
        public LiabilityReplyPicDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "LiabilityReplyPic";
        }
        /// <summary>
        /// 新增回复规则
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void Insert(LiabilityReplyPicInfo obj)
        {
            // A null record is rejected before any statement runs; Update and Delete repeat this
            // guard.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statement = WrapStatementName("Insert");
            this.ExecuteInsert(statement, obj);
        }
        /// <summary>
        /// 修改回复规则
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void Update(LiabilityReplyPicInfo obj)
        {

            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statement = WrapStatementName("Update");
            // The whole picture record is the parameter object for the Update statement.
            this.ExecuteUpdate(statement, obj);
        }
        /// <summary>
        /// 删除回复规则
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void Delete(LiabilityReplyPicInfo obj)
        {

            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // execute sql for delete operation.
            string statement = WrapStatementName("Delete");
            // The whole picture record is the parameter object, so the Delete statement takes its
            // key from the record's fields.
            this.ExecuteDelete(statement, obj);
        }

        /// <summary>
        /// 通过申请单号查询
        /// <param name="applyId"></param>
        /// <returns></returns>
        /// </summary>
        public IList<LiabilityReplyPicInfo> FindByApplyId(string applyId)
        {
            string sql = WrapStatementName("FindByApplyId");
            // The three list lookups differ only in their statement id. Each passes its id string
            // unchanged, without a null check, and returns every matching picture row.
            return ExecuteQueryForList<LiabilityReplyPicInfo>(sql, applyId);
        }
        /// <summary>
        /// 根据回复责任件Id查询(暂定)
        /// <param name="liabilityReplyId"></param>
        /// <returns></returns>
        /// </summary>
        public IList<LiabilityReplyPicInfo> FindByLiabilityReplyId(string liabilityReplyId)
        {
            string sql = WrapStatementName("FindByLiabilityReplyId");
            // Runs FindByLiabilityReplyId with the reply id as the only parameter.
            return ExecuteQueryForList<LiabilityReplyPicInfo>(sql,liabilityReplyId);
        }
        /// <summary>
        /// 根据责任件编号查询
        /// <param name="liabilityReplyId"></param>
        /// <returns></returns>
        /// </summary>
        public IList<LiabilityReplyPicInfo> FindByLiabilityId(string liabilityReplyId)
        {
            string sql = WrapStatementName("FindByLiabilityId");
            // Runs FindByLiabilityId, passing the received value through unchanged as the query
            // parameter.
            return ExecuteQueryForList<LiabilityReplyPicInfo>(sql, liabilityReplyId);
        }
    }
}
