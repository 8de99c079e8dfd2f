/*
 * Contract for fetching a whole DataTable, served from cache by default.
 */
using System.Data;

namespace C5.CRM.Client.Service
{
    public interface IStaffConfigDao
    {
        DataTable FindAll(bool isCache = true);
    }
}
