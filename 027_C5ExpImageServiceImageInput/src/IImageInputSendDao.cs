/*
 * Declares storage and queries for ImageInputSendInfo records. It offers whole-record writes,
 * counts by waybill number or id, separate status updates, and several paged reports. Each report
 * is driven by a PageCriterion<ImageInputSendCriterion>.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
	public interface IImageInputSendDao
	{
        void Insert(ImageInputSendInfo obj);

        void Update(ImageInputSendInfo obj);

        void Delete(ImageInputSendInfo obj);

        PageData<ImageInputSendInfo> FindPage(PageCriterion<ImageInputSendCriterion> criterion);

        /// <summary>
        /// Unpaged list filtered by an ImageInputSendCriterion.
        /// </summary>
        IList<ImageInputSendInfo> GetNeedSendImageList(ImageInputSendCriterion criterion);

        int FindCountByWaybillNo(string wayBillNo);

        int FindCountById(string id);

        /// <summary>
        /// The two status updates each receive a full ImageInputSendInfo rather than a criterion.
        /// </summary>
        void UpdateStatus(ImageInputSendInfo imageInputSendInfo);

        void UpdateSignStatus(ImageInputSendInfo imageInputSendInfo);

        PageData<ImageInputSendInfo> FindStationTotalPage(PageCriterion<ImageInputSendCriterion> criterion);

        PageData<ImageInputSendInfo> FindSendDetailPage(PageCriterion<ImageInputSendCriterion> criterion);

        PageData<ImageInputSendInfo> FindInputReportPage(PageCriterion<ImageInputSendCriterion> criterion);

        /// <summary>
        /// Unpaged list counterpart of FindInputReportPage, taking the bare criterion.
        /// </summary>
        IList<ImageInputSendInfo> FindInputReportList(ImageInputSendCriterion criterion);
	}
}
