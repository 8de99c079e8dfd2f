using System.ServiceModel;

using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;

using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// 国际信息查询服务
    /// </summary>
    [ServiceContract]
    public interface IInternationalInformaionSearchService
    {
        /// <summary>
        /// 获取台湾迹象查询信息
        /// </summary>
        /// <param name="waybillNo">单号</param>
        /// <returns>Json格式迹象信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetTaiWanTraceInfo(string waybillNo);

        /// <summary>
        /// 获取香港迹象查询信息
        /// </summary>
        /// <param name="waybillNo">单号</param>
        /// <returns>JSON格式迹象信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetHongKongTraceInfo(string waybillNo);

        /// <summary>
        /// 获取环球业务迹象查询信息
        /// </summary>
        /// <param name="waybillNo">单号</param>
        /// <returns>JSON格式迹象信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetGloabTraceInfo(string waybillNo);

        /// <summary>
        /// 根据单号查询单票的详细信息（环球业务及国际件）
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <returns>XML格式的订单信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetGloabTraceOrderInfos(string waybillNo);
    }
}
