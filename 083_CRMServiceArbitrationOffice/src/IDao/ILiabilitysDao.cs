/*
 * Central contract for liability records. It has several paged queries: FindPage,
 * FragmentFindPage, Find, and FindForEmployee, which yields LiabilitysEmployeeInfo rows. Alongside
 * them are non-paged list queries for export, lookups by id or apply id, and many targeted updates
 * that take a whole LiabilitysInfo. Writes come in void and int-returning forms; only the int ones
 * (StateUpdate, UpdateMoney, UpdateState, UpdateStateAppleReject) give callers a number to check.
 * Count queries such as FindAppealCount take the same LiabilitysCriterion as the list queries.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 责任认定表
    /// </summary>
    public interface ILiabilitysDao
    {
        PageData<LiabilitysInfo> FindPage(PageCriterion<LiabilitysCriterion> criterion);

        PageData<LiabilitysInfo> FragmentFindPage(PageCriterion<LiabilitysCriterion> criterion);
        IList<LiabilitysInfo> ExportRewardPunish(LiabilitysCriterion obj);
        
        LiabilitysInfo GetById(string liabilitysId);
        IList<LiabilitysInfo> FindByApplyId(string applyId);
        void Insert(LiabilitysInfo obj);
        void Update(LiabilitysInfo obj);

        void UpdateApplyState(LiabilitysInfo obj);

        PageData<LiabilitysInfo> Find(PageCriterion<LiabilitysCriterion> criterion);

        /// <summary>
        /// Paged like FindPage but returns per-employee LiabilitysEmployeeInfo rows;
        /// FindForEmployeeExport returns the same row type unpaged for export.
        /// </summary>
        PageData<LiabilitysEmployeeInfo> FindForEmployee(PageCriterion<LiabilitysCriterion> criterion);
   
        int UnionAllByStationName(LiabilitysInfo obj);
   
        void InsertLiabilitys(LiabilitysInfo obj);
   
        IList<LiabilitysInfo> PunishmentFind(LiabilitysCriterion obj);
   
        /// <summary>
        /// 判定结果为支持订单处理编辑状态
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int StateUpdate(LiabilitysInfo obj);
        /// <summary>
        /// Unlike the other writes here, Delete takes only the id string instead of a
        /// LiabilitysInfo.
        /// </summary>
        void Delete(string id);
        IList<LiabilitysInfo> GetPunishmentFind(string applyId);

        /// <summary>
        /// One query serves both cases for a given apply id, switched by the isReward flag.
        /// </summary>
        IList<LiabilitysInfo> RewardStationFind(string applyId, bool isReward);

        IList<LiabilitysInfo> FindTimeOut(LiabilitysCriterion criterion);

        IList<LiabilitysInfo> ExportFind(LiabilitysCriterion obj);

        IList<LiabilitysInfo> ExportFindHistory(LiabilitysCriterion obj);

        void UpdateArbitrageUser(LiabilitysInfo obj);

        void UpdateApplyArbitrageUser(LiabilitysInfo obj);

        void StationUpdateState(LiabilitysInfo obj);

        /// <summary>
        /// 编辑金额、分点责任、网点区域、网点责任
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int UpdateMoney(LiabilitysInfo obj);
        IList<LiabilitysInfo> FindAppleOvertime(LiabilitysCriterion obj);

        int FindFastExtendedCount(LiabilitysCriterion obj);
        int FindAppealCount(LiabilitysCriterion obj);

        int FindNewPunishCount(LiabilitysCriterion obj);
        IList<LiabilitysInfo> GetRewardFind(string applyId);

        /// <summary>
        /// Takes no arguments, so its selection is fixed inside the implementation.
        /// </summary>
        IList<LiabilitysInfo> FindProblemInfo();
        int UpdateState(LiabilitysInfo obj);
        IList<LiabilitysInfo> FindAppleData(LiabilitysCriterion criterion);
        int UpdateStateAppleReject(LiabilitysInfo obj);
        /// <summary>
        /// 工号责任明细导出
        /// </summary>
        IList<LiabilitysEmployeeInfo> FindForEmployeeExport(LiabilitysCriterion obj);
    }
}
