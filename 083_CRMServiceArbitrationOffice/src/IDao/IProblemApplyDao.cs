/*
 * Main data-access contract for problem-item applications. Beyond insert and the paged query, most
 * members are writes that take a whole ProblemApplyInfo under distinct names, so each workflow
 * step calls its own entry point. Waybill lookups come in list and count forms. Some queries
 * return other record types, such as arbitration consultations, reminders, recordings and appeal
 * pictures. The work-order statistics report returns untyped dictionary rows, one per result row,
 * mapping field names to values.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 疑难件异常记录表
    /// </summary>
    public interface IProblemApplyDao
    {
        /// <summary>
        /// InsuredInsertProblemApplyInfo below has the same signature, so the two are distinct
        /// insert paths chosen by name, not by type.
        /// </summary>
        void InsertProblemApplyInfo(ProblemApplyInfo obj);

        void InsuredInsertProblemApplyInfo(ProblemApplyInfo obj);
        
        PageData<ProblemApplyInfo> ProblemApplyFindPage(PageCriterion<ProblemApplyCriterion> obj);
        /// <summary>
        /// This and the other int-returning updates give the caller a number back, while writes
        /// such as UpdateProcess, UpdateTemp and ExamineUpdate are void and report nothing.
        /// </summary>
        int ProblemApplyUpdate(ProblemApplyInfo obj);
        
        /// <summary>
        /// GetDistrict, like GetConfigure further down, takes a criterion yet returns one
        /// ProblemApplyInfo rather than a list.
        /// </summary>
        ProblemApplyInfo GetDistrict(ProblemApplyCriterion obj);
        int DistrictUpdate(ProblemApplyInfo obj);
        int ArbitrageRejectUpdate(ProblemApplyInfo obj);
        int ArbitrageUpdate(ProblemApplyInfo obj);
        int ArbitrageBranchUpdate(ProblemApplyInfo obj);

        int ProblemStateUpdate(ProblemApplyInfo obj);
        /// <summary>
        /// 查ById
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ProblemApplyInfo GetById(string id);

        /// <summary>
        /// GetByWaybillNoNotRevoke and SelectWaybillNo return lists for a waybill number, while
        /// SelectWaybillNoCount and SelectWaybillNoByTaobao return int counts.
        /// </summary>
        IList<ProblemApplyInfo> GetByWaybillNoNotRevoke(string waybillNo);

        int PayStateUpdate(ProblemApplyInfo obj);

        /// <summary>
        /// GetReferData and GetDataMonitoring are further paged queries over the same
        /// ProblemApplyCriterion as ProblemApplyFindPage.
        /// </summary>
        PageData<ProblemApplyInfo> GetReferData(PageCriterion<ProblemApplyCriterion>criterion);

        void UpdateProcess(ProblemApplyInfo obj);

        void UpdateTemp(ProblemApplyInfo obj);

        PageData<ProblemApplyInfo> GetDataMonitoring(PageCriterion<ProblemApplyCriterion> criterion);
        
        IList<ProblemApplyInfo> FindVerifyed(ProblemApplyCriterion criterion);
        int ApplyStateUpdate(ProblemApplyInfo obj);
        IList<ProblemApplyInfo> SelectWaybillNo(string waybillNo);
        int ApplyTypeUpdate(ProblemApplyInfo obj);
        int UpdateArbitrageRevoke(ProblemApplyInfo obj);
        /// <summary>
        /// Maps an int value to a department string; it is the only member here keyed by an int.
        /// </summary>
        string selectDepartment(int value);
        /// <summary>
        /// TransferRecordExportFind and ComplaintExport are unpaged list queries that take a bare
        /// criterion, which suits export.
        /// </summary>
        IList<ProblemApplyInfo> TransferRecordExportFind(ProblemApplyCriterion obj);
        
        int SelectWaybillNoCount(string WaybillNo);
        int ProcessRemarkUpdate(ProblemApplyInfo obj);
        void ExamineUpdate(ProblemApplyInfo obj);
        IList<ProblemApplyInfo> FindExtendedAudit(ProblemApplyCriterion criterion);

        void IsBranchUpdate(ProblemApplyInfo obj);

        ProblemApplyInfo GetConfigure(ProblemApplyCriterion obj);

        IList<ProblemApplyInfo>ComplaintExport(ProblemApplyCriterion obj);

        void UpdateRevokeReport(ProblemApplyInfo obj);
        void UpdateReport(ProblemApplyInfo obj);
        
        /// <summary>
        /// Like FindCenterFillBrushInfo and FindInfo, this takes no arguments, so its filter is
        /// fixed in the implementation.
        /// </summary>
        IList<ProblemApplyInfo> FindProblemApplyInfo();
        IList<ProblemApplyInfo> FindNeedCaseInfo(ProblemApplyCriterion obj);
        void UpdateAccordingType(ProblemApplyInfo obj);
        void UpdatePerson(ProblemApplyInfo obj);
        int UpdateSmallType(ProblemApplyInfo obj);
        int SelectWaybillNoByTaobao(string waybillNo);
        int UpdateFillBrushXieShang(ProblemApplyInfo obj);
        IList<ProblemApplyInfo> FindFillBrushInfo(ProblemApplyCriterion criterion);
        IList<ProblemApplyInfo> FindCenterFillBrushInfo();

        IList<ProblemApplyInfo> FindInfo();
        
        int SystemRejectUpdate(ProblemApplyInfo obj);
        
        int UpdateState(ProblemApplyInfo obj);
        
        IList<ProblemApplyInfo> FindPackageInfo(ProblemApplyCriterion obj);
        void UpdatePackageProcess(ProblemApplyInfo obj);
        IList<ProblemApplyInfo> FindBagNo(string no);
        /// <summary>
        /// 查询仲裁咨询
        /// </summary>
        IList<ArbitrationConsultInfo> FindArbitrationConsultInfo(ArbitrationConsultCriterion criterion);
        /// <summary>
        /// 修改异常站件时效
        /// </summary>
        int AbnormalStationTimeUpdate(ProblemApplyInfo obj);
        /// <summary>
        /// 问题件查询（工号角色为站点管理员的）
        /// </summary>
        PageData<ProblemApplyInfo> ProblemApplyFindPageSHG(PageCriterion<ProblemApplyCriterion> obj);
        /// <summary>
        /// 问题件导出（工号角色为站点管理员的）
        /// </summary>
        IList<ProblemApplyInfo> ProblemApplyFindPageSHGExport(ProblemApplyCriterion obj);
        /// <summary>
        /// 推送状态改为1
        /// </summary>
        int UpdateReferListByTime(ProblemApplyCriterion obj);
        /// <summary>
        /// 无忧件查询
        /// </summary>
        IList<ProblemApplyInfo> FindWorryInfo(ProblemApplyCriterion obj);
        /// <summary>
        /// 无忧件修改
        /// </summary>
        int UpdateWorryInfo(ProblemApplyInfo obj);
        /// <summary>
        /// 提醒信息
        /// </summary>
        IList<RemindInfo> SelectRemindInfo(string remindType);
        /// <summary>
        /// 问题件的录音
        /// </summary>
        IList<RecordingsUploadInfo> GetRecordingsByApplyId(string applyId);
        /// <summary>
        /// 申诉提交的图片
        /// </summary>
        IList<NMProblemApplyPicInfo> GetProblemApplyPicInfo(string problemId);
        /// <summary>
        /// 工单统计报表（每行一个字段名到值的字典）
        /// </summary>
        IList<System.Collections.IDictionary> GetWorkOrderStatistical(ProblemApplyCriterion obj);
    }
}
