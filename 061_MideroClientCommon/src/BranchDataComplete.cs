/*
 * Supplies autocomplete rows for the signed-in user's own station and its direct child stations,
 * taken from the organization cache. The list is built once per instance on the first accepted key
 * and turned into a name/code table. Each call then filters that table's shared DefaultView by a
 * name or code substring and sorts it by code descending.
 */
namespace Midero.Client.Common
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.SecurityCenter.Core;
    using Midero.Common;
    using System.Text;
    using Midero.Cache;
    using System.Linq;
    using Midero.Entity;
    using Midero.BLL;

    public class BranchDataComplete : IAutoCompleteGetData
    {
        /// <summary>
        /// Built lazily and never refreshed, so the set of stations is fixed by the user and the
        /// cache at the time of the first accepted key.
        /// </summary>
        private DataTable _datatable;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
                keyValue = keyValue.Trim();
            if (!CommonHelper.IsLegalNumber(keyValue))
                return null;
            if (_datatable == null)
            {
                var  temp = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();

                var lst = new List<LhStationInfo>();

                // The user's station is matched by code, while children are matched on parentId
                // against its id, so both fields must be filled in the cache.
                var parent=temp.FirstOrDefault(f => f.code == AuthManager.AuthUserInfo.StationId);

                if (parent != null)
                {
                    lst.Add(parent);
                    // Only one level is taken: for station id 5 with children 7 and 8, and 9 under
                    // 7, the list is 5, 7, 8.
                    lst.AddRange(temp.Where(w => w.parentId == parent.id));
                }

                var dic = new Dictionary<string, string>
                              {
                                  {"name", "name"},
                                  {"code", "code"},
                              };
                DataTable dt = new DataTable();
                // When the user's station is not in the cache the list is empty; the table still
                // gets name and code columns so the filter and sort can run and return an empty
                // view.
                if (lst.Count == 0)
                {
                    foreach (var key in dic.Keys)
                    {
                        dt.Columns.Add(key);
                    }
                }
                else 
                {
                    dt = lst.ListToDataTable(dic);
                }
                _datatable = dt;
            }
            try
            {
                var wherestring = new StringBuilder();
                wherestring.Append(string.Format("(name like '%{0}%' or code like '%{0}%')", keyValue));
                _datatable.DefaultView.RowFilter = wherestring.ToString();
                _datatable.DefaultView.Sort = "code Desc";
                return _datatable.DefaultView;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }
    }
}
