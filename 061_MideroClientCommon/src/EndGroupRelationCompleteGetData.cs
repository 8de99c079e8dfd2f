/*
 * Supplies autocomplete rows that combine NETWORK organizations from
 * LhStationInfoBll.GetStationInfos with end groups from CacheEntity.EndGroups. Each end group
 * becomes an LhStationInfo whose code is groupCode and whose name and groupName are both
 * groupName, and it is added only if no entry with the same id is already in the list. The merged
 * list becomes a DataTable with code, name and groupName columns, built on the first accepted
 * query and kept in _datatable; later queries only reset the view's filter and sort.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Midero.Entity;
using Midero.BLL;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Cache;

namespace Midero.Client.Common
{
    /// <summary>
    /// 终端组的自动检索
    /// </summary>
   public class EndGroupRelationCompleteGetData:IAutoCompleteGetData
    {
        /// <summary>
        /// Assigned only when GetStationInfos returns a list; once set it is reused for every later
        /// query.
        /// </summary>
        private DataTable _datatable;

        LhStationInfoBll bll = new LhStationInfoBll();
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
                List<LhStationInfo> list = bll.GetStationInfos((int)OrgType.NETWORK);
                if (list != null)
                {

                    // End groups are read only from the cache; there is no service fallback when
                    // it is empty.
                    var salemans= CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();

                    foreach (var endGroup in salemans)
                    {
                        LhStationInfo item = new LhStationInfo();
                        item.id = endGroup.id;
                        item.code = endGroup.groupCode;
                        item.name = endGroup.groupName;
                        item.groupName = endGroup.groupName;
                        // Duplicates are judged by id, not code: with a station of id 5 already in
                        // the list, an end group with id 5 is skipped even if its code differs.
                        if (list.FirstOrDefault(f => f.id == endGroup.id) == null)
                        {
                            list.Add(item);
                        }

                    }
                    Dictionary<string, string> searchCondition = new Dictionary<string, string>();
                    searchCondition.Add("code", "code");
                    searchCondition.Add("name", "name");
                    searchCondition.Add("groupName", "groupName");

                    DataTable dataTable = new DataTable();
                    // The list is empty only if both sources gave nothing; the column-only table
                    // keeps the filter expression valid.
                    if (list.Count == 0)
                    {
                        foreach (var str in searchCondition.Keys)
                        {
                            dataTable.Columns.Add(str);
                        }
                    }
                    else 
                    {
                         dataTable = ListDataTableHelper.ListToDataTable(list, searchCondition);
                    }
                    

                    _datatable = dataTable;
                }

            }
            try
            {
                StringBuilder sb = new StringBuilder();
                // The key is matched against code, name and groupName, and rows are sorted by
                // groupName descending.
                sb.Append(string.Format(" code like '%" + keyValue + "%' OR name LIKE '%" + keyValue + "%' OR groupName LIKE '%" + keyValue + "%'"));
                _datatable.DefaultView.RowFilter = sb.ToString();
                _datatable.DefaultView.Sort = "groupName desc";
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
