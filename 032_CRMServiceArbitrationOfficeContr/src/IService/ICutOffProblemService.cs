/*
 * Declares a small WCF contract with one paged, typed query for cut-off problem records and one
 * update that takes and returns a string.
 */
using System.ServiceModel;
using CRM.Service.ArbitrationOffice.Contract.Info;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract.IService
{
    /// <summary>
    /// 站点剪掉单问题件
    /// </summary>
    [ServiceContract]
    public interface ICutOffProblemService
    {

        /// <summary>
        /// 站点剪掉单问题件列表查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<CutOffProblemInfo> CutOffProblemFind(PageCriterion<CutOffProblemCriterion> criterion);

        /// <summary>
        /// Both the request and the result are plain strings, so the contract fixes no field layout
        /// and the implementation defines their content.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string CutOffProcessUpdate(string request);
    }
}
