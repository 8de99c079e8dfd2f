/*
 * Declares the WCF contract for input score records. It offers a paged query, an insert, two int
 * lookups, a criterion list query, and one operation that takes a DistributeSingleDetailInfo list
 * and returns strings, all declaring WcfServiceFault.
 */
using System.Collections.Generic;
using System.ServiceModel;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace C5.ExpImage.Service.Contract.IService
{
    [ServiceContract]
    public interface IImgInputScoreService
    {
        /// <summary>
        /// Paged form: an ImgInputScoreCriterion goes in inside a PageCriterion, and one PageData
        /// page of ImgInputScoreInfo comes back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ImgInputScoreInfo> FindImgInputScorePage(PageCriterion<ImgInputScoreCriterion> criterion);

        /// <summary>
        /// Insert returns nothing but is still request-reply, so the caller waits for it and can
        /// receive a WcfServiceFault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void Insert(ImgInputScoreInfo imgInputScoreInfo);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int FindImgInputScoreAssessStatusCount(ImgInputScoreCriterion criterion);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int SelectScoreByWaybillNo(string waybillno);

        /// <summary>
        /// 质量检察评价页面
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ImgInputScoreInfo> ImgBillEntryQualityAssessPageList(ImgInputScoreCriterion criterion);

        /// <summary>
        /// 导出下级所有问题件列表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<string> FindImgInputScoreWaybillNoList(IList<DistributeSingleDetailInfo> list);
    }
}
