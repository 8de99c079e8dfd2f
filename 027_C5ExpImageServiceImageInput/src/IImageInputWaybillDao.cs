/*
 * Declares storage and report queries for ImageInputWaybillInfo records. Writes take the full
 * record, and paged reports use PageCriterion<ImageInputWaybillCriterion>.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;

namespace C5.ExpImage.Service.ImageInput
{
    public interface IImageInputWaybillDao
    {
        void Insert(ImageInputWaybillInfo obj);

        void Update(ImageInputWaybillInfo obj);

        /// <summary>
        /// A separate entry point from Update, taking the same record type.
        /// </summary>
        void UpdateFailTimes(ImageInputWaybillInfo obj);

        /// <summary>
        /// Filters with an ImageInputWaybillInfo instance rather than a criterion type.
        /// </summary>
        IList<ImageInputWaybillInfo> FindWaybillInputList(ImageInputWaybillInfo obj);

        PageData<ImageInputWaybillInfo> FindTotalPage(PageCriterion<ImageInputWaybillCriterion> criterion);

        /// <summary>
        /// 签收时间录入量明细报表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<ImageInputWaybillInfo> FindSignInputDetailReportPage(PageCriterion<ImageInputWaybillCriterion> criterion);

        /// <summary>
        /// 导出签收时间录入量明细报表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        IList<ImageInputWaybillInfo> ExportSignInputDetailList(ImageInputWaybillCriterion criterion);

        /// <summary>
        /// Unpaged list from a criterion; UpdateSignInfoByWaybill below writes back using a full
        /// record.
        /// </summary>
        IList<ImageInputWaybillInfo> FindNeedSignList(ImageInputWaybillCriterion criterion);

        void UpdateSignInfoByWaybill(ImageInputWaybillInfo obj);

        /// <summary>
        /// Paged query with the same wrapper as FindTotalPage.
        /// </summary>
        PageData<ImageInputWaybillInfo> FindReceiveWaybillInfoDetailPage(PageCriterion<ImageInputWaybillCriterion> criterion);
    }
}
