/*
 * Defines the WCF contract for evaluation data. It covers paged and listed evaluation and
 * DataBaseInfo queries, creating, updating and deleting DataBaseInfo and city records, saving and
 * reading evaluation details, and satisfaction and statistical counts. Paged operations wrap a
 * criterion in PageCriterion and return PageData, while list operations take the criterion alone.
 * Every operation declares WcfServiceFault as its fault contract.
 */
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Parameter;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// The host and its clients share this interface. The method names, including InserCityInfo,
    /// are the wire operation names, so renaming any of them breaks existing client proxies.
    /// </summary>
    [ServiceContract]
    public interface IRealEvaluationService
    {
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<EvaluationInfo> FindEvaluationInfoPage(PageCriterion<EvaluationCriterion> obj);
         [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
         PageData<DataBaseInfo> FindDataBaseInfoPage(PageCriterion<DataBaseCriterion> obj);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
         IList<DataBaseInfo> FindDataBaseInfoList(DataBaseCriterion obj);
         [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
         void InsertDataBaseInfo(DataBaseInfo obj);
             [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
         void UpdateDataBaseInfo(DataBaseInfo obj);
             [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
         void DeleteDataBaseInfo(DataBaseInfo obj);
        #region 城市信息
         /// <summary>
         /// City operations use CityDataBaseInfo both as the filter and as the result, instead of a
         /// separate criterion type.
         /// </summary>
         [OperationContract]
         [FaultContract(typeof(WcfServiceFault))]
         CityDataBaseInfo FindCityInfo(CityDataBaseInfo obj);
         [OperationContract]
         [FaultContract(typeof(WcfServiceFault))]
         void InserCityInfo(CityDataBaseInfo obj);
         [OperationContract]
         [FaultContract(typeof(WcfServiceFault))]
         void DeleteCityInfo(CityDataBaseInfo obj);
         [OperationContract]
         [FaultContract(typeof(WcfServiceFault))]
         IList<CityDataBaseInfo> FindCitys(CityDataBaseInfo obj);
        #endregion
        /// <summary>
        /// Takes the detail list and its parent evaluation in one call, so both travel in a single
        /// message. GetEvaluationDetails reads the details back using the same EvaluationInfo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
      void InsertEvaluationDetails(IList<EvaluationDetailInfo> evaluationDetailInfos, EvaluationInfo evaluationInfo);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<EvaluationDetailInfo> GetEvaluationDetails(EvaluationInfo evaluationInfo);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<EvaluationStatementInfo> Get(PageCriterion<EvaluationCriterion> obj);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<EvaluationSatisfyInfo> GetSatisfyCount(EvaluationCriterion obj);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<EvaluationSatisfyInfo> GetSatisfyCountDetails(EvaluationCriterion obj);
        /// <summary>
        /// GetStatisticalCount returns one page, while GetStatisticalCountExport takes the bare
        /// criterion and returns the whole list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<EvaluationSatisfyInfo> GetStatisticalCount(PageCriterion<EvaluationCriterion> obj);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<EvaluationSatisfyInfo> GetStatisticalCountExport(EvaluationCriterion obj);
    }
}
