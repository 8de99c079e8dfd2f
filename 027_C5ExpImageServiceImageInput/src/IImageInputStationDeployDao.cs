/*
 * Declares storage and queries for station deployment configuration. Insert and Update are
 * overloaded, so the same method names also write MdmMySqlOrgInfo records.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
	public interface IImageInputStationDeployDao
	{
        /// <summary>
        /// Overload resolution picks this pair or the ImageInputStationDeployInfo pair by argument
        /// type; Delete exists only for the deploy type.
        /// </summary>
        void Insert(MdmMySqlOrgInfo obj);

        void Update(MdmMySqlOrgInfo obj);

        void Insert(ImageInputStationDeployInfo obj);

        void Update(ImageInputStationDeployInfo obj);

        void Delete(ImageInputStationDeployInfo obj);

        /// <summary>
        /// Returns a single ImageInputStationDeployInfo, not a number.
        /// </summary>
        ImageInputStationDeployInfo FindCountByStationCode(string stationcode);

        PageData<ImageInputStationDeployInfo> FingPageData(PageCriterion<ImageInputStationDeployCriterion> criterion);

        /// <summary>
        /// 更新站点影像化配置信息
        /// </summary>
        /// <param name="configInfo"></param>
        void UpdateStationConfigInfo(ImageInputStationDeployInfo configInfo);

        /// <summary>
        /// The two list queries share ImageInputStationDeployCriterion as their filter.
        /// </summary>
        IList<ImageInputStationDeployInfo> FindStationConfigList(ImageInputStationDeployCriterion criterion);

        IList<ImageInputStationDeployInfo> FindAllDistrictInfoById(ImageInputStationDeployCriterion criterion);

        /// <summary>
        /// 更新总部影像化配置信息
        /// </summary>
        /// <param name="configInfo"></param>
        void UpdateHeadConfigInfo(ImageInputStationDeployInfo configInfo);
	}
}
