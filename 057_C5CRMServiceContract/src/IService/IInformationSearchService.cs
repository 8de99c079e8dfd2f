/*
 * Declares the WCF contract for customer-service lookups: waybill images and details, standard
 * freight and fee calculations, internal dispatch notices, incoming-call registration and
 * cancellation, knowledge pages, phone-number attribution, station data and insured-value
 * differences. Every operation returns either a string or nothing, so results are serialized by
 * the implementation rather than described by data contracts. Some operations take a single
 * criterion string, while the rate, freight and fee queries take their inputs as separate scalar
 * parameters, with weight passed as an int. Failures are declared as WcfServiceFault.
 */
using System.ServiceModel;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// 信息查询服务
    /// </summary>
    [ServiceContract]
    public interface IInformationSearchService
    {
        #region 信息查询
        /// <summary>
        /// 输单查询
        /// </summary>
        /// <param name="imgId"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindWaybillImageInfo(string imgId);

        /// <summary>
        /// 标准运费查询（寄件城市、收件城市、寄件区县、收件区县、重量）
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string StandardRateQuery(string sendCityCode, string recCityCode, string sendAreaCode, string recAreaCode, int weight);

        /// <summary>
        /// 标准运费查询（第二运价网络，参数同 StandardRateQuery）
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string ABNetStandardRateQuery(string sendCityCode, string recCityCode, string sendAreaCode, string recAreaCode, int weight);
        /// <summary>
        /// 内部调度通知分页查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindPageIntNotice(string criterion);

        /// <summary>
        /// 内部调度通知（查询最近七天的）
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindIntNotice(string criterion);
        /// <summary>
        /// 添加电子面单
        /// </summary>
        /// <param name="waybillNos"></param>
        /// <param name="selectLevel"></param>
        /// <param name="isDisplay"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string NewFindWaybillNo(string waybillNos, int selectLevel, string isDisplay);

        /// <summary>
        /// Takes one string where NewFindWaybillNo takes three separate parameters, so whatever
        /// inputs it needs must be packed into that string by the caller.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string NewEncodeFindWaybillNo(string json);

        /// <summary>
        /// 添加运单查询
        /// </summary>
        /// <param name="waybillNos"></param>
        /// <param name="selectLevel"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindWaybillNo(string waybillNos, int selectLevel);
        /// <summary>
        /// 调件界面默认调出来的
        /// </summary>
        /// <param name="waybillNos"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindArbitration(string waybillNos);

        /// <summary>
        /// The criterion and the result are both strings; FindStationByCode below takes a bare
        /// station code instead of a criterion.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindStationData(string criterion);

        /// <summary>
        /// Both this and FindIncomingCalls take only a criterion string, so paging settings can
        /// travel only inside it.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindIncomingCallsPage(string criterion);
        /// <summary>
        /// 登记查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindIncomingCalls(string criterion);

        /// <summary>
        /// This is a void write, so success is silent. Because the call is not one-way, a failure
        /// still reaches the caller as a WcfServiceFault.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void AddIncomingCall(string obj);

        /// <summary>
        /// Paging for knowledge entries likewise rides inside the criterion string.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindPageKnowledge(string criterion);
        #endregion 信息查询


        #region 呼入作废
        /// <summary>
        /// 呼入作废
        /// </summary>
        /// <param name="criterion"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        void CancellBillIncomingCallsPage(string criterion);
        #endregion

        /// <summary>
        /// 查询号段对应的归属地
        /// </summary>
        /// <param name="criterion"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindPhoneAttribution(string criterion);

        /// <summary>
        /// Takes the station code itself rather than a serialized criterion, and returns a string.
        /// </summary>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindStationByCode(string stationCode);
        /// <summary>
        /// 根据运单号查询保价差异数据
        /// </summary>
        /// <param name="waybillNo"></param>
        [FaultContract(typeof(WcfServiceFault))]
        [OperationContract]
        string FindInsuredProblemInfo(string waybillNo);

        /// <summary>
        /// 计算费用
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetDamageFee(int ordType, int seekType, int flag, string sendCityId, string receiveCityId, int weight, short pickUpType, string remark);

        /// <summary>
        /// 查询标准报价(JSON)
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetStandardFreightA(string sendProvinceId, string sendProvinceName, string sendCityCode, string sendCityName, string sendCountyName, string receiveProvinceId, string receiveProvinceName, string receiveCityCode, string receiveCityName, string receiveCountyName, int weight, string stationId);

        /// <summary>
        /// 取运单全部信息(JSON)
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetWaybillAllInfo(string waybillNo);
    }
}
