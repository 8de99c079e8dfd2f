/*
 * Declares the WCF contract for image input work. The first group exchanges
 * DistributeSingleDetailInfo lists and DistributeSingleDetailCriterion objects, or takes no
 * arguments, to hand out, mark, return and clear distribution detail records, and the contract
 * fixes no order among these calls. Every later operation takes one string, named sjson or a
 * waybill number, and returns a string or nothing. The layout of those strings is therefore agreed
 * only between caller and implementation, and WCF does not check it. Every operation declares
 * FaultContract(typeof(WcfServiceFault)), so a client can catch FaultException<WcfServiceFault>
 * from any of them.
 */
using System.Collections.Generic;
using System.ServiceModel;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Wcf;

namespace C5.ExpImage.Service.Contract.IService
{
    /// <summary>
    /// WCF uses each method name as its operation name and action. Renaming a method or changing
    /// its parameters therefore breaks proxies generated from the old contract, while adding a new
    /// operation does not. The void operations are still request-reply, since none sets IsOneWay,
    /// so callers wait until the service finishes and can still receive faults. The regions only
    /// group source and have no effect on the contract. When the layout of an sjson string changes,
    /// caller and service must change together, because neither the contract nor a generated proxy
    /// will notice the mismatch.
    /// </summary>
    [ServiceContract]
    public interface IImageInputService
    {
        
        #region 上传录入
        /// <summary>
        /// 下载分配明细数据
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<DistributeSingleDetailInfo> DownLoadSingleDetailData();

        /// <summary>
        /// 单号录入,将匹配到的分配明细数据更新为下载成功问题件
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateSuessInputBill(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// 更新为下载成功状态
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateDownloadStatus(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// 从上次插入请求问题件申请到本次请求这段时间如果有新插入的数据，则插入新的请求问题件申请
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertRequestSingle();

        /// <summary>
        /// 下载失败返还数据状态
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ReturnDownLoadSingleData(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// 删除操作员请求
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void DeleteSingleRequestByUser();

        /// <summary>
        /// 浏览修改作废数据
        /// </summary>
        /// <param name="obj"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateInvalidSingleData(DistributeSingleDetailCriterion obj);
        #endregion

        #region 站点设置
        /// <summary>
        /// 站点设置分页查询
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindStaionConfigPageData(string sjson);
        /// <summary>
        /// 导出站点设置数据列表
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ExportStaionConfigListData(string sjson);

        /// <summary>
        /// 修改站点设置
        /// </summary>
        /// <param name="sjson"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateStationConfigInfo(string sjson);

        /// <summary>
        /// 修改转运中心设置
        /// </summary>
        /// <param name="sjson"></param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateHeadConfigInfo(string sjson);
        #endregion

        #region 上传录入站点
        /// <summary>
        /// 发件信息录入表查询
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindSendInfoPageData(string sjson);

        /// <summary>
        /// 得到录入发件信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetImageInputSendListInfo(string waybillNo);

        /// <summary>
        /// 得到录入收件信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetImageInputReceiveInfo(string waybillNo);

        /// <summary>
        /// 站点数量分页查询
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindStationTotalPage(string sjson);

        /// <summary>
        /// 查询总页数
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindTotalPage(string sjson);

        #endregion

        #region 录入发件详细表
        /// <summary>
        /// 录入发件详细信息列表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindSendDetailPage(string sjson);

        /// <summary>
        /// 根据运单号查询录入签收信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetSignDetailByWaybill(string waybillNo);
        #endregion

        #region 录入收件信息明细
        /// <summary>
        /// 录入收件信息明细查询
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindReceiveWaybillInfoDetailPage(string sjson);
        #endregion

        #region  录入统计报表
        /// <summary>
        /// 录入统计报表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindInputReportPage(string sjson);

        /// <summary>
        /// 导出录入统计报表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindInputReportList(string sjson);
        #endregion

        #region 签收录入明细报表
        /// <summary>
        /// 签收录入明细报表分页
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindSignInputDetailReportPage(string sjson);

        /// <summary>
        /// 签收录入明细报表导出
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string ExportSignInputDetailList(string sjson);
        #endregion

        #region 导出下级所有网点信息
        /// <summary>
        /// 导出下级所有网点信息
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindAllDistrictInfoById(string sjson);
        #endregion

        #region 导出问题件列表
        /// <summary>
        /// 导出问题件列表
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindExportFailInputData(string sjson);
        #endregion
    }
}
