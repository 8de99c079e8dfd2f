/*
 * Serves autocomplete data for the branch-type entries in
 * ConcentratAreaCache.StationCentralDistrict. The first keyed lookup copies the entries whose Type
 * is "BRANCH" into a Code/Name DataTable, which the instance keeps. Every lookup then returns a
 * DataView filtered by substring on either column. The parameterless overload supplies no data.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 网点集散区缓存下载共享数据源
    /// </summary>
    public class BranchConcentratedAreAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Built on the first keyed lookup and never refreshed, so this instance does not see later
        /// changes to the cache.
        /// </summary>
        private DataTable datatable;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (datatable == null)
            {
                List<NetworkInfo> teams = ConcentratAreaCache.StationCentralDistrict.Values.Cast<NetworkInfo>().ToList();
                teams = teams.Where(l => l.Type == "BRANCH").ToList(); //网点      

                if (teams == null)
                    return null;

                Dictionary<string, string> columns = new Dictionary<string, string>();
                columns.Add("Code", "Code");
                columns.Add("Name", "Name");
                if (teams != null && teams.Count() != 0)
                {
                    datatable = ListDataTableHelper.ListToDataTable(teams, columns);
                }
                else
                {
                    // An empty result still gets a table with Code and Name columns. The CODE/NAME
                    // row filter below resolves against it, and callers get an empty view instead
                    // of null.
                    datatable = new DataTable();
                    foreach (var key in columns.Keys)
                    {
                        datatable.Columns.Add(key);
                    }
                }
            }

            try
            {
                DataView dv = new DataView(datatable);
                // A null or empty key becomes LIKE '%%', which places no restriction on text
                // values.
                dv.RowFilter = " ( CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' )";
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
