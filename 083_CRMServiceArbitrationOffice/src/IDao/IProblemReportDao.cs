using System;
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// Contract for problem reports. Export and ExportProcessFinish each have two overloads: one
    /// takes a PageCriterion and returns a page, the other takes a bare criterion and returns a
    /// list. Pick the overload by argument type.
    /// </summary>
    public interface IProblemReportDao
    {
        /// <summary>
        /// Returns one page of reports matching the criterion; the page size and index come from
        /// the PageCriterion wrapper.
        /// </summary>
        PageData<ProblemReportInfo> FindPage(PageCriterion<ProblemReportCriterion> criterion);
        PageData<ProblemReportInfo> FindProcessPage(PageCriterion<ProblemReportCriterion> obj);
        PageData<ProblemReportInfo> ExportAll(PageCriterion<ProblemReportCriterion> obj);
        /// <summary>
        /// Returns a single report for a waybill number, whereas FindByWaybill returns every match
        /// as a list.
        /// </summary>
        ProblemReportInfo GetByWaybill(string waybillNo);
        IList<ProblemReportInfo> FindByWaybill(ProblemReportInfo obj);
        void Insert(ProblemReportInfo obj);
        void Update(ProblemReportInfo obj);
        void Delete(ProblemReportInfo obj);
        /// <summary>
        /// Returns existing reports that match the passed report, so a caller can detect a
        /// duplicate before Insert.
        /// </summary>
        IList<ProblemReportInfo> CheckRepeat(ProblemReportInfo obj);
        /// <summary>
        /// 导出正常处理的催办问题件页面
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        PageData<ProblemReportInfo> Export(PageCriterion<ProblemReportCriterion> criterion);
        /// <summary>
        /// 客服主管查看
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        Int32 Checked(ProblemReportInfo obj);
        /// <summary>
        /// 客服专员处理
        /// </summary>
        /// <param name="obj"></param>
        void ProcessReport(ProblemReportInfo obj);
        /// <summary>
        /// 单号管理
        /// </summary>
        /// <param name="obj"></param>
        void ModifyState(ProblemReportInfo obj);
        /// <summary>
        /// 全部查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        PageData<ProblemReportInfo> FindProcessFinishPage(PageCriterion<ProblemReportCriterion> obj);
        /// <summary>
        /// 全部查询导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        PageData<ProblemReportInfo> ExportProcessFinish(PageCriterion<ProblemReportCriterion> obj);
        /// <summary>
        /// 申请件完结查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<ProblemReportInfo> ProcessReportFinishPage(PageCriterion<ProblemReportCriterion> criterion);
        /// <summary>
        /// 导出完结列表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        IList<ProblemReportInfo> ExportProcessFinish(ProblemReportCriterion obj);
        /// <summary>
        /// 问题件查询报表导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<ProblemReportInfo> ExportProblemReport(ProblemReportCriterion obj);
        /// <summary>
        /// 单号管理
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<ProblemReportInfo> FindBySingle(ProblemReportCriterion obj);

        /// <summary>
        /// Updates a report from the single-number management screen; compare ModifyState, which
        /// the comments also tie to that screen.
        /// </summary>
        void UpdateSinge(ProblemReportInfo obj);

        /// <summary>
        /// 催办处理页面
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        PageData<ProblemReportInfo> FindTurnSingle(PageCriterion<ProblemReportCriterion> obj);

        /// <summary>
        /// 转自营导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<ProblemReportInfo> ExportTurnPage(ProblemReportCriterion obj);

        /// <summary>
        /// 申请件完结-查询运费慢运费
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        ProblemReportInfo GetAmountMoney(ProblemReportCriterion obj);

        /// <summary>
        /// 联查申请件完结查看历史状态
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        void UpdateState(ProblemReportInfo obj);
        /// <summary>
        /// Takes no criterion, so it returns rows without any caller-side filtering.
        /// </summary>
        IList<ProblemReportInfo> GetData();
        /// <summary>
        /// 转自营页面根据id修改状态
        /// </summary>
        /// <param name="obj"></param>
        void ProcessConfirmDate(ProblemReportInfo obj);
    }
}
