/*
 * Serves autocomplete data for the branch-type entries of
 * ConcentratAreaCache.StationCentralDistrictDataAnalysis. It converts them once to a Code/Name
 * DataTable and answers each keyed lookup with a DataView filtered by substring on either column.
 * The parameterless overload supplies no data.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 网点集散区数据分析
    /// </summary>
    public class BranchConcentratedAreDataAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (datatable == null)
            {
                List<NetworkInfo> teams = ConcentratAreaCache.StationCentralDistrictDataAnalysis.Values.Cast<NetworkInfo>().ToList();
                teams = teams.Where(l => l.Type == "BRANCH").ToList(); //网点               

                // With no branch entries the method returns null without caching anything, so each
                // later call reads the cache again until branches appear.
                if (teams == null || teams.Count() == 0)
                    return null;

                Dictionary<string, string> columns = new Dictionary<string, string>();
                columns.Add("Code", "Code");
                columns.Add("Name", "Name");
                datatable = ListDataTableHelper.ListToDataTable(teams, columns);

            }
            try
            {
                DataView dv = new DataView(datatable);
                // A filter string that fails to parse is caught below and yields null instead of
                // an exception.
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
