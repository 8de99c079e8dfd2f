/*
 * Declares storage and queries for ImageInputReceiveInfo records. It offers whole-record writes,
 * paged and list searches by ImageInputReceiveCriterion, and int counts keyed by waybill number or
 * id.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
    public interface IImageInputReceiveDao
    {
        void Insert(ImageInputReceiveInfo obj);

        void Update(ImageInputReceiveInfo obj);

        void Delete(ImageInputReceiveInfo obj);

        PageData<ImageInputReceiveInfo> FindPage(PageCriterion<ImageInputReceiveCriterion> criterion);

        int FindCountByWayBillNo(string wayBillNo);

        int FindCountById(string id);
	    
        IList<ImageInputReceiveInfo> FindImageInputReceiveInfos(ImageInputReceiveCriterion criterion);
	    
        /// <summary>
        /// Returns one record found from a criterion, while GetImageInputReceiveInfo takes a plain
        /// waybill string and returns a list.
        /// </summary>
        ImageInputReceiveInfo FindByWayBillNo(ImageInputReceiveCriterion criterion);

        IList<ImageInputReceiveInfo> GetImageInputReceiveInfo(string waybillNo);

        /// <summary>
        /// Takes a full ImageInputReceiveInfo, even though the parameter is named criterion.
        /// </summary>
        void UpdateByWayBillNo(ImageInputReceiveInfo criterion);
    }
}
