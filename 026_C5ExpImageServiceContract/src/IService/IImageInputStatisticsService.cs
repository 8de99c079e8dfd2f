/*
 * Declares the WCF contract for statistics and monitoring queries over distribution detail and
 * image input records. Paged operations take a PageCriterion wrapping a criterion and return
 * PageData of the matching info type, while list operations take the bare criterion and return
 * IList. DistributeSingleDetailCriterion queries yield DistributeSingleDetailInfo, and
 * ImageInputCriterion queries yield ImageInputInfo. A few lookups take an id or a waybill number
 * instead. Every operation declares WcfServiceFault as its fault type.
 */
using System.Collections.Generic;
using System.ServiceModel;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace C5.ExpImage.Service.Contract.IService
{
    /// <summary>
    /// Method names are the WCF operation names, so renaming one, or changing a generic argument of
    /// PageCriterion or PageData, breaks existing proxies.
    /// </summary>
    [ServiceContract]
    public interface IImageInputStatisticsService
    {
        /// <summary>
        /// Takes a bare criterion and returns the whole list with no paging wrapper, so the size of
        /// the reply is bounded only by what the criterion matches.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<DistributeSingleDetailInfo> ImgBillEntryTotalCountPageList(DistributeSingleDetailCriterion criterion);

        /// <summary>
        /// This paged shape is shared by the monitoring operations below: a
        /// DistributeSingleDetailCriterion goes in inside a PageCriterion, and one PageData page of
        /// DistributeSingleDetailInfo comes back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<DistributeSingleDetailInfo> FindEachTotalPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<DistributeSingleDetailInfo> FindDistributeSingleDetailPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion);

        /// <summary>
        /// Looks up a single record by its id string and returns one info object rather than a
        /// list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DistributeSingleDetailInfo GetById(string id);

        /// <summary>
        /// Same shape as ImgBillEntryTotalCountPageList: bare criterion in, unpaged list out.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<DistributeSingleDetailInfo> ImgBillEntryHeadTotalCountPageList(DistributeSingleDetailCriterion criterion);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<DistributeSingleDetailInfo> FindTakingEmpTotalPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<DistributeSingleDetailInfo> FindSingleInputerTotalPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion);

        /// <summary>
        /// 录入监察-按录入时间统计分页
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<DistributeSingleDetailInfo> FindInputMonitorPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion);

        /// <summary>
        /// 录入监察-按上传时间统计分页
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<DistributeSingleDetailInfo> FindUploadMonitorPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion);

        /// <summary>
        /// 录入监察-按分配时间统计分页
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<DistributeSingleDetailInfo> FindDistributeMonitorPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion);

        /// <summary>
        /// Returns only a count for the criterion rather than the matching records themselves.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int GetWayBillStatusCount(DistributeSingleDetailCriterion criterion);


 

        /// <summary>
        /// 根据运单号获得图片存储路径
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ImageInputInfo> GetByImagePath(string waybillNo);

        /// <summary>
        /// 得到报表信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DistributeSingleDetailInfo GetInfoByWaybillNo(string waybillNo);

        /// <summary>
        /// 录入人员绩效统计报表
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<DistributeSingleDetailInfo> FindImageInputQualitList(DistributeSingleDetailCriterion criterion);

        /// <summary>
        /// From here the ImageInputCriterion family applies, giving pages and lists of
        /// ImageInputInfo instead of distribution details.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ImageInputInfo> GetStationTotalByDayPage(PageCriterion<ImageInputCriterion> pageCriterion);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ImageInputInfo> FindImageInputPage(PageCriterion<ImageInputCriterion> pageCriterion);

        /// <summary>
        /// The parameter named pageCriterion is a bare ImageInputCriterion, not a PageCriterion, so
        /// the whole matching list comes back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ImageInputInfo> ExportImageInputList(ImageInputCriterion pageCriterion);

        /// <summary>
        /// Same bare-criterion, unpaged shape as ExportImageInputList.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ImageInputInfo> FindImageInputRsList(ImageInputCriterion pageCriterion);
    }
}
