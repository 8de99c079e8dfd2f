/*
 * Declares the WCF contract for field inspection work: registering inspection plans, recording
 * rollcall sampling and detail rows, querying and updating punishments and penalty processes,
 * writing and approving reports, and exporting lists. Unlike the string-based services beside it,
 * these operations exchange typed Info and Criterion models, with paging handled by the
 * framework's PageCriterion<T> request and PageData<T> result. Several operations accept more than
 * one model in a single call, such as FieldinspectionRegister and TwoAudit, so related plan,
 * rollcall, punishment, process and report data reach the implementation together. GetById is the
 * only member declared without an OperationContract attribute.
 */
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{

    /// <summary>
    /// 现场稽查服务
    /// </summary>
    [ServiceContract]
    public interface IFieldInspectionService
    {

        #region 现场稽查登记

        /// <summary>
        /// The PageCriterion wraps a FieldinspectionPlanCriterion, and the returned PageData holds
        /// one page of FieldinspectionPlanInfo. FindFieldinspectionPlanInfo below takes the bare
        /// criterion and returns an unpaged list instead.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        PageData<FieldinspectionPlanInfo> FindFieldinspectionPlanSelect(PageCriterion<FieldinspectionPlanCriterion> pageCriterion);

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        IList<FieldinspectionPlanInfo> FindFieldinspectionPlanInfo(FieldinspectionPlanCriterion obj);

        /// <summary>
        /// UpdateFieldinspectionDetalsInfo takes the same FieldinspectionDetalsInfo type, while
        /// DeleteDetalsInfo removes rows by a string instead of by the model.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void InsertFieldinspectionDetalsInfo(FieldinspectionDetalsInfo obj);

        /// <summary>
        /// The plan, its rollcall record and the list of quality small types arrive together in one
        /// message. FieldinspectionUpdate later takes only the plan and the list, without a
        /// rollcall record.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void FieldinspectionRegister(FieldinspectionPlanInfo fieldinspectionPlanInfo, FieldinspectionRollcallInfo fieldinspectionRollcallInfo, List<QualitySmallTypeInfo> qualitySmallTypeInfos);

        /// <summary>
        /// 登记-更新
        /// </summary>
        /// <param name="fieldinspectionPlanInfo"></param>
        /// <param name="qualitySmallTypeInfos"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void FieldinspectionUpdate(FieldinspectionPlanInfo fieldinspectionPlanInfo, List<QualitySmallTypeInfo> qualitySmallTypeInfos);


        /// <summary>
        /// 稽查登记-登记抽检范围
        /// </summary>
        /// <param name="fieldinspectionRollcallInfo"></param>
        /// <param name="fieldinspectionPlanInfo"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void FieldinspectionRollCallAdd(FieldinspectionRollcallInfo fieldinspectionRollcallInfo, FieldinspectionPlanInfo fieldinspectionPlanInfo);

        /// <summary>
        /// This is the update counterpart of InsertFieldinspectionDetalsInfo and takes the same
        /// model type.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void UpdateFieldinspectionDetalsInfo(FieldinspectionDetalsInfo obj);


        /// <summary>
        /// 添加稽查计划
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void InsertFieldinspectionInfo(FieldinspectionPlanInfo obj);


        /// <summary>
        /// 修改稽查计划
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void UpdateFieldinspectionInfo(FieldinspectionPlanInfo obj);


        /// <summary>
        /// 添加点名法明细
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void InsertFieldinspectionRollcallInfo(FieldinspectionRollcallInfo obj);


        /// <summary>
        /// 修改点名法稽查
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void UpdateFieldinspectionRollcallInfo(FieldinspectionRollcallInfo obj);

        #endregion 现场稽查登记

        #region 现场稽查处罚

        /// <summary>
        /// 处罚登记-默认查询的结果集
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        PageData<FieldinspectionPunishInfo> FieldinspectionPunishFindPage(PageCriterion<FieldinspectionPunishCriterion> obj);


        /// <summary>
        /// This is the only update in this contract that returns an int. The contract does not say
        /// what the value counts, so its meaning comes from the implementation.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        int FineUpdate(FieldinspectionPunishInfo obj);


        #endregion 现场稽查处罚

        #region 现场稽查稽查


        /// <summary>
        /// 现场稽查抽检数据
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        IList<FieldinspectionRollcallInfo> FieldinspectionRollcallInfo(FieldinspectionRollcallCriterion obj);


        /// <summary>
        /// Deletes by a single string rather than a FieldinspectionDetalsInfo, so the caller and
        /// the implementation must agree on the key format.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void DeleteDetalsInfo(string obj);




        /// <summary>
        /// 稽查明细查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        PageData<FieldinspectionRollcallInfo> FieldinspectionRollcallFindPage(PageCriterion<FieldinspectionRollcallCriterion> obj);

        /// <summary>
        /// 稽查明细查询稽查结果的
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        PageData<FieldinspectionRollcallInfo> FieldRollcallChecklFindPage(PageCriterion<FieldinspectionRollcallCriterion> obj);



        #endregion 现场稽查稽查

        #region 现场稽查报告

        /// <summary>
        ///新增报告
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void AddReport(FieldinspectionReportInfo obj);


        /// <summary>
        ///修改报告（状态改为审批中）
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void ReportUpdate(FieldinspectionReportInfo obj);


        /// <summary>
        /// 报告查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        IList<FieldinspectionReportInfo> ReportFind(FieldinspectionReportCriterion obj);


        /// <summary>
        /// Carries neither an OperationContract nor a FaultContract attribute, so WCF does not
        /// expose it as a service operation. Generated clients never see it; only code holding the
        /// interface type directly can call it.
        /// </summary>
        FieldinspectionReportInfo GetById(string Id);

        /// <summary>
        /// Shares its signature with ReportUpdate and ReportInfoUpdateTwo: all three take a
        /// FieldinspectionReportInfo and return nothing, so which fields each one changes is
        /// decided by its implementation.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void ReportInfoUpdate(FieldinspectionReportInfo obj);

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void ReportInfoUpdateTwo(FieldinspectionReportInfo obj);


        #endregion 现场稽查报告

        #region 现场稽查处理结果

        /// <summary>
        ///新增处罚通知
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void InsertPunishInfo(FieldinspectionPunishInfo obj);


        /// <summary>
        /// 修改处罚通知
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void UpdatePunishInfo(FieldinspectionPunishInfo obj);


        /// <summary>
        /// 新增处罚流程
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void InsertProcessInfo(FieldinspectionProcessInfo obj);


        /// <summary>
        /// 修改处罚流程
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void UpdateProcessInfo(FieldinspectionProcessInfo obj);


        /// <summary>
        /// 修改点名法
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void RollcallInfoUpdate(FieldinspectionRollcallInfo obj);


        /// <summary>
        /// 修改点名法状态
        /// </summary>
        /// <param name="obj"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void RollcallInfoUpdateStates(FieldinspectionRollcallInfo obj);

        /// <summary>
        /// 报告  处罚  通知  审批
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void TwoAudit(FieldinspectionReportInfo fieldinspectionReportInfo, FieldinspectionPunishInfo fieldinspectionPunishInfo, FieldinspectionProcessInfo fieldinspectionProcessInfo, FieldinspectionRollcallInfo fieldinspectionRollcallInfo);




        #endregion 现场稽查处理结果

        #region 检查与报表
        /// <summary>
        /// These export reads return whole IList results without a PageCriterion, so each call
        /// sends every matching row in one reply, bounded by the binding's message-size limit.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        IList<FieldinspectionRollcallInfo> ExportCheckData(FieldinspectionRollcallCriterion criterion);//检查明细

        /// <summary>
        /// Uses the same FieldinspectionRollcallCriterion type as ExportCheckData, so one criterion
        /// object can drive both detail exports.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        IList<FieldinspectionRollcallInfo> ExportStationCheckData(FieldinspectionRollcallCriterion criterion);//网点日常检查统计表明细

        /// <summary>
        /// Takes the same criterion type as FieldinspectionPunishFindPage, but without the paging
        /// wrapper.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        IList<FieldinspectionPunishInfo> ExportPunishData(FieldinspectionPunishCriterion criterion);//处罚明细

        /// <summary>
        /// Takes the plan criterion unwrapped, like FindFieldinspectionPlanInfo, and returns the
        /// full list.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        IList<FieldinspectionPlanInfo> ExportPlanData(FieldinspectionPlanCriterion criterion);//登记明细

        #endregion 检查与报表
    }
}
