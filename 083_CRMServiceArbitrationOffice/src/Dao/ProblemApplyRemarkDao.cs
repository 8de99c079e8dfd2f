/*
 * Records and reads a problem item's operation-history remarks through the "ProblemApplyRemark"
 * statement namespace. InsertRemark rejects a null entity before inserting. FindRemark and
 * UpdateRemarkTag pass their argument straight to the mapped statements, and UpdateRemarkTag
 * returns the affected-row count from ExecuteUpdate.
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
    public class ProblemApplyRemarkDao : BaseSqlMapDao, IProblemApplyRemarkDao
    {
        public ProblemApplyRemarkDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "ProblemApplyRemark";
        }
        /// <summary>
        /// 增加操作历史记录
        /// </summary>
        /// <param name="obj"></param>
        public void InsertRemark(ProblemApplyRemarkInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statement = this.WrapStatementName("InsertRemark");
            this.ExecuteInsert(statement, obj);
        }
        /// <summary>
        /// Returns every remark row that the "FindRemark" statement matches for the given id. The
        /// id is not checked for null or empty.
        /// </summary>
        public IList<ProblemApplyRemarkInfo> FindRemark(string Id)
        {
            var statement = this.WrapStatementName("FindRemark");
            return base.ExecuteQueryForList<ProblemApplyRemarkInfo>(statement, Id);
        }
        /// <summary>
        /// 领导审核驳回时修改问题件操作备注表的标记作废状态
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpdateRemarkTag(ProblemApplyRemarkInfo obj)
        {
            var statement = this.WrapStatementName("UpdateRemarkTag");
            // There is no null check here, so a null obj goes straight to the mapped statement.
            // The returned int is the count ExecuteUpdate reports, so a caller can see whether any
            // remark was flagged.
            return this.ExecuteUpdate(statement, obj);
        }
    }
}
