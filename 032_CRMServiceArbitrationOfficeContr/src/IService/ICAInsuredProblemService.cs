/*
 * Declares a WCF contract of three operations, each taking one string request and returning a
 * string. The request and result formats are therefore agreed between caller and service instead
 * of being described by data contracts.
 */
using System.ServiceModel;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract.IService
{
    [ServiceContract]
    public interface ICAInsuredProblemService
    {
        /// <summary>
        /// 疑难件页面查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string CAInsuredProblemStationFindPage(string request);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string CAInsuredProblemInsertNew(string request);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string CAInsuredProblemUpdateNew(string request);

    }
}
