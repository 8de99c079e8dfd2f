/*
 * Builds an auto-complete list from the NetworkInfo values in
 * ConcentratAreaCache.StationCentralDistrict. On its first call the keyed overload converts them
 * into a table of Code and Name columns, keeps it in the datatable field, and then returns a view
 * filtered on the key. The parameterless overload always returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    public class ConcentratedAreAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable = null;
        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (datatable == null)
            {
                // Cast throws InvalidCastException if any cached value is not a NetworkInfo, and
                // this happens outside the try below.
                List<NetworkInfo> result = ConcentratAreaCache.StationCentralDistrict.Values.Cast<NetworkInfo>().ToList();
                if (result == null)
                {
                    return null;
                }
                Dictionary<string, string> columns = new Dictionary<string, string>();
                columns.Add("Code", "Code");
                columns.Add("Name", "Name");
                
                if (result == null || result.Count() == 0)
                {
                    // An empty cache still gets Code and Name columns, so the filter below finds
                    // the columns it names and the view is simply empty.
                    datatable = new DataTable();
                    foreach (string proName in columns.Keys)
                    {
                        datatable.Columns.Add(proName);
                    }
                }
                else
                {
                    datatable = ListDataTableHelper.ListToDataTable(result, columns);

                }
            }
            try
            {
                // Doubling apostrophes keeps them literal inside the quoted pattern: "x'y" becomes
                // "x''y". This source has no symbol check.
                string filterValue = keyValue == null ? null : keyValue.Replace("'", "''");
                System.Data.DataView dv = new DataView(datatable);
                dv.RowFilter = " ( CODE LIKE '%" + filterValue + "%' OR NAME LIKE '%" + filterValue + "%' )";

                return dv;
            }
            catch (Exception)
            {
                // Failures return null without calling CommonUI.HandleUIException.
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }
    }
}
