/*
 * Declares a WCF contract of three waybill-number queries. None of them declares a FaultContract,
 * so a client gets no typed WcfServiceFault from them.
 */
using System.ServiceModel;

namespace C5.ExpImage.Service.Contract.IService
{
    /// <summary>
    /// 对外提供的获取运单状态接口
    /// </summary>
    [ServiceContract]
    public interface ICalderenExpService
    {
        [OperationContract]
        int WayBillStatus(string waybillNo);

        [OperationContract]
        bool MaterielIsActive(string waybillNo,string stationCode);

        [OperationContract]
        int WaybillNoIsInput(string waybillno);
    }
}
