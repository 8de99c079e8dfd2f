/*
 * Maps reply records for liability items to statements in a sql map. The constructor sets
 * DaoManager and the namespace, and each method resolves a short statement id through
 * WrapStatementName, then passes its single argument unchanged to a base-class execute helper.
 * Insert, Update, Delete and ReplyInfoCount refuse a null record with ArgumentNullException before
 * any statement runs, while the string-keyed and paged reads pass their argument through
 * unchecked. Reads come in three shapes: one object by primary key or liability id, a list by
 * apply id or liability id, and a page by criterion.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;
using CRM.Service.Contract;

namespace CRM.Service.ArbitrationOffice.Dao
{
    public class LiabilityReplyDao : BaseSqlMapDao, ILiabilityReplyDao
    {
        /// <summary>
        /// Both fields must be set before any method runs, because every statement call depends on
        /// the manager and the namespace.
        /// </summary>
        public LiabilityReplyDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "LiabilityReply";
        }
        /// <summary>
        /// 新增回复信息
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void Insert(LiabilityReplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statement = WrapStatementName("Insert");
            this.ExecuteInsert(statement, obj);
        }
        /// <summary>
        /// 修改回复信息
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void Update(LiabilityReplyInfo obj)
        {

            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statement = WrapStatementName("Update");
            this.ExecuteUpdate(statement, obj);
        }
        /// <summary>
        /// 删除回复信息
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void Delete(LiabilityReplyInfo obj)
        {

            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // execute sql for delete operation.
            string statement = WrapStatementName("Delete");
            // The whole record is the parameter object, so the Delete statement takes its key from
            // the record's fields.
            this.ExecuteDelete(statement, obj);
        }
        /// <summary>
        /// 根据主键查询回复信息
        /// <param name="liabilityreplyid"></param>	
        /// <returns></returns>
        /// </summary>
        public LiabilityReplyInfo GetById(string liabilityreplyid)
        {

            string sql = WrapStatementName("GetById");
            // Uses the single-object helper, unlike the list lookups below, to return one reply
            // for the given key.
            return ExecuteQueryForObject<LiabilityReplyInfo>(sql, liabilityreplyid);
        }
        /// <summary>
        /// 通过申请单号查询
        /// <param name="applyId"></param>
        /// <returns></returns>
        /// </summary>
        public IList<LiabilityReplyInfo> FindByApplyId(string applyId)
        {
            string sql = WrapStatementName("FindByApplyId");
            // The apply id is passed as the only parameter, and every matching reply is returned.
            return ExecuteQueryForList<LiabilityReplyInfo>(sql, applyId);
        }
        /// <summary>
        /// 根据责任件id，查询，好几个回复数据
        /// <param name="liabilityId"></param>
        /// <returns></returns>
        /// </summary>
        public IList<LiabilityReplyInfo> FindByLiabilityId(string liabilityId)
        {
            string statement = WrapStatementName("FindByLiabilityId");
            // Returns a list, whereas FindAppealData queries with the same kind of id but maps
            // only one result.
            return this.ExecuteQueryForList<LiabilityReplyInfo>(statement, liabilityId);
        }
        /// <summary>
        /// 分页查询回复信息
        /// <param name="criterion"></param>	
        /// <returns></returns>
        /// </summary>
        public PageData<LiabilityReplyInfo> FindPage(PageCriterion<LiabilityReplyCriterion> criterion)
        {
            string statement = WrapStatementName("FindPage");
            // The paging criterion is passed through without a null check.
            return this.ExecuteQueryForPageList<LiabilityReplyInfo, LiabilityReplyCriterion>(statement, criterion);
        }
        /// <summary>
        /// 回复内容数量
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public int ReplyInfoCount(LiabilityReplyInfo obj)
        {

            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sql = WrapStatementName("ReplyInfoCount");
            // The whole record is the parameter object, and the statement's scalar result is read
            // back as an int.
            return this.ExecuteQueryForObject<int>(sql, obj);
        }
        /// <summary>
        /// 根据责任件编号查询回复内容 用于催办申请
        /// </summary>
        /// <param name="liabilityId"></param>
        /// <returns></returns>
        public LiabilityReplyInfo FindAppealData(string liabilityId)
        {

            string sql = WrapStatementName("FindAppealData");
            // Runs FindAppealData with the liability id and maps its result to a single reply
            // object; there is no null check on the id.
            return this.ExecuteQueryForObject<LiabilityReplyInfo>(sql, liabilityId);
        }
    }
}
