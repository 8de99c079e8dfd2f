/*
 * Declares storing OrganizationInfo lists, plus DataTable queries over organisations. Queries
 * cover all of them, one code, one district, a station, or a partial code-or-name match.
 */
using System.Collections.Generic;
using System.Data;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service.IDao
{
    public interface IOrganizationDao
    {
        void Store(List<OrganizationInfo> obj);

        DataTable FindOrg();

        DataTable FindMenu();

        DataTable FindAllOrg();

        DataTable FindDownOrg(string stationCode);

        DataTable FindContactByCode(string stationCode);

        DataTable FindProvManage(string code);

        DataTable FindOrgByCode(string orgCode);

        DataTable FindOrgByDistrictId(string districtId);

        /// <summary>
        /// The only query here that returns typed ShareOrgInfo objects instead of a DataTable.
        /// </summary>
        IList<ShareOrgInfo> FindOrgByCenterCode(string centerCode, string assistType);

        DataTable FindPartOrg(string codeOrName);
    }
}
