/*
 * Supplies autocomplete rows for start groups, taken from CacheEntity.AveStartGroups or, when that
 * cache is empty, from LhStartGroupBll.getAccountByStartOrg. Each group is copied into an
 * LhSalesmanAccount carrying its id, orgCode as code, orgName as name and its groupName, and the
 * list becomes a DataTable with code, name and groupName columns. Unlike the branch lookups, the
 * table is rebuilt on every accepted call, so cache changes show up at once; _datatable only holds
 * the latest table.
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
    /// 起始组员工获取
    /// </summary>
    public class AveStartGroupCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Replaced on each accepted call; a view returned by an earlier call still points at the
        /// older table.
        /// </summary>
        private DataTable _datatable;

        LhStartGroupBll bll = new LhStartGroupBll();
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

            List<LhSalesmanAccount> list = new List<LhSalesmanAccount>();

            List<LhStartGroup> lstStartGroup = new List<LhStartGroup>();

            // The service call is used only when the cache holds no groups.
            if (CacheEntity.AveStartGroups.Count==0)
            {
                lstStartGroup = bll.getAccountByStartOrg();
            }
            else 
            {
                lstStartGroup =  CacheEntity.AveStartGroups.Values.Cast<LhStartGroup>().ToList();
            }

            // The group's organization code and name fill code and name, so a search finds a group
            // by its organization as well as by groupName.
            foreach (var wl in lstStartGroup)
            {
                LhSalesmanAccount lc = new LhSalesmanAccount();
                lc.id = wl.id;
                lc.code = wl.orgCode;
                lc.name = wl.orgName;
                lc.groupName = wl.groupName;
                list.Add(lc);
            }

            Dictionary<string, string> searchCondition = new Dictionary<string, string>();
            searchCondition.Add("code", "code");
            searchCondition.Add("name", "name");
            searchCondition.Add("groupName", "groupName");

            DataTable dataTable = new DataTable();
            // An empty list yields an empty table that still has the three filter columns, so the
            // filter expression below stays valid.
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
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format(" code like '%" + keyValue + "%' OR name LIKE '%" + keyValue + "%' OR groupName LIKE '%" + keyValue + "%'"));
                _datatable.DefaultView.RowFilter = sb.ToString();
                // Rows are ordered by groupName descending, not by code as in the organization
                // lookups.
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
