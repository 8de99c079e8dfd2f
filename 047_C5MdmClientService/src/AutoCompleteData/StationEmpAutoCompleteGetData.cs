/*
 * Serves station-employee autocomplete data. The first accepted key loads the table from
 * CommonDataService.FindStationEmp and caches it, and each lookup returns a DataView filtered by
 * substring on code or name. The parameterless overload supplies no data.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    public class StationEmpAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;

        public object GetDataSource(string keyValue)
        {
            if (Regex.IsMatch(keyValue, "((?=[!-~]+)[^A-Za-z0-9])"))
            {
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (datatable == null)
            {
                // This load sits outside the try block, so its exceptions reach the caller. Filter
                // errors below go to CommonUI.HandleUIException and yield null.
                datatable = CommonDataService.FindStationEmp();
            }
            try
            {
                DataView dv = new DataView(datatable);
                dv.RowFilter = "( code LIKE '%" + keyValue + "%' OR name LIKE '%" + keyValue + "%')";
                return dv;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }
    }
}
