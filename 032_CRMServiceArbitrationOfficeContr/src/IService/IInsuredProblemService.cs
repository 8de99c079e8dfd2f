/*
 * Declares the WCF contract for insured-policy problem records: entry, change, station and
 * liability list queries, detail lookup, examination, expert hand-over and rejection. Most of
 * these take a single string request and return a string, so the contract fixes no field layout,
 * and bad input can be reported only in the returned text or as a WcfServiceFault.
 * InsuredProblemInsert, InsuredProblemUpdate and FindInsuredProblemDetailInfo each have a twin
 * with the same signature whose name ends in New. Each twin is a separate operation, and a client
 * picks one by name. The last three operations use typed arguments, and the InsuredApplyInfo
 * update returns an int.
 */
using System.ServiceModel;
using CRM.Service.ArbitrationOffice.Contract.Info;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract.IService
{
    /// <summary>
    /// 保价保单问题件
    /// </summary>
    [ServiceContract]
    public interface IInsuredProblemService
    {
        /// <summary>
        /// 保价保单问题件录入
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsuredProblemInsert(string request);

        /// <summary>
        /// 保价保单问题件录入
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsuredProblemInsertNew(string request);

        /// <summary>
        /// 保价保单问题件（改）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsuredProblemUpdate(string request);

        /// <summary>
        /// 保价保单问题件（改）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsuredProblemUpdateNew(string request);

        /// <summary>
        /// 查询保价保单问题件列表
        /// <paramref name="request">传过来接口的第一层Json字符串</paramref>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsuredProblemStationFindPage(string request);

        /// <summary>
        /// This has the same string-in, string-out shape as InsuredProblemStationFindPage above.
        /// Unlike the typed FindPage operations in the other contracts, any paging parameters and
        /// totals must travel inside the strings rather than through PageCriterion and PageData.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsuredProblemLiabilityFindPage(string request);

        /// <summary>
        /// 查询保价保单问题件详细信息
        /// <paramref name="request">传过来接口的第一层Json字符串</paramref>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindInsuredProblemDetailInfo(string request);

        /// <summary>
        /// 查询保价保单问题件详细信息（优化性能）
        /// <paramref name="request">传过来接口的第一层Json字符串</paramref>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindInsuredProblemDetailInfoNew(string request);

        /// <summary>
        /// 保价保单问题件处理审核
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsuredProblemHandleExamine(string request);

        /// <summary>
        /// 保价保单转专家核定
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsuredTrialHandle(string request);

        /// <summary>
        /// 保价保单问题件处理拒赔
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string InsuredProblemHandleReject(string request);

        /// <summary>
        /// 保价理赔账单录入
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        BillInputResponseInfo FindBillInputInfo(BillInputRequestInfo request);

        /// <summary>
        /// 查询保价申请视图信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        InsuredApplyInfo FindInsuredApplyInfo(string id);

        /// <summary>
        /// 自动化定责更新
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int InsuredExamineUpdate(InsuredApplyInfo insuredApplyInfo);
    }
}
