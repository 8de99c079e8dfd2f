/*
 * Declares the WCF contract for inserting, updating and paging birthday records, plus two
 * operations that take an identity card or waybill number string and return an int. Each operation
 * lists WcfServiceFault as a fault contract, so service errors can reach clients as typed faults.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
namespace CRM.Service.ArbitrationOffice.Contract.IService
{
    [ServiceContract]
    public interface IBirthdayFromsingleService
    {
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertBirthdayFromsingle(BirthdayFromsingleInfo obj);

        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        PageData<BirthdayFromsingleInfo> FindBirthdayFromsingle(PageCriterion<BirthdayFromsingleCriterion> criterion);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateBirthdayFromsingle(BirthdayFromsingleInfo obj);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UnionIdCard(string idcard);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UnionWaybillNo(string waybillNo);
    }
}
