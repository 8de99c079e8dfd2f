/*
 * Data access for problem reports (ProblemReportInfo): insert, update and delete, waybill lookups,
 * paged and exported searches, state changes, single-ticket reconciliation and amount queries.
 * Each method builds a statement id with WrapStatementName and passes its argument to a
 * BaseSqlMapDao execute helper. These helpers use the DaoManager and "ProblemReport" namespace
 * fixed in the constructor. Several exports share statement ids with paged methods: both
 * ExportProcessFinish overloads use the ExportProcessFinish statement, and ExportTurnPage reuses
 * FindTurnSingle. GetAmountMoney is the only method that catches exceptions; it logs them and
 * returns null.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Data.DataAccess;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Core;

namespace CRM.Service.ArbitrationOffice.Dao
{
    public class ProblemReportDao : BaseSqlMapDao, IProblemReportDao
    {
        /// <summary>
        /// Must run before any query, because it assigns the DaoManager and sqlMapNamespace held by
        /// the base class. None of the methods receive these values as parameters.
        /// </summary>
        public ProblemReportDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "ProblemReport";
        }

        public void Insert(ProblemReportInfo obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            string sqlmapId = WrapStatementName("Insert");
            ExecuteInsert(sqlmapId, obj);
        }

        public void Update(ProblemReportInfo obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            string sqlmapId = WrapStatementName("ByIdUpdate");
            ExecuteUpdate(sqlmapId, obj);
        }

        public void Delete(ProblemReportInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string sqlmapId = WrapStatementName("Delete");
            ExecuteDelete(sqlmapId, obj);
        }

        /// <summary>
        /// 检查运单号是否重复
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProblemReportInfo> CheckRepeat(ProblemReportInfo obj)
        {
            // Passes the whole report to the FindWaybill statement and returns every match. An
            // empty list means the statement found nothing for that report.
            string sqlmapId = WrapStatementName("FindWaybill");
            return ExecuteQueryForList<ProblemReportInfo>(sqlmapId, obj);
        }

        public ProblemReportInfo GetByWaybill(string waybillNo)
        {
            string sqlmapId = WrapStatementName("FindByWaybillNo");
            // Takes the bare waybill number as the parameter. FindByWaybill, by contrast, passes a
            // full ProblemReportInfo to the FindBy statement and returns a list.
            return ExecuteQueryForObject<ProblemReportInfo>(sqlmapId, waybillNo);
        }

        public IList<ProblemReportInfo> FindByWaybill(ProblemReportInfo obj)
        {
            string sqlmapId = WrapStatementName("FindBy");
            return ExecuteQueryForList<ProblemReportInfo>(sqlmapId, obj);
        }

        public PageData<ProblemReportInfo> FindPage(PageCriterion<ProblemReportCriterion> obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            return ExecuteQueryForPageList<ProblemReportInfo, ProblemReportCriterion>(WrapStatementName("FindPage"), obj);
        }

        public PageData<ProblemReportInfo> FindProcessPage(PageCriterion<ProblemReportCriterion> obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            // Follows the same paging path as FindPage, but runs the ProblemReportFindProcessPage
            // statement.
            return ExecuteQueryForPageList<ProblemReportInfo, ProblemReportCriterion>(WrapStatementName("ProblemReportFindProcessPage"), obj);
        }

        public PageData<ProblemReportInfo> Export(PageCriterion<ProblemReportCriterion> obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            // Uses the paging overload that takes a second statement id, ReportFindOrder,
            // alongside the ReportExportFind query. ExportAll differs only in running
            // ReportExportedFind.
            return ExecuteQueryForPageList<ProblemReportInfo, ProblemReportCriterion>(WrapStatementName("ReportExportFind"), WrapStatementName("ReportFindOrder"), obj);
        }

        public PageData<ProblemReportInfo> ExportAll(PageCriterion<ProblemReportCriterion> obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            return ExecuteQueryForPageList<ProblemReportInfo, ProblemReportCriterion>(WrapStatementName("ReportExportedFind"), WrapStatementName("ReportFindOrder"), obj);
        }

        /// <summary>
        /// 问题件核实
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int Checked(ProblemReportInfo obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            string sqlmapId = WrapStatementName("CheckByID");
            // CheckByID runs as a query, not an update, and its single int result is returned as
            // is. What that number means is set by the mapped statement.
            return ExecuteQueryForObject<int>(sqlmapId, obj);
        }

        /// <summary>
        /// 问题件处理
        /// </summary>
        /// <param name="obj"></param>
        public void ProcessReport(ProblemReportInfo obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            // ProcessReport and ModifyState send the same report type to different update
            // statements, and neither returns the affected count.
            ExecuteUpdate(WrapStatementName("ProcessReport"), obj);
        }

        /// <summary>
        /// 修改问题件状态
        /// </summary>
        /// <param name="obj"></param>
        public void ModifyState(ProblemReportInfo obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            ExecuteUpdate(WrapStatementName("ModifyState"), obj);
        }

        /// <summary>
        /// 查询已处理问题件表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ProblemReportInfo> FindProcessFinishPage(PageCriterion<ProblemReportCriterion> obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            // Pairs the FindProcessFinishPage query with ProFinishFindOrder. The paged
            // ExportProcessFinish below uses the same second id.
            return ExecuteQueryForPageList<ProblemReportInfo, ProblemReportCriterion>(WrapStatementName("FindProcessFinishPage"), WrapStatementName("ProFinishFindOrder"), obj);
        }

        /// <summary>
        /// 导出查询已处理问题件表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ProblemReportInfo> ExportProcessFinish(PageCriterion<ProblemReportCriterion> obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            return ExecuteQueryForPageList<ProblemReportInfo, ProblemReportCriterion>(WrapStatementName("ExportProcessFinish"), WrapStatementName("ProFinishFindOrder"), obj);
        }

        /// <summary>
        /// 查询已处理问题件表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ProblemReportInfo> ProcessReportFinishPage(PageCriterion<ProblemReportCriterion> criterion)
        {
            string sqlmapId = WrapStatementName("ProcessReportFinishPage");
            // Unlike FindProcessFinishPage, this method has no null check, so a null criterion is
            // forwarded to the paging helper.
            return this.ExecuteQueryForPageList<ProblemReportInfo, ProblemReportCriterion>(sqlmapId, criterion);
        }

        /// <summary>
        /// 导出查询已处理问题件表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProblemReportInfo> ExportProcessFinish(ProblemReportCriterion obj)
        {
            string sqlmapId = WrapStatementName("ExportProcessFinish");
            // This overload takes a bare criterion. It runs the same ExportProcessFinish statement
            // as the paged version, but returns the full list through ExecuteQueryForList.
            return this.ExecuteQueryForList<ProblemReportInfo>(sqlmapId, obj);
        }

        /// <summary>
        /// 说明:委访问层按条件导出问题件记录集合方法  
        /// </summary>
        /// <param name="obj">查询条件参数</param>
        /// <returns>问题件记录集合</returns>
        public IList<ProblemReportInfo> ExportProblemReport(ProblemReportCriterion obj)
        {
            string sqlmapId = WrapStatementName("ExportProblemReport");
            return ExecuteQueryForList<ProblemReportInfo>(sqlmapId, obj);
        }

        /// <summary>
        /// 查询单票对账问题件数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProblemReportInfo> FindBySingle(ProblemReportCriterion obj)
        {
            string sqlmapId = WrapStatementName("FindBySingle");
            return ExecuteQueryForList<ProblemReportInfo>(sqlmapId, obj);
        }


        /// <summary>
        /// 单票对账更新状态
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateSinge(ProblemReportInfo obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            string sqlmapId = WrapStatementName("UpdateById");
            this.ExecuteUpdate(sqlmapId, obj);
        }

        /// <summary>
        /// 单票对账转问题件
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ProblemReportInfo> FindTurnSingle(PageCriterion<ProblemReportCriterion> obj)
        {
            string sqlmapId = WrapStatementName("FindTurnSingle");
            // ExportTurnPage also uses the FindTurnSingle statement, running it unpaged with a
            // plain criterion.
            return this.ExecuteQueryForPageList<ProblemReportInfo, ProblemReportCriterion>(sqlmapId, obj);
        }

        /// <summary>
        /// 单票对账转问题件导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProblemReportInfo> ExportTurnPage(ProblemReportCriterion obj)
        {
            string sqlmapId = WrapStatementName("FindTurnSingle");
            // Runs the same statement as FindTurnSingle, but without a PageCriterion, so no paging
            // applies.
            return this.ExecuteQueryForList<ProblemReportInfo>(sqlmapId, obj);
        }

        /// <summary>
        /// 获取问题件金额
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public ProblemReportInfo GetAmountMoney(ProblemReportCriterion obj)
        {
            // Everything in the try is caught, including the ArgumentNullException for a null
            // criterion. Callers therefore get null instead of an exception for any failure.
            try
            {
                if (obj == null)
                    throw new ArgumentNullException("obj");
                string sqlmapId = WrapStatementName("GetAmountMoney");
                return this.ExecuteQueryForObject<ProblemReportInfo>(sqlmapId, obj);
            }
            catch (Exception ex)
            {
                // The exception is written to the log before the null return, so failures here
                // leave a log record but never propagate.
                Logger.Write(ex);
                return null;
            }
        }

        /// <summary>
        /// 更新问题件状态（新）
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateState(ProblemReportInfo obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            string sqlmapId = WrapStatementName("UpdateStateSolve");
            // Writes through UpdateStateSolve, a different statement from ModifyState's, so the
            // two state updates run different mapped statements.
            this.ExecuteUpdate(sqlmapId, obj);
        }

        public IList<ProblemReportInfo> GetData()
        {
            string sqlmapId = WrapStatementName("FindWarningRecords");
            // FindWarningRecords runs with a null parameter, so the caller supplies no filter and
            // gets whatever the statement selects.
            return this.ExecuteQueryForList<ProblemReportInfo>(sqlmapId, null);
        }

        /// <summary>
        /// 更新问题件确认日期
        /// </summary>
        /// <param name="obj"></param>
        public void ProcessConfirmDate(ProblemReportInfo obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            // Sends the report to the ProcessConfirmDate statement. Like the other void updates
            // here, it returns no count.
            ExecuteUpdate(WrapStatementName("ProcessConfirmDate"), obj);
        }
    }
}
