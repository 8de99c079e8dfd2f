/*
 * Declares the WCF contract for exception records: reporting, updating, a logical delete, a paged
 * query and an unpaged export, all over ExceptionInfo. Report and update return ResponseBase, so
 * they can carry an outcome in the result. UpdateDeletag returns nothing and can signal failure
 * only through a fault.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CRM.Service.ArbitrationOffice.Contract.Info;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract.IService
{
    /// <summary>
    /// Each operation is request-reply with WcfServiceFault as its declared fault, so a caller of
    /// the void UpdateDeletag still waits until the service finishes or faults.
    /// </summary>
    [ServiceContract]
    public interface IExceptionInfoService
    {
        /// <summary>
        /// 异常信息上报
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase ReportExceptionInfo(ExceptionInfo exceptionInfo);

        /// <summary>
        /// 改派或修改异常信息_改
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase UpdateExceptionInfo(ExceptionInfo exceptionInfo);

        /// <summary>
        /// 逻辑删除异常信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateDeletag(ExceptionInfo exceptionInfo);

        /// <summary>
        /// 查询异常信息管理分页
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ExceptionInfo> FindPage(PageCriterion<ExceptionCriterion> criterion);

        /// <summary>
        /// 导出异常信息管理
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ExceptionInfo> ExceptionExport(ExceptionCriterion criterion);
    }
}
