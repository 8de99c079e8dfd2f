/*
 * Declares storage and lookups for ImageInputSendListInfo records, addressed mostly by string id.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;

namespace C5.ExpImage.Service.ImageInput
{
	public interface IImageInputSendListDao
	{
        void Insert(ImageInputSendListInfo obj);

        void UpdateById(ImageInputSendListInfo obj);

        void Delete(ImageInputSendListInfo obj);

        PageData<ImageInputSendListInfo> FindPage(PageCriterion<ImageInputSendListCriterion> criterion);

        /// <summary>
        /// Filters only by an int status and returns ImageInfo items, not ImageInputSendListInfo.
        /// </summary>
        IList<ImageInfo> GetNeedSendImageList(int status);

        int FindCountById(string id);

        /// <summary>
        /// Returns just the waybill number string for the given id.
        /// </summary>
        string FindWaybillNoById(string id);

        ImageInputSendListInfo Find(string id);

        void UpdateStatusById(ImageInputSendListInfo obj);

        IList<ImageInputSendListInfo> GetImageInputListSendInfo(string waybillNo);
	}
}
