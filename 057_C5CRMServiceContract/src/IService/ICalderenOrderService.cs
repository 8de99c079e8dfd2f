using System.Collections.Generic;
using System.ServiceModel;

using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;

using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// 金刚网查询服务
    /// </summary>
    [ServiceContract]
    public interface ICalderenOrderService
    {
        /// <summary>
        /// 获取C5订单基本信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<C5OrderInfo> FindOrderListById(string id);
        
        /// <summary>
        /// 更新质检状态
        /// </summary>
        /// <param name="info"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateQualityState(C5OrderInfo info);

        /// <summary>
        /// 分页查询C5订单
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<C5OrderInfo> FindPageForC5Order(PageCriterion<C5OrderCriterion> criterion);


        /// <summary>
        /// 导入订单信息到订单中心
        /// </summary>
        /// <param name="list">订单集合</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UploadOrder2C5(IList<C5OrderInfo> list);

        /// <summary>
        /// 根据手机号查询网点编码
        /// </summary>
        /// <param name="mobile">手机号</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindOrgCodeByMobile(string mobile);

        /// <summary>
        /// 金刚网下单网页
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<CalderenOrderInfo> FindOrderPage(PageCriterion<C5.CRM.Service.Contract.Model.CalderenOrderCriterion> criterion);

        /// <summary>
        /// 金刚网下单导出
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<C5.CRM.Service.Contract.Model.CalderenOrderInfo> FindOrderList(C5.CRM.Service.Contract.Model.CalderenOrderCriterion criterion);

        /// <summary>
        /// 运单日分页查询
        /// </summary>
        /// <param name="criterion">运单日查询条件</param>
        /// <returns>query list</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<OrderReportInfo> FindOrderReportPage(PageCriterion<OrderReportCriterion> criterion);

        /// <summary>
        /// 运单日分页查询
        /// </summary>
        /// <param name="criterion">运单日查询条件</param>
        /// <returns>query list</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<OrderReportInfo> FindAllOrderReportPage(PageCriterion<OrderReportCriterion> criterion);

        /// <summary>
        /// 运单日导出查询
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns>返回查询结果</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<OrderReportInfo> FindAllOrderReport(OrderReportCriterion obj);

        /// <summary>
        /// 运单日导出查询
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns>返回查询结果</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<OrderReportInfo> FindOrderReport(OrderReportCriterion obj);

        /// <summary>
        /// 插入验证信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertReportVerify(ReportVerifyInfo reportVerifyInfo, OrderReportInfo orderReportInfo);

        /// <summary>
        /// 按运单号查询验证信息集合
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ReportVerifyInfo> FindList(OrderReportInfo orderReportInfo);

        /// <summary>
        /// 按运单号查询验证信息集合
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ReportVerifyInfo Find(OrderReportInfo orderReportInfo);     

        /// <summary>
        /// 更新验证信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateVerify(OrderReportInfo orderReportInfo, ReportVerifyInfo reportVerifyInfo, ReportVerifyInfo deleteReportVerify);

        /// <summary>
        /// 批量插入验证信息中间表
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ListReportVerify(IList<OrderReportInfo> orderReportInfos, ReportVerifyInfo reportVerifyInfo);

        /// <summary>
        /// 批量更新查询信息中间表
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ListUpdateReportVerify(IList<OrderReportInfo> orderReportInfos, ReportVerifyInfo reportVerifyInfo);

        /// <summary>
        ///  运单日分页查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<OrderReportInfo> FindDelayPenaltyPage(PageCriterion<OrderReportCriterion> criterion);

        /// <summary>
        /// 运单日分页查询
        /// </summary>
        /// <param name="criterion">运单日查询条件</param>
        /// <returns>query list</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<OrderReportInfo> FindDelayPenaltyAllPage(PageCriterion<OrderReportCriterion> criterion);

        /// <summary>
        ///  运单日导出查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<OrderReportInfo> FindDelayPenalty(OrderReportCriterion criterion);

        /// <summary>
        /// 运单日导出查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<OrderReportInfo> FindDelayPenaltyAll(OrderReportCriterion criterion);

        /// <summary>
        /// 更新超时赔偿金额
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateAmount(OrderReportInfo orderReportInfo);

        /// <summary>
        /// 更新超时赔偿金额
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ListUpdateAmount(IList<OrderReportInfo> orderReportInfos);

        /// <summary>
        /// 运作联系时效列表
        /// </summary>
        /// <param name="obj">运单日查询条件</param>
        /// <returns>query list</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<OrderRateStatisticsInfo> OrderRate(OrderRateStatisticsCriterion obj);

        /// <summary>
        /// 按省查询
        /// </summary>
        /// <param name="obj">运单日查询条件</param>
        /// <returns>query list</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<OrderRateStatisticsInfo> FindByProvinces(OrderRateStatisticsCriterion obj);

        /// <summary>
        /// 分页分站查询
        /// </summary>
        /// <param name="obj">运单日查询条件</param>
        /// <returns>query list</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<OrderRateStatisticsInfo> FindPageByStation(PageCriterion<OrderRateStatisticsCriterion> obj);

        /// <summary>
        /// 按分站查询
        /// </summary>
        /// <param name="obj">运单日查询条件</param>
        /// <returns>query list</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<OrderRateStatisticsInfo> FindByStation(OrderRateStatisticsCriterion obj);

        /// <summary>
        /// 运单日获取签收信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<OrderOperInfo> GetOrderOper(PageCriterion<CalderenOrderCriterion> obj);


        /// <summary>
        /// 获取接单站时效信息
        /// </summary>
        /// <param name="url">url路径</param>
        /// <param name="netType">网点类型</param>
        /// <returns></returns>
        [OperationContract(Name = "GetBaiduGisResult")]
        [FaultContract(typeof(WcfServiceFault))]
        AcceptStationInfo GetBaiduGisResult(string url, string netType);

        /// <summary>
        /// 获取接单站时效信息
        /// </summary>
        /// <param name="url">url路径</param>
        /// <param name="netType">网点类型</param>
        /// <returns></returns>
        [OperationContract(Name = "NewGetBaiduGisResult")]
        [FaultContract(typeof(WcfServiceFault))]
        AcceptStationInfo GetBaiduGisAndAgingResult(string url, string netType, string startCity, string endCity);

        /// <summary>
        /// 根据编号查询
        /// </summary>
        /// <param name="orderCode">订单号</param>
        /// <returns>返回查询结果</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<CalderenOrderInfo> FindOrderListByCode(string orderCode);

        /// <summary>
        /// 上传订单到CRM异常单座席复核
        /// </summary>
        /// <param name="info">上传订单实体</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UploadOrderCrm(C5OrderInfo info);

        /// <summary>
        /// 根据条件查询是否异常订单
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>查询结果</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ReceptionInfo> FindReception(OrderPageCriterion criterion);

        /// <summary>
        /// 根据状态是否撤销
        /// </summary>
        /// <param name="info">运单状态信息</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateRevoke(C5OrderInfo info);

        /// <summary>
        /// 按地址解析返回受理网点
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        AcceptStationInfo GetResMsg(string url);

        /// <summary>
        /// 提交订单
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void SaveOrder(C5OrderInfo order, string empCode);

        /// <summary>
        /// 按寄件地址(GIS请求报文)取受理网点及时效
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        AcceptStationInfo SendPlaceDays(string request);
    }
}
