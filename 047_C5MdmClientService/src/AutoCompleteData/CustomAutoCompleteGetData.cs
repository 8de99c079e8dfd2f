/*
 * Serves customer autocomplete data. The first accepted key loads the customer table from
 * CommonDataService.FindCustomer and keeps it, and each lookup returns a DataView filtered by
 * substring on code or name.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    public class CustomAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;

        public object GetDataSource(string keyValue)
        {
            // Any printable ASCII character that is not a letter or digit rejects the key, which
            // keeps quotes and wildcards out of the filter below. For example "ab-1" returns null,
            // while spaces and non-ASCII text pass.
            if (Regex.IsMatch(keyValue, "((?=[!-~]+)[^A-Za-z0-9])"))
            {
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            try
            {
                if (datatable == null)
                {
                    datatable = CommonDataService.FindCustomer();
                    if (datatable == null)
                    {
                        return null;
                    }
                }
                DataView dv = new DataView(datatable);
                dv.RowFilter = "( code LIKE '%" + keyValue + "%' OR name LIKE '%" + keyValue + "%')";
                return dv;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }
    }
}
