/*
 * Supplies autocomplete rows for organizations whose orgType is "BRANCH", read from the shared
 * organization cache in CacheEntity.Orginzations. The first call that passes the input check
 * builds a DataTable with code, name and orgType columns and keeps it in _datatable. Later calls
 * reuse that table and only change its default view's filter and sort. If the cache holds no
 * branches, LhStationInfoBll.GetStationInfo is called and the cache is read once more; if it is
 * still empty, a table with just the three columns and no rows is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using  Midero.Entity;
using Midero.BLL;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Cache;

namespace Midero.Client.Common
{
    public class AllBranchDataComplete : IAutoCompleteGetData
    {
        /// <summary>
        /// Built on the first accepted query and never rebuilt afterwards, so branches added to the
        /// cache later do not appear in the suggestions.
        /// </summary>
        private DataTable _datatable;

        #region IAutoCompleteGetData 成员

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            // Input rejected by CommonHelper.IsLegalNumber yields null before any cache access or
            // table building.
            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            }

            if (_datatable == null)
            {
                List<LhStationInfo> listSatationInfo = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().Where(l => l.orgType == "BRANCH").ToList();

                if(listSatationInfo==null||listSatationInfo.Count==0)
                {
                    var ss = new LhStationInfoBll();
                    ss.GetStationInfo();//如果网点为空，就调用加载的方法
                    listSatationInfo = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().Where(l => l.orgType == "BRANCH").ToList();
                };

                Dictionary<string, string> searchCondition = new Dictionary<string, string>();
                searchCondition.Add("code", "code");
                searchCondition.Add("name", "name");
                searchCondition.Add("orgType", "orgType");

                DataTable dataTable = new DataTable();
                // An empty list still produces a table with the three columns, so the RowFilter
                // below can name code and name without failing.
                if (listSatationInfo.Count == 0)
                {
                    foreach (var str in searchCondition.Keys)
                    {
                        dataTable.Columns.Add(str);
                    }
                }
                else
                {
                    dataTable = ListDataTableHelper.ListToDataTable(listSatationInfo, searchCondition);
                }   


                _datatable = dataTable;
            }


            try
            {
                StringBuilder sb = new StringBuilder();
                // For keyValue "12" the filter is name LIKE '%12%' OR code LIKE '%12%', a
                // substring match on either column.
                sb.Append(string.Format("name LIKE '%" + keyValue + "%' OR code LIKE '%" + keyValue + "%'"));
                _datatable.DefaultView.RowFilter = sb.ToString();
                _datatable.DefaultView.Sort = "code ASC";
                // The returned DefaultView belongs to the cached table, so each call changes the
                // filter and sort seen by anything already holding that view.
                return _datatable.DefaultView;
            }
            catch (Exception exception)
            {
                // Errors while setting the filter or sort are reported through
                // CommonUI.HandleUIException, and the caller receives null.
                CommonUI.HandleUIException(exception);
                return null;
            }
        }

        /// <summary>
        /// Only the keyed overload produces data; this one returns null.
        /// </summary>
        public object GetDataSource()
        {
            return null;
        }

        #endregion
    }
   
}
