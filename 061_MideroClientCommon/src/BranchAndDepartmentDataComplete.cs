/*
 * Supplies autocomplete rows for organizations whose orgType is "BRANCH" or "SUB_DEPARTMENT", read
 * from CacheEntity.Orginzations. The first accepted query builds a DataTable with code, name and
 * orgType columns and stores it in _datatable; later queries only reset the default view's filter
 * and sort. When the cache yields none of these types, LhStationInfoBll.GetAllStationInfo is
 * called and the cache is read once more.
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
    public class BranchAndDepartmentDataComplete : IAutoCompleteGetData
    {
        /// <summary>
        /// Set once and reused for the life of the instance, even when it ends up with no rows.
        /// </summary>
        private DataTable _datatable;

        #region IAutoCompleteGetData 成员

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            }

            if (_datatable == null)
            {
                // Both types are kept together; an organization of any other orgType never appears
                // in the suggestions.
                List<LhStationInfo> listSatationInfo = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().Where(l => l.orgType == "BRANCH" || l.orgType== "SUB_DEPARTMENT").ToList();

                if(listSatationInfo==null||listSatationInfo.Count==0)
                {
                    var ss = new LhStationInfoBll();
                    ss.GetAllStationInfo();//如果网点为空，就调用加载的方法
                    // The same two-type filter is applied to whatever the cache holds after the
                    // load call.
                    listSatationInfo = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().Where(l => l.orgType == "BRANCH" || l.orgType == "SUB_DEPARTMENT").ToList();
                };

                Dictionary<string, string> searchCondition = new Dictionary<string, string>();
                searchCondition.Add("code", "code");
                searchCondition.Add("name", "name");
                searchCondition.Add("orgType", "orgType");

                DataTable dataTable = new DataTable();
                // With no rows the table still gets the three columns, so the RowFilter below can
                // refer to name and code.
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
                // For input "A1" the view keeps rows whose name or code contains "A1", sorted by
                // code ascending.
                sb.Append(string.Format("name LIKE '%" + keyValue + "%' OR code LIKE '%" + keyValue + "%'"));
                _datatable.DefaultView.RowFilter = sb.ToString();
                _datatable.DefaultView.Sort = "code ASC";
                return _datatable.DefaultView;
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }

        #endregion

    }
   
}
