/*
 * Declares storing EmployeeOrgInfo lists and querying users as DataTables. Queries cover all
 * users, a station's users, or those matching a code or name.
 */
using System.Collections.Generic;
using System.Data;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service.IDao
{
    public interface IEmployeeDao
    {
        void Store(List<EmployeeOrgInfo> obj);

        void GetUserInfo();

        DataTable FindAllUser();

        DataTable FindAllUser(string stationCode);

        DataTable FindPartUser(string codeOrName);

        DataTable FindAllUser(string stationId, bool IsCache);
    }
}
