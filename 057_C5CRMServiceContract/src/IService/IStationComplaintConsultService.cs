/*
 * Defines the WCF contract for station complaints and consultations. It covers reporting a
 * complaint, looking it up by id or criterion, replying, re-complaining, completing it, and adding
 * or removing assisting stations. Several write operations pass a ComplaintProblemInfo, and the
 * reply, re-complaint and assisting-station operations pair it with a ComplaintStationReplayInfo
 * or ComplaintStationInfo so both reach the service in one call. Queries come in list and paged
 * forms; every paged form wraps ComplaintProblemCriterion in PageCriterion and returns PageData.
 * Every operation declares WcfServiceFault as its fault contract.
 */
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Parameter;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// Return types vary by operation: ReportComplaint returns a bool, and
    /// FindPageByStationCodeUrgeExpress takes and returns plain strings. FindComplaintStation and
    /// GetStationComplaintProblemById take a bare string id rather than a criterion object. Because
    /// WCF names each operation after its method, changing any method name or parameter list here
    /// must be matched in every client proxy.
    /// </summary>
    [ServiceContract]
    public interface IStationComplaintConsultService
    {
        //  投诉上报
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        bool ReportComplaint(ComplaintProblemInfo complaintProblemInfo);

        // Id查询
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ComplaintProblemInfo GetStationComplaintProblemById(string id);

        // 投诉问题查询
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> FindComplaintProblem(ComplaintProblemCriterion complaintProblemCriterion);

        // 查询待协助
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> FindToAssistIn(ComplaintProblemCriterion complaintProblemCriterion);

        // 上报快件查询
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ReportConsultOrExpressQuery(ComplaintProblemInfo complaintProblemInfo);

        // 分页查询
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> FindPageComplaintProblem(PageCriterion<ComplaintProblemCriterion> pageCriterion);

        // 分页查询协助任务
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> FindPageToAssistIn(PageCriterion<ComplaintProblemCriterion> pageCriterion);

        // 完成投诉咨询
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void Complete(ComplaintProblemInfo complaintProblemInfo);

        #region 投诉回复
        // 网点投诉回复问题
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        Exception Replay(ComplaintProblemInfo complaintProblemInfo, ComplaintStationReplayInfo complaintStationReplayInfo);

        //投诉回复查询
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintStationReplayInfo> FindComplaintStationReplay(ComplaintStationReplayCriterion obj);
        #endregion

        #region 作废投诉即转操作

        // 网点问题查询分页 (页面投诉问题内部信息查看)
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> FindByComplaintStationPage(PageCriterion<ComplaintProblemCriterion> pageCriterion);

        // 重复投诉
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ReComplaint(ComplaintProblemInfo complaintProblemInfo, ComplaintStationReplayInfo complaintStationReplayInfo);

        #endregion

        #region 协助门店

        // 删除协助网点操作
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void DeleteComplaintStation(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo);

        // 协助帮助网点查询
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintStationInfo> FindComplaintStation(string complaintId);

        // 协助网点
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void AddComplaintStation(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo);

        // 帮助网点方处理完成
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void AddHelpStation(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo);

        // 变更完成状态
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateComplaint(ComplaintProblemInfo complaintProblemInfo);
        #endregion

        #region 获取投诉单
        //投诉数据管理页面
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintProblemInfo> GetComplaintDataByManageArea(ComplaintProblemCriterion criterion);
        //投诉数据管理页面分页
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintProblemInfo> GetPageComplaintDataByManageArea(PageCriterion<ComplaintProblemCriterion> criterion);
        //获取根据网点查询快件催单信息
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageByStationCodeUrgeExpress(string complaintProblemPageCriterion);
        #endregion
    }
}
