// 描 述 : 异常件提交数据层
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
    /// Data-access class for exception item records. Writes take an ExceptionInfo, station lookups
    /// use an ExceptionInfo as the query sample, and the paged and export reads take an
    /// ExceptionCriterion.
    /// </summary>
    public class ExceptionDao : BaseSqlMapDao, IExceptionDao
    {

        /// <summary>
        /// Sets DaoManager and the namespace string kept by the base class; the statement ids below
        /// are short names resolved through WrapStatementName.
        /// </summary>
        public ExceptionDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "Exception";
        }
        /// <summary>
        /// 提交异常件问题信息
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void InsertExceptionInfo(ExceptionInfo obj)
        {
            // A null record throws ArgumentNullException before any statement runs; both update
            // methods repeat this guard.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statement = WrapStatementName("Insert");
            this.ExecuteInsert(statement, obj);
        }
        /// <summary>
        /// 修改异常件问题信息
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void UpdateExceptionInfo(ExceptionInfo obj)
        {

            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statement = WrapStatementName("Update");
            this.ExecuteUpdate(statement, obj);
        }
        /// <summary>
        /// 更新异常件回复信息
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void UpdateDeletag(ExceptionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // Uses its own statement id, UpdateDeletag, separate from Update, so a change to one
            // statement in the sql map does not touch the other.
            string statement = WrapStatementName("UpdateDeletag");
            this.ExecuteUpdate(statement, obj);
        }

        /// <summary>
        /// 分页查询异常件信息
        /// <param name="criterion"></param>	
        /// <returns></returns>
        /// </summary>
        public PageData<ExceptionInfo> FindPage(PageCriterion<ExceptionCriterion> criterion)
        {
            // The criterion arrives wrapped in PageCriterion and is passed on without a null
            // check.
            string statement1 = WrapStatementName("FindPage");
            return this.ExecuteQueryForPageList<ExceptionInfo, ExceptionCriterion>(statement1, criterion);
        }
        /// <summary>
        /// 查询问题件始发件中转件目的地中转件
        /// <param name="exception"></param>	
        /// <returns></returns>
        /// </summary>
        public IList<ExceptionInfo> FindStation(ExceptionInfo exception)
        {
            // There is no null check here; the record is passed as-is as the query parameter, and
            // all matching rows are returned as a list.
            string sql = WrapStatementName("FindStation");
            return this.ExecuteQueryForList<ExceptionInfo>(sql, exception);
        }
        /// <summary>
        /// 查询问题件判定站点
        /// <param name="exception"></param>	
        /// <returns></returns>
        /// </summary>
        public ExceptionInfo FindCheckStation(ExceptionInfo exception)
        {
            string sql = WrapStatementName("FindCheckStation");
            // Unlike FindStation, this uses the single-object helper and maps the result to one
            // ExceptionInfo.
            return this.ExecuteQueryForObject<ExceptionInfo>(sql, exception);
        }
        /// <summary>
        /// 查询报告中站点
        /// <param name="exception"></param>	
        /// <returns></returns>
        /// </summary>
        public ExceptionInfo FindCheckReportStation(ExceptionInfo exception)
        {
            string sql = WrapStatementName("FindCheckReportStation");
            // Follows the same single-object pattern as FindCheckStation but runs the
            // FindCheckReportStation statement.
            return this.ExecuteQueryForObject<ExceptionInfo>(sql, exception);
        }
        /// <summary>
        /// 问题件导出
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public IList<ExceptionInfo> ExceptionExport(ExceptionCriterion obj)
        {
            // Takes the bare ExceptionCriterion rather than a PageCriterion, so the export reads
            // the full result list with no paging.
            string statement1 = WrapStatementName("ExceptionExport");
            return this.ExecuteQueryForList<ExceptionInfo>(statement1, obj);
        }
    }
}
