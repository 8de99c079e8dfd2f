/*
 * Maintains problem-item processing types through the "ProcessType" statement namespace. It covers
 * paged search, insert, delete, fetching the last record and a duplicate check. Each call wraps
 * its statement name and forwards its argument to a base-class Execute method. FindPage, Delete
 * and Insert throw ArgumentNullException on null, while FindLastData and Checked do no check.
 */
using System;
using System.Collections.Generic;

using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using IBatisNet.DataAccess;

using CRM.Service.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    public class ProcessTypeDao : BaseSqlMapDao, IProcessTypeDao
    {
        public ProcessTypeDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "ProcessType";
        }
        /// <summary>
        /// 查询问件处理类型维护记录
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ProcessTypeInfo> FindPage(PageCriterion<ProcessTypeCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statement = this.WrapStatementName("FindPage");
            return base.ExecuteQueryForPageList<ProcessTypeInfo, ProcessTypeCriterion>(statement, obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj"></param>
        public void Delete(ProcessTypeInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statement = this.WrapStatementName("Delete");
            // The "Delete" statement is run through ExecuteUpdate rather than ExecuteDelete, so it
            // executes as an update statement. The call here and the statement's mapping have to
            // stay in step.
            this.ExecuteUpdate(statement, obj);

        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(ProcessTypeInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statement = this.WrapStatementName("InsertInfo");
            this.ExecuteInsert(statement, obj);
        }
        /// <summary>
        /// 查询最后数据
        /// </summary>
        /// <returns></returns>
        public ProcessTypeInfo FindLastData()
        {
            var statement = this.WrapStatementName("FindLastData");
            // Passes null as the parameter, so the "FindLastData" statement receives no input.
            // ExecuteQueryForObject yields the single ProcessTypeInfo that the statement selects.
            return base.ExecuteQueryForObject<ProcessTypeInfo>(statement, null);
        }
        /// <summary>
        /// 查询数据是否存在
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProcessTypeInfo> Checked(ProcessTypeInfo obj)
        {
            var statement = this.WrapStatementName("Checked");
            // Returns the matching rows rather than a flag, so callers judge existence from the
            // list; an empty list means nothing matched.
            return base.ExecuteQueryForList<ProcessTypeInfo>(statement, obj);
        }
    }
}
