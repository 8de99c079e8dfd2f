/*
 * Reads and writes the pictures attached to a problem-item detail through mapped SQL statements in
 * the "ProblemApplyPic" namespace. The constructor stores the DAO manager and the namespace on the
 * base class. Every method then passes a short statement name through WrapStatementName and hands
 * the result to a base-class Execute call, along with an entity, a criterion or an apply id. The
 * write and search methods throw ArgumentNullException on a null argument before any statement
 * runs, but FindByApplyId passes its id on unchecked.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;

using NORRAREL.Framework.Data.DataAccess;

using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    public class ProblemApplyPicDao : BaseSqlMapDao, IProblemApplyPicDao
    {
        public ProblemApplyPicDao(IDaoManager daoManager)
        {
            // The manager and namespace set here are base-class state that every later
            // WrapStatementName and Execute call in this class works with, so they are assigned
            // before any method can run.
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "ProblemApplyPic";
        }
        /// <summary>
        /// 根据问题件详情Id查询图片
        /// </summary>
        /// <param name="applyid">问题件详情Id</param>
        /// <returns>图片</returns>
        public IList<ProblemApplyPicInfo> FindByApplyId(string applyid)
        {
            var statement = this.WrapStatementName("FindByApplyId");
            // The applyid string is itself the statement parameter. Unlike DeleteByApplyId, this
            // method does not reject null or empty, so either value reaches the mapped statement
            // as given.
            return base.ExecuteQueryForList<ProblemApplyPicInfo>(statement, applyid);
        }

        #region 增删改查

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="obj">插入实体</param>
        public void Insert(ProblemApplyPicInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statement = this.WrapStatementName("InsertInfo");
            this.ExecuteInsert(statement, obj);
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="obj">编辑实体</param>
        public void Update(ProblemApplyPicInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statement = this.WrapStatementName("UpdateInfo");
            this.ExecuteUpdate(statement, obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj">删除实体</param>
        public void Delete(ProblemApplyPicInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // The whole entity is the statement parameter rather than a bare key, so which rows
            // are removed depends on the fields the "Delete" statement reads from it.
            var statement = this.WrapStatementName("Delete");
            this.ExecuteDelete(statement, obj);
        }

        /// <summary>
        /// 根据问题件详情Id删除图片
        /// </summary>
        /// <param name="applyId">问题件详情Id</param>
        public void DeleteByApplyId(string applyId)
        {
            // An empty string is rejected as well as null, and both cases raise
            // ArgumentNullException with the same parameter name.
            if (string.IsNullOrEmpty(applyId))
            {
                throw new ArgumentNullException("applyId");
            }
            var statement = this.WrapStatementName("DeleteByApplyId");
            this.ExecuteDelete(statement, applyId);
        }

        /// <summary>
        /// 根据问题件详情Id修改图片
        /// </summary>
        /// <param name="obj">修改实体</param>
        public void UpdateByApplyId(ProblemApplyPicInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // Takes the same entity type as Update but runs a separate statement, so the rows it
            // changes depend on how "UpdateByApplyId" is mapped, not on this method.
            var statement = this.WrapStatementName("UpdateByApplyId");
            this.ExecuteUpdate(statement, obj);
        }
        /// <summary>
        /// 查询问题件图片
        /// </summary>
        /// <param name="criterion">查询实体</param>
        /// <returns>问题件图片列表</returns>
        public IList<ProblemApplyPicInfo> Find(ProblemApplyPicCriterion criterion)
        {
            if (criterion == null)
            {
                throw new ArgumentNullException("criterion");
            }
            var statement = this.WrapStatementName("Find");
            return base.ExecuteQueryForList<ProblemApplyPicInfo>(statement, criterion);
        }

        #endregion
    }
}
