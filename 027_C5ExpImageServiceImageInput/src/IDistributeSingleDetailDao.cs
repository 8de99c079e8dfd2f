/*
 * Declares data access for distribution detail records of type DistributeSingleDetailInfo. Insert,
 * Update and Delete take a whole record. The Update...Status, Return, Invalid and BatchUpdate
 * methods take a DistributeSingleDetailCriterion instead, and DeleteHistory takes nothing; all of
 * these return void. Reads return a single record, an int count, a plain IList, or a PageData
 * built from a PageCriterion<DistributeSingleDetailCriterion>, so a paged query and its unpaged
 * form differ only in that wrapper. The interface itself sets no order of calls.
 */
using NORRAREL.Framework.Data.Model;
using System.Collections.Generic;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
    public interface IDistributeSingleDetailDao
    {
        /// <summary>
        /// Record-level writes receive the full entity, unlike the criterion-driven updates further
        /// down.
        /// </summary>
        void Insert(DistributeSingleDetailInfo obj);

        void Update(DistributeSingleDetailInfo obj);

        void Delete(DistributeSingleDetailInfo obj);

        /// <summary>
        /// 获取下载单据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<DistributeSingleDetailInfo> DownLoadSingleDetailData(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// 取得分拣分配待录入单据数量
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int GetRemainCountBill(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// 更新分单状态
        /// </summary>
        /// <param name="obj"></param>
        void UpdateDistributeStatus(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// 取得分拣分配单据ID
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<DistributeSingleDetailInfo> GetImageInputIdList(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// 提交影像数据
        /// </summary>
        /// <param name="obj"></param>
        void UpdateCompleteStatus(DistributeSingleDetailCriterion obj);
        /// <summary>
        /// 更新下载状态
        /// </summary>
        /// <param name="obj"></param>
        void UpdateDownloadStatus(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// 删除历史7天之前数据
        /// </summary>
        void DeleteHistory();

        /// <summary>
        /// 归还录入
        /// </summary>
        void ReturnDownLoadSingleData(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// 作废录入
        /// </summary>
        /// <param name="obj"></param>
        void UpdateInvalidSingleData(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// 下载查询页面
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
	    PageData<DistributeSingleDetailInfo> FindDistributeSingleDetailPage(PageCriterion<DistributeSingleDetailCriterion> criterion);

        /// <summary>
        /// 根据照片维护日期汇总页面数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<DistributeSingleDetailInfo> FindEachTotalPage(PageCriterion<DistributeSingleDetailCriterion> criterion);

        /// <summary>
        /// 按工号影像维护汇总查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<DistributeSingleDetailInfo> FindTakingEmpTotalPage(PageCriterion<DistributeSingleDetailCriterion> criterion);

        /// <summary>
        /// Paged query with the same PageCriterion&lt;DistributeSingleDetailCriterion&gt; input and
        /// PageData output as the other Find...Page methods.
        /// </summary>
        PageData<DistributeSingleDetailInfo> FindSingleInputerTotalPage(PageCriterion<DistributeSingleDetailCriterion> criterion);

        /// <summary>
        /// Looks up one record by its string id rather than by waybill number.
        /// </summary>
        DistributeSingleDetailInfo GetById(string id);

        /// <summary>
        /// Both count methods take the same criterion type as the list queries and return a plain
        /// int.
        /// </summary>
        int GetWayBillStatusCount(DistributeSingleDetailCriterion obj);

        int GetDistributeCount(DistributeSingleDetailCriterion obj);

        /// <summary>
        /// The three monitor queries share one signature; callers tell them apart only by method
        /// name.
        /// </summary>
        PageData<DistributeSingleDetailInfo> FindInputMonitorPage(PageCriterion<DistributeSingleDetailCriterion> criterion);
        PageData<DistributeSingleDetailInfo> FindUploadMonitorPage(PageCriterion<DistributeSingleDetailCriterion> criterion);
        PageData<DistributeSingleDetailInfo> FindDistributeMonitorPage(PageCriterion<DistributeSingleDetailCriterion> criterion);

        /// <summary>
        /// 影像数据质量监控分配明细
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<DistributeSingleDetailInfo> FindImageInputQualityPage(PageCriterion<DistributeSingleDetailCriterion> criterion);

        /// <summary>
        /// Takes the bare criterion and returns a plain IList, so unlike FindImageInputQualityPage
        /// no paging wrapper is involved.
        /// </summary>
        IList<DistributeSingleDetailInfo> FindImageInputQualitList(DistributeSingleDetailCriterion criterion);

        /// <summary>
        /// GetInfoByWaybillNo returns one record for a waybill number, and GetCountByWaybillNo
        /// returns an int for the same key.
        /// </summary>
        DistributeSingleDetailInfo GetInfoByWaybillNo(string waybillNo);

        int GetCountByWaybillNo(string waybillNo);
        /// <summary>
        /// Filters with a criterion and returns a list of full records.
        /// </summary>
        IList<DistributeSingleDetailInfo> GetImageProcessInfos(DistributeSingleDetailCriterion obj);
        /// <summary>
        /// 导出问题件列表
        /// </summary>
        IList<DistributeSingleDetailInfo> FindExportFailInputData(DistributeSingleDetailCriterion obj);
        /// <summary>
        /// A single criterion object drives the whole batch, whatever the parameter name suggests;
        /// nothing is returned.
        /// </summary>
        void BatchUpdate(DistributeSingleDetailCriterion processIamgeInfos);
    }
}
