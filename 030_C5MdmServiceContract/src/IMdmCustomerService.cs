/*
 * Defines a WCF service contract for three customer lookups, by phone, address or integer id, each
 * returning a list of SolrCustomerInfo records.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using NORRAREL.Framework.Wcf;
namespace C5.Mdm.Service.Contract
{
    [ServiceContract]
    public interface IMdmCustomerService
    {
        /// <summary>
        /// The fault contract lets WCF clients catch service failures as
        /// FaultException&lt;WcfServiceFault&gt;.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        List<SolrCustomerInfo> FindCustomerInfosByPhone(string phone);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        List<SolrCustomerInfo> FindCustomerInfosByAddress(string address);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        List<SolrCustomerInfo> FindCustomerInfosById(int id);

    }
}
