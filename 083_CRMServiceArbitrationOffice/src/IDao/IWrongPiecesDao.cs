using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// Contract for wrong-piece calculation. It reads and writes ProblemReportInfo rows but filters
    /// with ProblemApplyCriterion rather than ProblemReportCriterion, so callers need the apply
    /// criterion type.
    /// </summary>
    public interface IWrongPiecesDao
    {
        /// <summary>
        /// 查询计算错件列表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        PageData<ProblemReportInfo> GetStationWrongPiecesInfos(PageCriterion<ProblemApplyCriterion> obj);
        /// <summary>
        /// 根据查询条件查询问题件报告基础信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<ProblemReportInfo> FindProblemReportInfosByWaybill(ProblemApplyCriterion obj);

        /// <summary>
        /// 写入问题件报告基础信息
        /// </summary>
        /// <param name="obj"></param>
        void InsertProblemReportInfo(ProblemReportInfo obj);
    }
}
