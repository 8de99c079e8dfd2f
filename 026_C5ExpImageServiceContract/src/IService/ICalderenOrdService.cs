/*
 * Declares a WCF contract of two int-returning waybill-number queries. Neither has a
 * FaultContract, so errors reach clients untyped.
 */
using System.ServiceModel;

namespace C5.ExpImage.Service.Contract.IService
{
    /// <summary>
    /// 对外提供的获取订单状态接口
    /// </summary>
    [ServiceContract]
    public interface ICalderenOrdService
    {
        [OperationContract]
        int WaybillNoIsInOrder(string waybillno);
        [OperationContract]
        int WaybillNoIsInOrderOffline(string waybillno);
    }
}
