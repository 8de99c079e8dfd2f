using System.Collections.Generic;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Service.Service
{
    /// <summary>
    /// Data-access contract for organizations and districts. A district can be reached by its own
    /// ID or by an organization code, so only districts linked to an organization are reachable by
    /// code.
    /// </summary>
    public interface IOrganizationDao
    {
        /// <summary>
        ///  获取所有组织
        /// </summary>
        IList<OrganizationInfo> FindAllOrg();

        /// <summary>
        /// 获取所有的行政区域
        /// </summary>
        IList<DistrictInfo> FindAllDistrict();

        /// <summary>
        /// 查找所有具有OrgCode的行政区域
        /// </summary>
        IList<DistrictInfo> FindAllOrgDistrict();

        /// <summary>
        /// 根据组织编码查找组织信息
        /// </summary>
        OrganizationInfo FindOrgByCode(string orgCode);

        /// <summary>
        /// 根据组织ID查找组织
        /// </summary>
        OrganizationInfo FindOrgById(string orgId);

        /// <summary>
        /// 根据ID获得区域
        /// </summary>
        DistrictInfo FindDictById(string dictId);

        /// <summary>
        /// 根据网点编码获得区域
        /// </summary>
        DistrictInfo FindDictByOrgCode(string orgCode);
    }
}
